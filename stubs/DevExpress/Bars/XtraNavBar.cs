// Stand-in for DevExpress DevExpress.XtraNavBar (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    /// <summary>Side bar listing its groups' item links; clicking a link raises the item's LinkClicked.</summary>
    public class NavBarControl : Control
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        public NavBarControl()
        {
            Controls.Add(panel); Size = new Size(160, 300);
            Groups = new NavCollection<NavBarGroup>(g => { g.NavBar = this; Rebuild(); });
            Items = new NavCollection<NavBarItem>(i => { });
        }
        public NavCollection<NavBarGroup> Groups { get; }
        public NavCollection<NavBarItem> Items { get; }
        internal void Rebuild()
        {
            panel.Controls.Clear();
            foreach (var g in Groups)
            {
                panel.Controls.Add(new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), AutoSize = true, Margin = new Padding(4, 8, 4, 4) });
                if (!g.Expanded) continue;
                foreach (var l in g.ItemLinks)
                {
                    var it = l.Item;
                    // Visible and Caption are copied only when links are rebuilt. Changing
                    // NavBarItem.Caption or Visible later does not redraw the link in this stub,
                    // while DevExpress updates it. SmallImage is never drawn here.
                    var ll = new LinkLabel { Text = it.Caption, AutoSize = true, Margin = new Padding(16, 4, 4, 4), Visible = it.Visible };
                    ll.LinkClicked += (s, e) => it.RaiseLinkClicked(l);
                    panel.Controls.Add(ll);
                }
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }

    public class NavCollection<T> : Collection<T>
    {
        readonly Action<T> added;
        public NavCollection(Action<T> added) { this.added = added; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); added(item); }
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }

    public class NavBarGroup : Component
    {
        string caption; bool expanded;
        internal NavBarControl NavBar;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { this.caption = caption; }
        public string Caption { get => caption; set { caption = value; NavBar?.Rebuild(); } }
        public bool Expanded { get => expanded; set { expanded = value; NavBar?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup g) { group = g; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); group.NavBar?.Rebuild(); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public Image SmallImage { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink l) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l));
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
