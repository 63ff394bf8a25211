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
    public class XtraForm : Form
    {
        /// <summary>Setting the style it already has changes nothing, as on Windows (Mono would resize the form again).</summary>
        public new FormBorderStyle FormBorderStyle { get => base.FormBorderStyle; set { if (base.FormBorderStyle != value) base.FormBorderStyle = value; } }
    }
    public class XtraUserControl : UserControl { }

    /// <summary>
    /// Every overload forwards to the WinForms MessageBox, so the standard system dialog appears
    /// instead of the skinned XtraMessageBox form that DevExpress shows.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b) => MessageBox.Show(text, caption, b);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(text, caption, b, i);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(owner, text, caption, b, i);
    }

    /// <summary>Base of every editor: holds EditValue and the Properties (a RepositoryItem).</summary>
    public class BaseEdit : Control
    {
        readonly RepositoryItem props;
        object editValue;
        protected bool updating;
        public BaseEdit() { props = CreateRepositoryItem(); props.SetOwner(this); }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => props;
        public virtual string EditorTypeName => GetType().Name;
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var ce = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                editValue = value;
                if (!updating) RefreshText();
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); props.RaiseEditValueChanged(this); }
        protected internal virtual void RefreshText() { }
        protected internal virtual void OnPropertiesChanged() { RefreshText(); }
        public void DoValidate() { Validate(); }
        /// <summary>
        /// Always returns true without checking anything or raising events, whereas DevExpress
        /// editors run their validation and can reject the value.
        /// </summary>
        public virtual bool Validate() => true;
        public void SelectAll() { (this as TextEdit)?.MaskBox.SelectAll(); }
    }

    /// <summary>Text editor: a Control hosting a TextBox, so Text/EditValue/ReadOnly/keyboard events behave as typed.</summary>
    public class TextEdit : BaseEdit
    {
        protected internal readonly TextBox MaskBox = new TextBox { BorderStyle = BorderStyle.None };
        public TextEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
            Controls.Add(MaskBox);
            Size = new Size(100, 20);
            MaskBox.TextChanged += (s, e) => { if (updating || RaiseTextWhileTyping) OnTextChanged(e); if (!updating) TextTyped(); };
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.KeyUp += (s, e) => OnKeyUp(e);
            MaskBox.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) MaskKeyPress(e); };
            MaskBox.GotFocus += (s, e) => base.OnGotFocus(e);
            MaskBox.LostFocus += (s, e) => base.OnLostFocus(e);
            MaskBox.Click += (s, e) => { OnClick(e); BoxClick(); };
            MaskBox.DoubleClick += (s, e) => { OnDoubleClick(e); BoxDoubleClick(); };
            MaskBox.MouseDown += (s, e) => OnMouseDown(e);
            MaskBox.MouseUp += (s, e) => OnMouseUp(e);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string Text { get => MaskBox.Text; set { SetText(value); if (!updating) TextSetByCode(); } }
        public new bool Focused => MaskBox.Focused || base.Focused;
        public new bool Focus() => MaskBox.Focus();
        /// <summary>Focus given to the editor itself (Control.Focus, NextControl.Focus()) goes on to the text box; Got/LostFocus come from the box.</summary>
        protected override void OnGotFocus(EventArgs e) { if (MaskBox.CanFocus) MaskBox.Focus(); else base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { }
        public int SelectionStart { get => MaskBox.SelectionStart; set => MaskBox.SelectionStart = value; }
        public int SelectionLength { get => MaskBox.SelectionLength; set => MaskBox.SelectionLength = value; }
        public string SelectedText { get => MaskBox.SelectedText; set => MaskBox.SelectedText = value; }
        public override Color BackColor { get => MaskBox.BackColor; set => MaskBox.BackColor = value; }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int right = 0;
            foreach (Control c in Controls) if (c.Dock == DockStyle.Right && c.Visible) right += c.Width;
            MaskBox.SetBounds(3, Math.Max(1, (Height - MaskBox.Height) / 2), Math.Max(1, Width - 4 - right), MaskBox.Height);
        }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); MaskBox.Font = Font; }
        protected void SetText(string t) { var u = updating; updating = true; try { MaskBox.Text = t ?? ""; } finally { updating = u; } }
        protected internal override void RefreshText() { SetText(Properties.GetDisplayText(EditValue)); }
        protected internal override void OnPropertiesChanged()
        {
            MaskBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (Properties.MaxLength > 0) MaskBox.MaxLength = Properties.MaxLength;
            MaskBox.CharacterCasing = Properties.CharacterCasing;
            if (Properties.PasswordChar != '\0') MaskBox.PasswordChar = Properties.PasswordChar;
            MaskBox.TextAlign = Properties.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                : Properties.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }
        protected virtual bool RaiseTextWhileTyping => true;
        protected virtual void TextSetByCode() => TextTyped();
        /// <summary>The user changed the text: the edit value follows it (parsed by the mask).</summary>
        protected virtual void TextTyped()
        {
            var u = updating; updating = true;
            try { EditValue = Properties.ParseEditText(MaskBox.Text); } finally { updating = u; }
        }
        void MaskKeyPress(KeyPressEventArgs e)
        {
            // Only numeric masks are enforced here, and only by rejecting typed characters other
            // than digits, '.', '-' and control keys, without regard to culture or format. Other
            // mask types accept any input, whereas DevExpress runs a full mask engine for every
            // mask type.
            if (Properties.Mask.MaskType == Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
        }
        protected virtual void BoxClick() { }
        protected virtual void BoxDoubleClick() { }
        protected override void OnValidated(EventArgs e) { base.OnValidated(e); IsModified = false; if (EditValue != null && !(EditValue is string)) RefreshText(); }
    }

    /// <summary>Text editor with buttons (Properties.Buttons) on its right edge.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit() { Controls.Add(buttonPanel); buttonPanel.SendToBack(); MaskBox.BringToFront(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
        int shownButtons = -1;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (shownButtons == Properties.Buttons.Version) return;
            shownButtons = Properties.Buttons.Version;
            while (buttonPanel.Controls.Count > 0) buttonPanel.Controls[0].Dispose();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var eb = b;
                bool cap = !string.IsNullOrEmpty(b.Caption);
                // The buttons are plain WinForms buttons labelled with text glyphs, not the
                // skinned editor buttons that DevExpress draws.
                var btn = new Button { Text = cap ? b.Caption : b.Kind == ButtonPredefines.Glyph || b.Kind == ButtonPredefines.Ellipsis ? "…" : b.Kind == ButtonPredefines.Delete ? "×" : "▼",
                    Dock = DockStyle.Right, Margin = Padding.Empty, Enabled = b.Enabled, TabStop = false, Image = b.Image, Padding = Padding.Empty };
                if (!cap) btn.Font = new Font(FontFamily.GenericSansSerif, 6f);
                btn.Width = b.Width > 0 ? b.Width : cap ? TextRenderer.MeasureText(b.Caption, btn.Font).Width + 10 : 18;
                btn.Height = Math.Max(16, Height);
                btn.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) PerformButtonClick(eb); };
                buttonPanel.Controls.Add(btn);
            }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); foreach (Control c in buttonPanel.Controls) c.Height = Math.Max(16, Height); }
        public void PerformClick(EditorButton b) => PerformButtonClick(b);
        protected virtual void PerformButtonClick(EditorButton b)
        {
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>Editor that opens a drop-down window under itself (ShowPopup/ClosePopup/CancelPopup).</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        Form popupForm;
        bool closing;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp, QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public bool IsPopupOpen => popupForm != null;
        protected virtual Control CreatePopupContent() => null;
        protected virtual object GetPopupResult() => EditValue;
        protected virtual void OnPopupClosing(bool accept) { }
        protected virtual Size PopupSize(Control content) => new Size(Math.Max(Width, content.Width), content.Height);
        public virtual void ShowPopup()
        {
            if (popupForm != null || Properties.ReadOnly || !Enabled) return;
            var ce = new CancelEventArgs();
            QueryPopUp?.Invoke(this, ce); Properties.RaiseQueryPopUp(this, ce);
            if (ce.Cancel) return;
            var content = CreatePopupContent();
            if (content == null) return;
            var f = new Form { FormBorderStyle = FormBorderStyle.None, ControlBox = false, Text = "", ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                KeyPreview = true, MinimizeBox = false, MaximizeBox = false, Padding = new Padding(1), BackColor = SystemColors.ControlDark };
            var sz = PopupSize(content);
            content.Dock = DockStyle.Fill;
            f.Controls.Add(content);
            f.ClientSize = sz + new Size(2, 2);
            var p = PointToScreen(new Point(0, Height));
            var scr = Screen.FromControl(this).WorkingArea;
            if (p.Y + f.Height > scr.Bottom) p.Y = Math.Max(scr.Top, PointToScreen(Point.Empty).Y - f.Height);
            if (p.X + f.Width > scr.Right) p.X = Math.Max(scr.Left, scr.Right - f.Width);
            f.Location = p;
            f.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelPopup(); }
                else if (e.KeyData == Properties.CloseUpKey.Key || (e.KeyCode == Keys.Enter && AcceptOnEnter)) { e.Handled = true; ClosePopup(); }
            };
            f.Deactivate += (s, e) => { if (Properties.CloseOnOuterMouseClick && !closing) BeginInvoke((MethodInvoker)(() => { if (popupForm == f && !f.ContainsFocus) ClosePopupCore(false, PopupCloseMode.Immediate); })); };
            popupForm = f;
            var owner = FindForm();
            if (owner != null && owner.IsMdiChild) owner = owner.MdiParent ?? owner;
            f.Show(owner);
            Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this);
        }
        protected virtual bool AcceptOnEnter => true;
        /// <summary>
        /// The default combo button is added only once the handle is created, so Buttons stays
        /// empty until then, whereas DevExpress repository items get their default button when they
        /// are created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public void ClosePopup() => ClosePopupCore(true, PopupCloseMode.Normal);
        public void CancelPopup() => ClosePopupCore(false, PopupCloseMode.Cancel);
        protected void ClosePopupCore(bool accept, PopupCloseMode mode)
        {
            if (popupForm == null || closing) return;
            if (accept)
            {
                var ce = new CancelEventArgs();
                QueryCloseUp?.Invoke(this, ce); Properties.RaiseQueryCloseUp(this, ce);
                if (ce.Cancel) return;
            }
            closing = true;
            var f = popupForm;
            try
            {
                var result = accept ? GetPopupResult() : EditValue;
                OnPopupClosing(accept);
                popupForm = null;
                f.Close(); f.Dispose();
                var cu = new CloseUpEventArgs(result, accept, mode);
                CloseUp?.Invoke(this, cu); Properties.RaiseCloseUp(this, cu);
                if (cu.AcceptValue && accept) ApplyPopupResult(cu.Value);
                Closed?.Invoke(this, new ClosedEventArgs(mode)); Properties.RaiseClosed(this, new ClosedEventArgs(mode));
                if (!IsDisposed && CanSelect) MaskBox.Focus();
            }
            finally { closing = false; }
        }
        protected virtual void ApplyPopupResult(object value) { EditValue = value; }
        protected override void PerformButtonClick(EditorButton b)
        {
            base.PerformButtonClick(b);
            if (b.Index == Properties.ActionButtonIndex) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void BoxClick() { if (Properties.ShowDropDown == ShowDropDown.SingleClick && (Properties.TextEditStyle != TextEditStyles.Standard)) ShowPopup(); }
        protected override void BoxDoubleClick() { if (Properties.ShowDropDown != ShowDropDown.Never) ShowPopup(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { e.Handled = true; ShowPopup(); }
        }
        protected override void Dispose(bool disposing) { if (disposing && popupForm != null) CancelPopup(); base.Dispose(disposing); }
    }

    /// <summary>Shows Properties.PopupControl as its drop-down; on close asks QueryResultValue for the new edit value.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control oldParent; Rectangle oldBounds; DockStyle oldDock;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        protected override bool AcceptOnEnter => false;
        protected override Control CreatePopupContent()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return null;
            oldParent = pc.Parent; oldBounds = pc.Bounds; oldDock = pc.Dock;
            pc.OwnerEdit = this;
            pc.Visible = true;
            return pc;
        }
        protected override Size PopupSize(Control content) => new Size(Math.Max(Width, content.Width), content.Height);
        protected override void OnPopupClosing(bool accept)
        {
            var pc = Properties.PopupControl;
            if (pc == null) return;
            pc.Visible = false;
            pc.Parent = oldParent; pc.Dock = oldDock; pc.Bounds = oldBounds;
            pc.OwnerEdit = null;
        }
        protected override object GetPopupResult()
        {
            var e = new QueryResultValueEventArgs(EditValue);
            QueryResultValue?.Invoke(this, e); Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }
        protected override void ApplyPopupResult(object value) { base.EditValue = value; RefreshText(); }
        protected internal override void RefreshText()
        {
            var e = new QueryDisplayTextEventArgs(EditValue, Properties.GetDisplayText(EditValue));
            QueryDisplayText?.Invoke(this, e);
            SetText(e.DisplayText);
        }
    }

    /// <summary>Holds the controls a PopupContainerEdit drops down; hidden on its form until shown.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; BorderStyle = BorderStyles.NoBorder; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance = new Utils.AppearanceObject(); }
        public Utils.AppearanceObject Appearance { get; }
        /// <summary>
        /// Horizontal and Vertical behave like Default here and simply turn AutoSize on, whereas in
        /// DevExpress Vertical mode wraps the text to the label's width and grows its height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        /// <summary>
        /// The flag is stored but never read, so HTML tags appear as literal text, whereas
        /// DevExpress formats them when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Font != null && !Appearance.Font.Equals(Font)) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty && Appearance.ForeColor != ForeColor) ForeColor = Appearance.ForeColor;
            base.OnPaint(e);
        }
    }
    public enum LabelAutoSizeMode { Default, Horizontal, Vertical, None }

    public class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; Appearance = new Utils.AppearanceObject(); }
        /// <summary>
        /// This Appearance is never applied to the button's font or colors, unlike the label above
        /// and unlike DevExpress, where it controls the button's look.
        /// </summary>
        public Utils.AppearanceObject Appearance { get; }
        public ImageList ImageList { get => base.ImageList; set => base.ImageList = value; }
        /// <summary>
        /// This only maps to TabStop, so a click still focuses the button, whereas in DevExpress
        /// AllowFocus = false keeps the button from taking focus at all.
        /// </summary>
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border = BorderStyles.Default;
        public PanelControl() { Appearance = new Utils.AppearanceObject(); }
        public Utils.AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle { get => border; set { border = value; Invalidate(); } }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they defer
        /// updates until initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border != BorderStyles.NoBorder && !(this is PopupContainerControl)) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Panel with a caption bar showing Text.</summary>
    public class GroupControl : PanelControl
    {
        const int Cap = 20;
        public GroupControl() { Padding = new Padding(2, Cap, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        /// <summary>
        /// ShowCaption is never read, so the caption bar and its padding are always drawn, whereas
        /// in DevExpress setting it to false hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cap = new Rectangle(0, 0, Width - 1, Cap - 2);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, Cap - 2), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
