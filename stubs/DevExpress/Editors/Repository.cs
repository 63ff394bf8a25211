// Stand-in for DevExpress DevExpress.XtraEditors.Repository (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings (an editor's Properties, or a grid column's ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        BaseEdit owner; RepositoryItem source; int lockCount; bool readOnly;
        string nullText = "";
        internal void SetOwner(BaseEdit e) => owner = e;
        /// <summary>The item whose events this copy raises (set by Assign, as grid in-place editors are copies).</summary>
        protected RepositoryItem EventSource => source ?? this;
        public BaseEdit OwnerEdit => owner;
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool IsLoading => lockCount > 0;
        public virtual void BeginInit() { lockCount++; }
        public virtual void EndInit() { if (lockCount > 0) lockCount--; OnPropertiesChanged(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        protected internal void OnPropertiesChanged() { if (lockCount == 0 && owner != null) owner.OnPropertiesChanged(); }

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        internal void RaiseEditValueChanged(object sender) { EventSource.EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { EventSource.KeyDown?.Invoke(sender, e); }

        /// <summary>Text shown for a value: NullText for null, then DisplayFormat.</summary>
        public virtual string GetDisplayText(object editValue) => FormatValue(editValue, DisplayFormat.FormatType, DisplayFormat.FormatString);
        public string GetDisplayText(FormatInfo format, object editValue) => format == null ? GetDisplayText(editValue) : FormatValue(editValue, format.FormatType, format.FormatString);
        protected string FormatValue(object v, FormatType type, string fmt)
        {
            if (v == null || v is DBNull) return NullText;
            if (type != FormatType.None && !string.IsNullOrEmpty(fmt)) return ApplyFormat(v, fmt);
            return Convert.ToString(v);
        }
        internal static string ApplyFormat(object v, string fmt)
        {
            try
            {
                if (fmt.Contains("{")) return string.Format(fmt, v);
                if (v is string s)
                {
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) v = d;
                    else if (DateTime.TryParse(s, out var dt)) v = dt;
                }
                return v is IFormattable f ? f.ToString(fmt, CultureInfo.CurrentCulture) : Convert.ToString(v);
            }
            catch (FormatException) { return Convert.ToString(v); }
        }
        /// <summary>Edit value for text the user typed.</summary>
        public virtual object ParseEditText(string text) => text;
        public virtual Type EditorType => typeof(TextEdit);
        /// <summary>Creates a stand-alone editor with a copy of these settings (used for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var e = (BaseEdit)Activator.CreateInstance(EditorType);
            e.Properties.Assign(this);
            return e;
        }
        /// <summary>Copies the settings (public read/write properties and fields) of an item of the same or a base type.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginInit();
            try
            {
                source = item.EventSource;
                for (var t = item.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    if (!t.IsAssignableFrom(GetType())) continue;
                    foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null && p.Name != "Site")
                            try { p.SetValue(this, p.GetValue(item)); } catch { }
                    foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        if (!f.IsInitOnly) f.SetValue(this, f.GetValue(item));
                }
                DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
                EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
                AssignCore(item);
            }
            finally { EndInit(); }
        }
        protected virtual void AssignCore(RepositoryItem item) { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public TextEditStyles TextEditStyle { get; set; } = TextEditStyles.Standard;
        public bool AllowNullInput { get; set; } = true;
        public override string GetDisplayText(object v)
        {
            if (v != null && !(v is DBNull) && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == XtraEditors.Mask.MaskType.Numeric || Mask.MaskType == XtraEditors.Mask.MaskType.DateTime))
                return ApplyFormat(v, Mask.EditMask);
            return base.GetDisplayText(v);
        }
        public override object ParseEditText(string text)
        {
            if (Mask.MaskType == XtraEditors.Mask.MaskType.Numeric)
                return string.IsNullOrEmpty(text) ? null : decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : text;
            if (Mask.MaskType == XtraEditors.Mask.MaskType.DateTime)
                return string.IsNullOrEmpty(text) ? null : DateTime.TryParse(text, out var dt) ? (object)dt : text;
            return text;
        }
        protected override void AssignCore(RepositoryItem item)
        {
            if (item is RepositoryItemTextEdit t) { Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat; }
        }
    }

    public class MaskProperties
    {
        public XtraEditors.Mask.MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(this); }
        public EditorButtonCollection Buttons { get; }
        public override Type EditorType => typeof(ButtonEdit);
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ((RepositoryItemButtonEdit)EventSource).ButtonClick?.Invoke(sender, e);
        protected override void AssignCore(RepositoryItem item)
        {
            base.AssignCore(item);
            if (item is RepositoryItemButtonEdit b) { Buttons.Clear(); foreach (EditorButton x in b.Buttons) Buttons.Add(new EditorButton(x.Kind, x.Caption, x.Width, x.Enabled, x.Visible, x.IsLeft, x.ImageAlignment, x.Image)); }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.None);
        public Size PopupFormSize { get; set; }
        public int ActionButtonIndex { get; set; }
        public override Type EditorType => typeof(PopupBaseEdit);
        public event CancelEventHandler QueryPopUp, QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        RepositoryItemPopupBase Src => (RepositoryItemPopupBase)EventSource;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => Src.QueryPopUp?.Invoke(s, e);
        internal void RaiseQueryCloseUp(object s, CancelEventArgs e) => Src.QueryCloseUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Src.Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => Src.CloseUp?.Invoke(s, e);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Src.Closed?.Invoke(s, e);
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public override Type EditorType => typeof(PopupContainerEdit);
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(object s, QueryResultValueEventArgs e) => ((RepositoryItemPopupContainerEdit)EventSource).QueryResultValue?.Invoke(s, e);
        public override string GetDisplayText(object v)
        {
            var t = base.GetDisplayText(v);
            var h = ((RepositoryItemPopupContainerEdit)EventSource).QueryDisplayText;
            if (h == null) return t;
            var e = new QueryDisplayTextEventArgs(v, t); h(OwnerEdit, e); return e.DisplayText;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "yyyy-MM-dd"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "yyyy-MM-dd"; }
        /// <summary>
        /// MinValue and MaxValue are only stored in this stub: neither ParseEditText nor DateEdit's
        /// calendar limits dates to them. DevExpress restricts accepted and selectable dates to
        /// this range.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public override Type EditorType => typeof(DateEdit);
        public override string GetDisplayText(object v)
        {
            if (v is string s && DateTime.TryParse(s, out var d)) v = d;
            return v is DateTime dt ? ApplyFormat(dt, string.IsNullOrEmpty(DisplayFormat.FormatString) ? "yyyy-MM-dd" : DisplayFormat.FormatString) : base.GetDisplayText(v);
        }
        public override object ParseEditText(string text) => string.IsNullOrWhiteSpace(text) ? null : DateTime.TryParse(text, out var d) ? (object)d : null;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); TextEditStyle = TextEditStyles.Standard; }
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get; set; } = 7;
        public override Type EditorType => typeof(ComboBoxEdit);
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => ((RepositoryItemComboBox)EventSource).SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        protected override void AssignCore(RepositoryItem item)
        {
            base.AssignCore(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var x in c.Items) Items.Add(x); }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items = new ImageComboBoxItemCollection(this); TextEditStyle = TextEditStyles.DisableTextEditor; }
        public new ImageComboBoxItemCollection Items { get; }
        /// <summary>
        /// SmallImages and LargeImages are only stored here, so the editor and its drop-down never
        /// show item images, unlike DevExpress.
        /// </summary>
        public ImageList SmallImages { get; set; }
        public ImageList LargeImages { get; set; }
        public override Type EditorType => typeof(ImageComboBoxEdit);
        public ImageComboBoxItem FindItem(object value)
        {
            foreach (ImageComboBoxItem i in Items) if (Equals(i.Value, value)) return i;
            foreach (ImageComboBoxItem i in Items) if (value != null && i.Value != null && Convert.ToString(i.Value) == Convert.ToString(value)) return i;
            return null;
        }
        public override string GetDisplayText(object v) { var i = FindItem(v); return i != null ? i.Description : base.GetDisplayText(v); }
        protected override void AssignCore(RepositoryItem item)
        {
            base.AssignCore(item);
            if (item is RepositoryItemImageComboBox c) { Items.Clear(); foreach (ImageComboBoxItem x in c.Items) Items.Add(x); }
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemLookUpEditBase() { TextEditStyle = TextEditStyles.Standard; }
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        internal IList GetRows() => DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
        internal static object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }
        public object GetRowByKeyValue(object value)
        {
            var rows = GetRows();
            if (rows == null || value == null) return null;
            foreach (var r in rows) { var k = GetMember(r, ValueMember); if (Equals(k, value) || (k != null && Convert.ToString(k) == Convert.ToString(value))) return r; }
            return null;
        }
        public override string GetDisplayText(object v)
        {
            var r = GetRowByKeyValue(v);
            return r != null ? Convert.ToString(GetMember(r, DisplayMember)) : v == null || v is DBNull ? NullText : (GetRows() == null ? Convert.ToString(v) : "");
        }
        public override object ParseEditText(string text)
        {
            var rows = GetRows();
            if (rows != null) foreach (var r in rows) if (Convert.ToString(GetMember(r, DisplayMember)) == text) return GetMember(r, ValueMember);
            return OwnerEdit?.EditValue;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; }
        public bool ShowHeader { get; set; } = true;
        /// <summary>
        /// ShowFooter is only stored in this stub, and the LookUpEdit popup never draws a footer.
        /// </summary>
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public override Type EditorType => typeof(LookUpEdit);
        protected override void AssignCore(RepositoryItem item)
        {
            base.AssignCore(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override Type EditorType => typeof(CheckEdit);
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object s) => ((RepositoryItemCheckEdit)EventSource).CheckedChanged?.Invoke(s, EventArgs.Empty);
        public override string GetDisplayText(object v) => Equals(v, ValueChecked) ? "√" : "";
    }
}
