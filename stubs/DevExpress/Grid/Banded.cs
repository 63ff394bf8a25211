// Stand-in for DevExpress DevExpress.XtraGrid.Views.BandedGrid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        /// <summary>
        /// ColVIndex and RowIndex are only stored in this stub: DisplayColumns shows a band's
        /// columns in the order of its Columns list, on a single row. DevExpress uses these values
        /// to place a column inside its band.
        /// </summary>
        public int ColVIndex { get; set; }
        public int RowIndex { get; set; }
    }

    /// <summary>
    /// Nothing in this stub reads these flags. DevExpress uses them to decide whether band headers
    /// can be moved, resized, pressed or hot-tracked, and whether their captions are shown.
    /// </summary>
    public class OptionsBand { public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowCaption { get; set; } = true; public bool AllowPress { get; set; } = true; public bool FixedWidth { get; set; } public bool AllowHotTrack { get; set; } = true; }

    /// <summary>A header band over columns or child bands; the banded view shows columns in band order.</summary>
    public class GridBand
    {
        string caption = ""; bool visible = true;
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(null, this); }
        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; View?.BandsChanged(); } }
        public int Width { get; set; } = 75;
        public bool Visible { get => visible; set { visible = value; View?.BandsChanged(); } }
        public object Tag { get; set; }
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public bool HasChildren => Children.Count > 0;
        public GridBand ParentBand { get; internal set; }
        public BandedGridView View { get; private set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public int Index => (ParentBand?.Children ?? View?.Bands)?.IndexOf(this) ?? -1;
        public override string ToString() => Caption;
        internal void SetView(BandedGridView v)
        {
            View = v;
            if (v != null) foreach (var c in Columns) v.Columns.Add(c);
            foreach (var b in Children) b.SetView(v);
        }
    }

    public class GridBandColumnCollection : IEnumerable<BandedGridColumn>
    {
        readonly List<BandedGridColumn> list = new List<BandedGridColumn>(); readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public int Count => list.Count;
        public BandedGridColumn this[int index] => list[index];
        public int IndexOf(BandedGridColumn c) => list.IndexOf(c);
        public bool Contains(BandedGridColumn c) => list.Contains(c);
        public void Add(BandedGridColumn c)
        {
            if (c == null || list.Contains(c)) return;
            c.OwnerBand?.Columns.Remove(c);
            list.Add(c); c.OwnerBand = band;
            if (band.View != null) { band.View.Columns.Add(c); band.View.BandsChanged(); }
        }
        public void Insert(int index, BandedGridColumn c) { Add(c); list.Remove(c); list.Insert(Math.Min(index, list.Count), c); band.View?.BandsChanged(); }
        public void Remove(BandedGridColumn c) { if (list.Remove(c)) { c.OwnerBand = null; band.View?.BandsChanged(); } }
        public void Clear() { foreach (var c in list.ToArray()) Remove(c); }
        public IEnumerator<BandedGridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridBandCollection : IEnumerable<GridBand>
    {
        readonly List<GridBand> list = new List<GridBand>(); readonly BandedGridView view; readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }
        BandedGridView View => view ?? parent?.View;
        public int Count => list.Count;
        public GridBand this[int index] => list[index];
        public GridBand this[string name] => list.Find(b => b.Name == name);
        public int IndexOf(GridBand b) => list.IndexOf(b);
        public GridBand Add(GridBand b) { Insert(list.Count, b); return b; }
        public GridBand AddBand(string caption) => Add(new GridBand { Caption = caption, Name = "" });
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public void Insert(int index, GridBand b)
        {
            if (b == null) return;
            list.Remove(b); list.Insert(Math.Max(0, Math.Min(index, list.Count)), b);
            b.ParentBand = parent; b.SetView(View); View?.BandsChanged();
        }
        public void Remove(GridBand b) { if (list.Remove(b)) { b.ParentBand = null; View?.BandsChanged(); } }
        public void Clear() { list.Clear(); View?.BandsChanged(); }
        public IEnumerator<GridBand> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class BandHeaderCustomDrawEventArgs : EventArgs
    {
        public BandHeaderCustomDrawEventArgs(GridBand band, Graphics graphics, Rectangle bounds) { Band = band; Graphics = graphics; Bounds = bounds; Info = new HeaderObjectInfoArgs { Caption = band?.Caption ?? "" }; }
        public GridBand Band { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public HeaderObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void BandHeaderCustomDrawEventHandler(object sender, BandHeaderCustomDrawEventArgs e);

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
        public GridBandCollection Bands { get; }
        public event BandHeaderCustomDrawEventHandler CustomDrawBandHeader;
        internal protected override GridColumn CreateColumn() => new BandedGridColumn();
        internal void BandsChanged() => ColumnsChanged();

        internal override List<GridColumn> DisplayColumns()
        {
            if (Bands.Count == 0) return base.DisplayColumns();
            var l = new List<GridColumn>(); Walk(Bands, l); return l;
        }
        void Walk(GridBandCollection bands, List<GridColumn> l)
        {
            foreach (var b in bands)
            {
                if (!b.Visible) continue;
                foreach (var c in b.Columns) if (c.Visible && Columns.Contains(c)) l.Add(c);
                Walk(b.Children, l);
            }
        }
        /// <summary>
        /// DevExpress draws bands as separate header rows above the column headers. This stub
        /// instead folds the captions of the owning band and its ancestors into one multi-line
        /// column header, outermost first. For example, band "Sales" over column "Q1" gives
        /// "Sales\nQ1". The column's own caption is left out when it equals the innermost band
        /// caption.
        /// </summary>
        internal override string HeaderText(GridColumn c)
        {
            var parts = new List<string>();
            for (var b = (c as BandedGridColumn)?.OwnerBand; b != null; b = b.ParentBand) if (b.Caption != "") parts.Insert(0, b.Caption);
            var cap = c.GetCaption();
            if (parts.Count == 0 || (OptionsView.ShowColumnHeaders && c.Caption != "" && cap != parts[parts.Count - 1])) parts.Add(cap);
            return string.Join("\n", parts);
        }
        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            // CustomDrawBandHeader is raised here for every column header cell whose column has an
            // owner band, so a band over three columns is drawn three times. DevExpress raises it
            // once for each band header.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && CustomDrawBandHeader != null && GridControl.Grid.Columns[e.ColumnIndex].Tag is BandedGridColumn c && c.OwnerBand != null)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var a = new BandHeaderCustomDrawEventArgs(c.OwnerBand, e.Graphics, e.CellBounds);
                CustomDrawBandHeader(this, a);
                e.Handled = true; return;
            }
            base.PaintCell(e);
        }
        internal override void SaveExtra(XmlWriter w)
        {
            foreach (var b in AllBands(Bands))
            {
                w.WriteStartElement("Band");
                w.WriteAttributeString("Name", b.Name ?? ""); w.WriteAttributeString("Caption", b.Caption);
                w.WriteAttributeString("Width", b.Width.ToString()); w.WriteAttributeString("Visible", b.Visible ? "true" : "false");
                w.WriteEndElement();
            }
        }
        internal override void RestoreExtra(XmlElement root)
        {
            var all = AllBands(Bands).ToList();
            foreach (XmlElement e in root.SelectNodes("Band"))
            {
                string name = e.GetAttribute("Name"), cap = e.GetAttribute("Caption");
                var b = all.Find(x => name != "" && x.Name == name) ?? all.Find(x => name == "" && x.Caption == cap);
                if (b == null) continue;
                if (int.TryParse(e.GetAttribute("Width"), out var wd)) b.Width = wd;
                b.Visible = e.GetAttribute("Visible") != "false";
            }
        }
        static IEnumerable<GridBand> AllBands(GridBandCollection bands) => bands.SelectMany(b => new[] { b }.Concat(AllBands(b.Children)));
    }
}
