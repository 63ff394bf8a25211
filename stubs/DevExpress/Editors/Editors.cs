// Stand-in for DevExpress DevExpress.XtraEditors (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Date editor: EditValue is a DateTime (or null); the drop-down is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar cal;
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get { var v = EditValue; if (v is DateTime d) return d; return v != null && DateTime.TryParse(Convert.ToString(v), out d) ? d : DateTime.MinValue; }
            set => EditValue = value;
        }
        bool dirty;
        protected override bool RaiseTextWhileTyping => false;
        protected override void TextTyped() { dirty = true; }
        protected override void TextSetByCode() { dirty = true; Commit(); }
        /// <summary>Typed text becomes the edit value when the user leaves or presses Enter (TextChanged is raised then).</summary>
        void Commit()
        {
            if (!dirty) return;
            dirty = false;
            var before = MaskBox.Text;
            var v = Properties.ParseEditText(before);
            if (v != null || string.IsNullOrWhiteSpace(before)) EditValue = v;
            RefreshText();
            if (MaskBox.Text == before) OnTextChanged(EventArgs.Empty);
        }
        protected override void OnValidating(CancelEventArgs e) { Commit(); base.OnValidating(e); }
        protected override void OnLeave(EventArgs e) { Commit(); base.OnLeave(e); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (e.KeyCode == Keys.Enter && !IsPopupOpen) Commit(); }
        protected override Control CreatePopupContent()
        {
            cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (DateTime > new DateTime(1800, 1, 1)) cal.SetDate(DateTime);
            cal.DateSelected += (s, e) => ClosePopup();
            return cal;
        }
        protected override Size PopupSize(Control content) => content.Size;
        protected override object GetPopupResult() { var d = cal.SelectionStart.Date; if (EditValue is DateTime old) d = d.Add(old.TimeOfDay); return d; }
    }

    /// <summary>Drop-down list editor (Properties.Items); EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        protected virtual IList ListItems => Properties.Items;
        protected virtual object ItemValue(object item) => item;
        public virtual int SelectedIndex
        {
            get { var items = ListItems; for (int i = 0; i < items.Count; i++) if (Equals(ItemValue(items[i]), EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < ListItems.Count ? ItemValue(ListItems[value]) : null;
        }
        public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : ListItems[i]; } set { int i = ListItems.IndexOf(value); SelectedIndex = i; } }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }
        protected override Control CreatePopupContent()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None };
            // Rows show only each item's ToString text. For ImageComboBoxEdit that is the
            // Description, and ImageIndex and SmallImages are never drawn, unlike DevExpress,
            // which paints each item's image.
            foreach (var i in ListItems) list.Items.Add(i);
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.Height = Math.Min(Math.Max(1, ListItems.Count), Properties.DropDownRows) * list.ItemHeight + 4;
            return list;
        }
        protected override object GetPopupResult() => list.SelectedIndex >= 0 ? ItemValue(ListItems[list.SelectedIndex]) : EditValue;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || ListItems.Count == 0) return;
            if (e.KeyCode == Keys.Down && !e.Alt) { SelectedIndex = Math.Min(ListItems.Count - 1, SelectedIndex + 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(0, SelectedIndex - 1); e.Handled = true; }
        }
    }

    /// <summary>List of ImageComboBoxItems: EditValue is the item's Value, Text its Description.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList ListItems => Properties.Items;
        protected override object ItemValue(object item) => ((ImageComboBoxItem)item).Value;
        public override int SelectedIndex
        {
            get { var i = Properties.FindItem(EditValue); return i == null ? -1 : Properties.Items.IndexOf(i); }
            set => base.SelectedIndex = value;
        }
        protected override void TextTyped()
        {
            foreach (ImageComboBoxItem i in Properties.Items) if (i.Description == MaskBox.Text) { EditValue = i.Value; return; }
        }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override void TextTyped() { }
        protected override void OnValidating(CancelEventArgs e) { if (!IsPopupOpen && Properties.TextEditStyle == TextEditStyles.Standard) { var v = Properties.ParseEditText(MaskBox.Text); if (!Equals(v, EditValue)) EditValue = v; RefreshText(); } base.OnValidating(e); }
    }

    /// <summary>Bound drop-down list: rows from Properties.DataSource, EditValue is the ValueMember, Text the DisplayMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        ListView view;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => RepositoryItemLookUpEditBase.GetMember(GetSelectedDataRow(), fieldName);
        public int ItemIndex
        {
            get { var rows = Properties.GetRows(); var r = GetSelectedDataRow(); return rows == null || r == null ? -1 : rows.IndexOf(r); }
            set { var rows = Properties.GetRows(); EditValue = rows != null && value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.GetMember(rows[value], Properties.ValueMember) : null; }
        }
        protected override Control CreatePopupContent()
        {
            var rows = Properties.GetRows();
            if (rows == null) return null;
            view = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, HeaderStyle = Properties.ShowHeader ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            var cols = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo c in Properties.Columns) if (c.Visible) cols.Add(c);
            if (cols.Count == 0) cols.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember, 0));
            int w = 0;
            foreach (var c in cols) { var cw = c.Width > 0 ? c.Width : 100; view.Columns.Add(c.Caption ?? c.FieldName, cw); w += cw; }
            var cur = GetSelectedDataRow();
            foreach (var r in rows)
            {
                var it = new ListViewItem(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(r, cols[0].FieldName))) { Tag = r };
                for (int i = 1; i < cols.Count; i++) it.SubItems.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(r, cols[i].FieldName)));
                view.Items.Add(it);
                if (r == cur) it.Selected = true;
            }
            view.ItemActivate += (s, e) => ClosePopup();
            view.Click += (s, e) => ClosePopup();
            view.Size = new Size(Math.Max(Width, w + 24), Math.Min(Math.Max(rows.Count, 1), Properties.DropDownRows) * 18 + 30);
            return view;
        }
        protected override object GetPopupResult()
        {
            if (view == null || view.SelectedItems.Count == 0) return EditValue;
            return RepositoryItemLookUpEditBase.GetMember(view.SelectedItems[0].Tag, Properties.ValueMember);
        }
    }

    /// <summary>Check box editor: EditValue follows Checked (ValueChecked/ValueUnchecked); Text is the caption.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        public CheckEdit()
        {
            Controls.Add(box); Size = new Size(75, 19);
            base.EditValue = false;
            box.CheckedChanged += (s, e) => { if (!updating) EditValue = box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Click += (s, e) => OnClick(e);
            box.GotFocus += (s, e) => OnGotFocus(e);
            box.LostFocus += (s, e) => OnLostFocus(e);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public bool Checked { get => box.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => box.CheckState; set => Checked = value == CheckState.Checked; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected internal override void RefreshText()
        {
            var u = updating; updating = true;
            try { box.Checked = Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b); box.Text = Properties.Caption; box.Enabled = !Properties.ReadOnly; }
            finally { updating = u; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseCheckedChanged(this); }
    }

    /// <summary>List box bound through DataSource/DisplayMember/ValueMember; Text is the selected item's text.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; Appearance = new Utils.AppearanceObject(); }
        public Utils.AppearanceObject Appearance { get; }
        public int ItemCount => Items.Count;
        public object GetItem(int index) => Items[index];
        public string GetItemText(int index) => GetItemText(Items[index]);
        public object GetItemValue(int index) => FilterItemOnProperty(Items[index], ValueMember);
        /// <summary>
        /// HotTrackItems is only stored in this stub. DevExpress highlights the item under the
        /// mouse pointer when it is set.
        /// </summary>
        public bool HotTrackItems { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : SplitContainer
    {
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }
    }
    public class SplitterControl : Splitter { }
    public class PictureEdit : PictureBox { public object EditValue { get => Image; set => Image = value as Image; } }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class NavigatorButtonBase
    {
        internal Action Changed;
        bool visible = true, enabled = true;
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        internal string Caption;
    }
    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType type, string caption) { ButtonType = type; Caption = caption; }
        public NavigatorButtonType ButtonType { get; }
    }
    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int imageIndex) { ImageIndex = imageIndex; }
        public NavigatorCustomButton(int imageIndex, string hint) { ImageIndex = imageIndex; Hint = hint; Caption = hint; }
    }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public class NavigatorButtons
    {
        public NavigatorButtons()
        {
            First = new NavigatorButton(NavigatorButtonType.First, "|<"); PrevPage = new NavigatorButton(NavigatorButtonType.PrevPage, "<<");
            Prev = new NavigatorButton(NavigatorButtonType.Prev, "<"); Next = new NavigatorButton(NavigatorButtonType.Next, ">");
            NextPage = new NavigatorButton(NavigatorButtonType.NextPage, ">>"); Last = new NavigatorButton(NavigatorButtonType.Last, ">|");
            Append = new NavigatorButton(NavigatorButtonType.Append, "+"); Remove = new NavigatorButton(NavigatorButtonType.Remove, "-");
            // In this stub each button shows these text captions, or an ImageList image when
            // ImageIndex is valid. DevExpress draws its own glyphs for the standard navigator
            // buttons.
            Edit = new NavigatorButton(NavigatorButtonType.Edit, "✎"); EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit, "√");
            CancelEdit = new NavigatorButton(NavigatorButtonType.CancelEdit, "×");
        }
        public NavigatorButton First { get; }
        public NavigatorButton PrevPage { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton NextPage { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }
        public ImageList ImageList { get; set; }
        internal NavigatorButton[] All => new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>Row of navigation buttons plus a position text; clicks raise ButtonClick (paging is the subclass's).</summary>
    public class ControlNavigator : Control
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };
        readonly Label label = new Label { AutoSize = true, Margin = new Padding(4, 6, 4, 0) };
        bool rebuild;
        public ControlNavigator()
        {
            Controls.Add(panel); Size = new Size(300, 24);
            foreach (var b in Buttons.All) b.Changed = Rebuild;
            CustomButtons = new Controls.ItemCollectionBase<NavigatorCustomButton>();
            Rebuild();
        }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public Controls.ItemCollectionBase<NavigatorCustomButton> CustomButtons { get; }
        public NavigatorButtonsTextLocation TextLocation { get; set; } = NavigatorButtonsTextLocation.Center;
        /// <summary>
        /// TextStringFormat is never applied in this stub: the label shows whatever NavigatorText
        /// was set to. DevExpress fills this format with the current position and the record count.
        /// </summary>
        public string TextStringFormat { get; set; } = "{0} / {1}";
        /// <summary>
        /// ShowToolTips is only stored, and button Hint texts are never shown as tooltips here,
        /// unlike DevExpress.
        /// </summary>
        public bool ShowToolTips { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        /// <summary>Text shown between the buttons (the subclass sets the page/record text).</summary>
        public string NavigatorText { get => label.Text; set => label.Text = value; }
        protected void Rebuild() { if (rebuild) return; rebuild = true; BeginInvokeOrNow(DoRebuild); }
        void BeginInvokeOrNow(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        void DoRebuild()
        {
            rebuild = false;
            panel.Controls.Clear();
            var all = new System.Collections.Generic.List<NavigatorButtonBase>(Buttons.All);
            all.AddRange(CustomButtons);
            int mid = Array.IndexOf(Buttons.All, Buttons.Next);
            for (int i = 0; i < all.Count; i++)
            {
                if (i == mid && TextLocation != NavigatorButtonsTextLocation.None) panel.Controls.Add(label);
                var nb = all[i];
                if (!nb.Visible) continue;
                var b = new Button { Text = nb.Caption ?? (nb.Tag?.ToString() ?? "?"), Width = 30, Height = Math.Max(20, Height - 4), Enabled = nb.Enabled, Margin = new Padding(1), TabStop = false };
                if (nb.ImageIndex >= 0 && Buttons.ImageList != null && nb.ImageIndex < Buttons.ImageList.Images.Count) { b.Image = Buttons.ImageList.Images[nb.ImageIndex]; b.Text = ""; }
                b.Click += (s, e) => OnButtonClick(nb);
                panel.Controls.Add(b);
            }
        }
        protected virtual void OnButtonClick(NavigatorButtonBase b) { ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(b)); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); DoRebuild(); }
    }
    public class DataNavigator : ControlNavigator
    {
        /// <summary>
        /// DataSource, DataMember and Position are plain stored values in this stub. Nothing binds
        /// to the source, setting Position moves no current record, and the buttons do not
        /// navigate. The DevExpress DataNavigator does all of these.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Position { get; set; }
    }
}
