// Stand-in for DevExpress DevExpress.XtraCharts (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, Pie, Point, Line, StepLine, Area, StackedArea, FullStackedArea, Stock, CandleStick,
        SideBySideRangeBar, RangeBar, SideBySideGantt, Gantt, ManhattanBar, Pie3D, Line3D, StepLine3D,
        Bar3D, StackedBar3D, FullStackedBar3D, Area3D, StackedArea3D, FullStackedArea3D, Doughnut, Doughnut3D, Spline, Spline3D, SplineArea
    }
    public enum NumericFormat { General, Scientific, Fixed, Currency, Percent, Number }
    public enum PointView { Values, Argument, ArgumentAndValues, SeriesName, Undefined }
    public enum RotationType { UseMouseStandard, UseMouseAdvanced, UseAngles }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }

    public class AxisTitle { public string Text { get; set; } = ""; public bool Visible { get; set; } public Font Font { get; set; } }
    public class AxisLabel { public bool Visible { get; set; } = true; public int Angle { get; set; } public Font Font { get; set; } }
    public class AxisRange { public double MaxValueInternal { get; set; } public double MinValueInternal { get; set; } public bool SideMarginsEnabled { get; set; } public bool Auto { get; set; } = true; }
    public class NumericOptions { public NumericFormat Format { get; set; } = NumericFormat.General; public int Precision { get; set; } = 2; }
    /// <summary>
    /// Axis titles, labels, ranges, numeric options and Visible are only stored. The drawing in
    /// ChartControl reads none of them, unlike DevExpress. The value axis here always spans from
    /// the smaller of 0 and the lowest value to the larger of 0 and the highest.
    /// </summary>
    public class AxisBase
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public NumericOptions NumericOptions { get; } = new NumericOptions();
        public bool Visible { get; set; } = true;
    }
    public class Axis : AxisBase { }
    public class AxisX : Axis { }
    public class AxisYBase : Axis { }
    public class AxisY : AxisYBase { }
    public class SecondaryAxisY : AxisYBase { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } public string Name { get; set; } }
    public class AxisX3D : AxisBase { }
    public class AxisY3D : AxisBase { }
    public class SecondaryAxisYCollection : Collection<SecondaryAxisY> { }

    public class Diagram { }
    /// <summary>
    /// Rotated, EnableScrolling, EnableZooming and SecondaryAxesY are never read in this stub.
    /// Every series shares one unrotated value scale, whereas DevExpress swaps the axes when
    /// Rotated is set and plots series on their assigned secondary axes.
    /// </summary>
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public bool EnableScrolling { get; set; }
        public bool EnableZooming { get; set; }
        public bool Rotated { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    /// <summary>
    /// 3D views are drawn here as flat 2D bars, lines or areas. The perspective and rotation
    /// settings are ignored.
    /// </summary>
    public class XYDiagram3D : Diagram
    {
        public AxisX3D AxisX { get; } = new AxisX3D();
        public AxisY3D AxisY { get; } = new AxisY3D();
        public int PerspectiveAngle { get; set; }
        public RotationType RotationType { get; set; }
    }
    public class SimpleDiagram : Diagram { }
    public class SimpleDiagram3D : Diagram { }

    public class SeriesViewBase { internal ViewType Type; }
    public class XYDiagramSeriesViewBase : SeriesViewBase { public AxisYBase AxisY { get; set; } }
    public class BarSeriesView : XYDiagramSeriesViewBase { }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class PointSeriesView : XYDiagramSeriesViewBase { }
    public class MarkerOptions { public bool Visible { get; set; } = true; }
    public class LineSeriesView : PointSeriesView { public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions(); }
    public class AreaSeriesView : XYDiagramSeriesViewBase { }
    public class PieSeriesViewBase : SeriesViewBase { }
    public class PieSeriesView : PieSeriesViewBase { }
    public class Pie3DSeriesView : PieSeriesViewBase { }
    public class Bar3DSeriesView : SeriesViewBase { }

    public class SeriesLabelBase { public bool Visible { get; set; } = true; }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public class Pie3DSeriesLabel : PieSeriesLabel { }
    public class PercentOptions { public bool ValueAsPercent { get; set; } = true; }
    public class PointOptions { public PointView PointView { get; set; } = PointView.Values; }
    public class PiePointOptions : PointOptions { public PercentOptions PercentOptions { get; } = new PercentOptions(); }

    public class SeriesBase
    {
        public string PointOptionsTypeName { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public bool ShowInLegend { get; set; } = true;
    }
    public class ValueDataMemberCollection : Collection<string> { public void AddRange(string[] members) { foreach (var m in members) Add(m); } }

    /// <summary>A data series: its points come from the chart's DataSource (ArgumentDataMember, first ValueDataMember).</summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        ViewType type;
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType) { Name = name; ChangeView(viewType); }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public SeriesViewBase View { get; private set; }
        public SeriesLabelBase Label { get; private set; }
        public PointOptions PointOptions { get; private set; }
        public void ChangeView(ViewType viewType)
        {
            type = viewType;
            bool pie = IsPie(viewType);
            View = viewType == ViewType.Line || viewType == ViewType.StepLine || viewType == ViewType.Spline ? new LineSeriesView()
                : viewType == ViewType.Point ? new PointSeriesView() : viewType == ViewType.Area || viewType == ViewType.StackedArea || viewType == ViewType.FullStackedArea || viewType == ViewType.SplineArea ? new AreaSeriesView()
                : viewType == ViewType.Pie3D || viewType == ViewType.Doughnut3D ? new Pie3DSeriesView() : pie ? new PieSeriesView()
                : Is3D(viewType) ? (SeriesViewBase)new Bar3DSeriesView() : new SideBySideBarSeriesView();
            View.Type = viewType;
            Label = viewType == ViewType.Pie3D || viewType == ViewType.Doughnut3D ? new Pie3DSeriesLabel() : pie ? new PieSeriesLabel() : new SeriesLabelBase();
            PointOptions = pie ? new PiePointOptions() : new PointOptions();
        }
        internal ViewType Type => type;
        internal static bool IsPie(ViewType t) => t == ViewType.Pie || t == ViewType.Pie3D || t == ViewType.Doughnut || t == ViewType.Doughnut3D;
        internal static bool Is3D(ViewType t) => t.ToString().EndsWith("3D") || t == ViewType.ManhattanBar;
        internal static bool IsLine(ViewType t) => t == ViewType.Line || t == ViewType.StepLine || t == ViewType.Line3D || t == ViewType.StepLine3D || t == ViewType.Spline || t == ViewType.Spline3D;
        internal static bool IsArea(ViewType t) => t.ToString().Contains("Area");
        /// <summary>
        /// Only the first value member is read. Views that DevExpress feeds with several values,
        /// such as Stock, CandleStick and the range bars, get one value per point here and are
        /// drawn as plain bars.
        /// </summary>
        internal List<KeyValuePair<string, double>> GetPoints(object chartSource)
        {
            var res = new List<KeyValuePair<string, double>>();
            var list = ListBindingHelper.GetList(DataSource ?? chartSource) as IList;
            if (list == null || ValueDataMembers.Count == 0) return res;
            foreach (var row in list)
            {
                var props = TypeDescriptor.GetProperties(row);
                var a = props.Find(ArgumentDataMember ?? "", true)?.GetValue(row);
                var v = props.Find(ValueDataMembers[0], true)?.GetValue(row);
                double d = 0;
                if (v != null && !(v is DBNull)) try { d = Convert.ToDouble(v); } catch (FormatException) { } catch (InvalidCastException) { }
                res.Add(new KeyValuePair<string, double>(Convert.ToString(a), d));
            }
            return res;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public Series this[string name] { get { foreach (var s in this) if (s.Name == name) return s; return null; } }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class ChartTitle { public string Text { get; set; } public bool Visible { get; set; } = true; public Font Font { get; set; } }
    public class Legend { public bool Visible { get; set; } = true; }

    /// <summary>Chart drawn plainly with GDI+: bars, lines/points/areas on an XY grid, or a pie of the first series.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram; object dataSource;
        static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate, Color.SlateGray, Color.OliveDrab, Color.Crimson };
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White; Size = new Size(300, 200);
        }
        public SeriesCollection Series { get; }
        /// <summary>
        /// SeriesTemplate and SeriesDataMember are never read. Unlike DevExpress, this stub builds
        /// no series from the data; only series added to Series are drawn.
        /// </summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        /// <summary>
        /// Chart titles are stored but never drawn in this stub, unlike DevExpress.
        /// </summary>
        public Collection<ChartTitle> Titles { get; } = new Collection<ChartTitle>();
        public Legend Legend { get; } = new Legend();
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public string SeriesDataMember { get; set; }
        /// <summary>The diagram follows the view of the first series (XY for 2D bars/lines, XY3D for 3D bars, simple for pies).</summary>
        public Diagram Diagram
        {
            get
            {
                if (Series.Count == 0) return diagram;
                var t = Series[0].Type;
                Type want = XtraCharts.Series.IsPie(t) ? (t == ViewType.Pie ? typeof(SimpleDiagram) : typeof(SimpleDiagram3D)) : XtraCharts.Series.Is3D(t) ? typeof(XYDiagram3D) : typeof(XYDiagram);
                if (diagram == null || diagram.GetType() != want) diagram = (Diagram)Activator.CreateInstance(want);
                return diagram;
            }
            set => diagram = value;
        }
        public void RefreshData() => Invalidate();
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
            var series = new List<Series>();
            foreach (var s in Series) if (s.Visible && s.ValueDataMembers.Count > 0) series.Add(s);
            if (series.Count == 0) return;
            var pts = series.ConvertAll(s => s.GetPoints(dataSource));
            var area = new Rectangle(50, 20, Width - 70, Height - 60);
            if (area.Width < 20 || area.Height < 20) return;
            using (var font = new Font(Font.FontFamily, 8f))
            {
                DrawLegend(g, font, series);
                // Only the first series is drawn as a pie, and a doughnut has no hole. DevExpress
                // draws each pie series and leaves the doughnut centre open.
                if (XtraCharts.Series.IsPie(series[0].Type)) { DrawPie(g, font, series[0], pts[0], area); return; }
                var args = new List<string>();
                foreach (var p in pts) foreach (var kv in p) if (!args.Contains(kv.Key)) args.Add(kv.Key);
                double max = 0, min = 0;
                foreach (var p in pts) foreach (var kv in p) { max = Math.Max(max, kv.Value); min = Math.Min(min, kv.Value); }
                if (max == min) max = min + 1;
                Func<double, float> y = v => (float)(area.Bottom - (v - min) / (max - min) * area.Height);
                g.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
                g.DrawLine(Pens.Gray, area.Left, y(0), area.Right, y(0));
                for (int i = 0; i <= 4; i++)
                {
                    var v = min + (max - min) * i / 4; var yy = y(v);
                    g.DrawLine(Pens.Gainsboro, area.Left + 1, yy, area.Right, yy);
                    g.DrawString(v.ToString("#,0.##"), font, Brushes.Black, new RectangleF(0, yy - 7, area.Left - 2, 14), new StringFormat { Alignment = StringAlignment.Far });
                }
                if (args.Count == 0) return;
                float slot = (float)area.Width / args.Count;
                for (int i = 0; i < args.Count; i++)
                    g.DrawString(args[i], font, Brushes.Black, new RectangleF(area.Left + i * slot, area.Bottom + 3, slot, 30), new StringFormat { Alignment = StringAlignment.Center });
                // Stacked and full-stacked views are drawn side by side at their raw values. They
                // are not stacked or scaled to 100% as in DevExpress.
                int bars = series.FindAll(s => !XtraCharts.Series.IsLine(s.Type) && !XtraCharts.Series.IsArea(s.Type) && s.Type != ViewType.Point).Count, bi = 0;
                for (int si = 0; si < series.Count; si++)
                {
                    var s = series[si]; var c = palette[si % palette.Length];
                    var pos = new List<PointF>();
                    foreach (var kv in pts[si]) pos.Add(new PointF(area.Left + (args.IndexOf(kv.Key) + 0.5f) * slot, y(kv.Value)));
                    if (XtraCharts.Series.IsLine(s.Type) || XtraCharts.Series.IsArea(s.Type) || s.Type == ViewType.Point)
                    {
                        if (XtraCharts.Series.IsArea(s.Type) && pos.Count > 1) { var poly = new List<PointF>(pos) { new PointF(pos[pos.Count - 1].X, y(0)), new PointF(pos[0].X, y(0)) }; using (var b = new SolidBrush(Color.FromArgb(110, c))) g.FillPolygon(b, poly.ToArray()); }
                        if (s.Type != ViewType.Point && pos.Count > 1) using (var pen = new Pen(c, 2)) g.DrawLines(pen, pos.ToArray());
                        using (var b = new SolidBrush(c)) foreach (var p in pos) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
                    }
                    else
                    {
                        float bw = slot * 0.8f / Math.Max(1, bars);
                        using (var b = new SolidBrush(c))
                            for (int i = 0; i < pos.Count; i++)
                            {
                                float x = area.Left + args.IndexOf(pts[si][i].Key) * slot + slot * 0.1f + bi * bw, top = Math.Min(pos[i].Y, y(0));
                                g.FillRectangle(b, x, top, Math.Max(1, bw - 1), Math.Abs(y(0) - pos[i].Y));
                            }
                        bi++;
                    }
                    if (s.Label.Visible)
                        for (int i = 0; i < pos.Count; i++) g.DrawString(pts[si][i].Value.ToString("#,0.##"), font, Brushes.Black, pos[i].X - 10, pos[i].Y - 14);
                }
            }
        }
        void DrawLegend(Graphics g, Font font, List<Series> series)
        {
            // The legend is left out for pies in this stub, while DevExpress lists the pie's
            // points in it.
            if (!Legend.Visible || XtraCharts.Series.IsPie(series[0].Type)) return;
            float x = 50;
            for (int i = 0; i < series.Count; i++)
            {
                if (!series[i].ShowInLegend) continue;
                using (var b = new SolidBrush(palette[i % palette.Length])) g.FillRectangle(b, x, 4, 10, 10);
                g.DrawString(series[i].Name, font, Brushes.Black, x + 12, 2);
                x += 20 + g.MeasureString(series[i].Name ?? "", font).Width;
            }
        }
        void DrawPie(Graphics g, Font font, Series s, List<KeyValuePair<string, double>> pts, Rectangle area)
        {
            double total = 0; foreach (var kv in pts) total += Math.Max(0, kv.Value);
            if (total <= 0) return;
            int d = Math.Min(area.Width, area.Height) - 40; if (d < 20) return;
            var r = new Rectangle(area.Left + (area.Width - d) / 2, area.Top + (area.Height - d) / 2, d, d);
            float start = -90;
            var po = s.PointOptions as PiePointOptions;
            for (int i = 0; i < pts.Count; i++)
            {
                float sweep = (float)(Math.Max(0, pts[i].Value) / total * 360);
                using (var b = new SolidBrush(palette[i % palette.Length])) g.FillPie(b, r, start, sweep);
                g.DrawPie(Pens.White, r, start, sweep);
                if (s.Label.Visible && sweep > 0)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    var val = po != null && po.PercentOptions.ValueAsPercent ? (pts[i].Value / total).ToString("P1") : pts[i].Value.ToString("#,0.##");
                    var txt = po != null && po.PointView == PointView.ArgumentAndValues ? pts[i].Key + ": " + val : val;
                    g.DrawString(txt, font, Brushes.Black, (float)(r.Left + d / 2 + Math.Cos(mid) * (d / 2 + 12)) - 20, (float)(r.Top + d / 2 + Math.Sin(mid) * (d / 2 + 12)) - 6);
                }
                start += sweep;
            }
        }
    }
}
