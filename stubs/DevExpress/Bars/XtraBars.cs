// Stand-in for DevExpress DevExpress.XtraBars (DevExpress is not available here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only this item's own ItemClick handlers run; no bar manager exists here, so unlike
    /// DevExpress no manager-wide ItemClick is raised.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    /// <summary>A toolbar/menu command: caption, tag, enabled/visible state and ItemClick.</summary>
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public Image Glyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }
    public class BarButtonItem : BarItem { }
    public class BarSubItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
