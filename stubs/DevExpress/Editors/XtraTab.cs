// Stand-in for DevExpress DevExpress.XtraTab (DevExpress is not available here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>Tab control: TabPages, SelectedTabPage, SelectedTabPageIndex, SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage prev, pending;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && !TabPages.Contains(value)) pending = value; else SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var ce = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var cur = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, cur));
            prev = cur;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control == pending) { pending = null; SelectedTab = (TabPage)e.Control; } if (prev == null) prev = SelectedTabPage; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// In this stub PageVisible only stores the flag and the tab stays shown, unlike
        /// DevExpress, where false hides the page's tab.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        /// <summary>
        /// Here PageEnabled only sets the WinForms Enabled, which leaves the tab selectable, unlike
        /// DevExpress, where a disabled page cannot be selected.
        /// </summary>
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
    }
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}
