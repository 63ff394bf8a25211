// Stand-in for DevExpress DevExpress.XtraPivotGrid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public class PivotGridField
    {
        PivotArea area = PivotArea.FilterArea; int areaIndex = -1; bool visible = true; PivotSummaryType summaryType = PivotSummaryType.Sum;
        string fieldName = "", caption = "";
        internal PivotGridControl Owner;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { this.fieldName = fieldName ?? ""; this.area = area; }
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public PivotArea Area { get => area; set { area = value; Changed(); } }
        public int AreaIndex { get => areaIndex; set { areaIndex = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public PivotSummaryType SummaryType { get => summaryType; set { summaryType = value; Changed(); } }
        /// <summary>
        /// UnboundType and UnboundFieldName are only stored here. Calculate reads values straight
        /// from data columns by FieldName, so an unbound field gets no values in this stub, unlike
        /// DevExpress, which supplies them through unbound expressions or the
        /// CustomUnboundFieldData event.
        /// </summary>
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundFieldName { get; set; } = "";
        public int Width { get; set; } = 100;
        /// <summary>
        /// This stub never reads these formats, and cells are always shown through Text with one
        /// fixed number pattern. DevExpress applies CellFormat, ValueFormat and the total formats
        /// to the displayed text.
        /// </summary>
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
        public string GetCaption() => caption != "" ? caption : fieldName;
        void Changed() => Owner?.ScheduleRefresh();
    }

    public class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        readonly List<PivotGridField> list = new List<PivotGridField>(); readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public PivotGridField this[int index] => list[index];
        public PivotGridField this[string fieldName] => list.Find(f => f.FieldName == fieldName) ?? list.Find(f => f.Name == fieldName);
        public PivotGridField Add(string fieldName, PivotArea area)
        {
            var f = new PivotGridField(fieldName, area) { Name = "field" + fieldName, AreaIndex = list.Count(x => x.Area == area) };
            Add(f); return f;
        }
        public void Add(PivotGridField f) { if (f == null || list.Contains(f)) return; list.Add(f); f.Owner = owner; owner.ScheduleRefresh(); }
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public void Remove(PivotGridField f) { if (list.Remove(f)) { f.Owner = null; owner.ScheduleRefresh(); } }
        public void Clear() { foreach (var f in list) f.Owner = null; list.Clear(); owner.ScheduleRefresh(); }
        public IEnumerator<PivotGridField> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class PivotGridOptionsView
    {
        internal Action Changed;
        bool colGrand = true, rowGrand = true, colTotals = true, rowTotals = true;
        public bool ShowColumnGrandTotals { get => colGrand; set { colGrand = value; Changed?.Invoke(); } }
        public bool ShowRowGrandTotals { get => rowGrand; set { rowGrand = value; Changed?.Invoke(); } }
        /// <summary>
        /// ShowColumnTotals has no effect in this stub. Calculate only builds cells for the full
        /// column key and the column grand total, so nested column fields never get the subtotal
        /// columns they get in DevExpress.
        /// </summary>
        public bool ShowColumnTotals { get => colTotals; set { colTotals = value; Changed?.Invoke(); } }
        public bool ShowRowTotals { get => rowTotals; set { rowTotals = value; Changed?.Invoke(); } }
        public bool ShowTotalsForSingleValues { get; set; }
        public bool ShowCustomTotalsForSingleValues { get; set; }
        /// <summary>
        /// This stub ignores these header options and draws no field header areas, only the inner
        /// grid's column headers. DevExpress shows or hides each header area to match them.
        /// </summary>
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }

    /// <summary>Cross-tab: totals the data fields of DataSource by the row and column fields; shown in an inner DataGridView.</summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid;
        object dataSource; IBindingList hooked; bool pending; int initCount;
        string[] headers = new string[0]; List<object[]> cells = new List<object[]>(); int[] widths = new int[0];

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            OptionsView.Changed = ScheduleRefresh;
            grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, VirtualMode = true, SelectionMode = DataGridViewSelectionMode.CellSelect };
            grid.CellValueNeeded += (s, e) => { if (e.RowIndex < cells.Count && e.ColumnIndex < cells[e.RowIndex].Length) e.Value = Text(cells[e.RowIndex][e.ColumnIndex]); };
            grid.DataError += (s, e) => { };
            Controls.Add(grid);
            Size = new Size(400, 200);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public string DataMember { get; set; } = "";
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (hooked != null) hooked.ListChanged -= OnListChanged;
                dataSource = value;
                hooked = GetList() as IBindingList;
                if (hooked != null) hooked.ListChanged += OnListChanged;
                ScheduleRefresh();
            }
        }
        void OnListChanged(object s, ListChangedEventArgs e) => ScheduleRefresh();
        IList GetList() { try { return dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList; } catch { return null; } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; ScheduleRefresh(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        public void RefreshData() => ScheduleRefresh();
        internal void ScheduleRefresh()
        {
            if (pending || initCount > 0 || !IsHandleCreated) return;
            pending = true;
            try { BeginInvoke((MethodInvoker)RefreshNow); } catch { pending = false; }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RefreshNow(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); grid.ContextMenuStrip = ContextMenuStrip; }

        void RefreshNow()
        {
            pending = false;
            if (IsDisposed) return;
            Calculate();
            grid.RowCount = 0; grid.Columns.Clear();
            for (int i = 0; i < headers.Length; i++)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = headers[i], Width = widths[i], SortMode = DataGridViewColumnSortMode.NotSortable });
            if (headers.Length > 0) grid.RowCount = cells.Count;
            int nr = Area(PivotArea.RowArea).Count;
            for (int i = nr; i < grid.Columns.Count; i++) grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grid.Invalidate();
        }

        List<PivotGridField> Area(PivotArea a) => Fields.Where(f => f.Visible && f.Area == a).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ToList();

        class Acc { public decimal Sum; public int Count, Num; public object Min, Max; }
        static string KeyText(object v) => v == null || v is DBNull ? "" : v is DateTime d ? (d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm")) : Convert.ToString(v, CultureInfo.CurrentCulture);
        static string Text(object v) => v is decimal m ? m.ToString("#,##0.##", CultureInfo.CurrentCulture) : v is string s ? s : KeyText(v);

        /// <summary>Builds the cross-tab: row-field columns, then one column per column-field value and data field, then grand totals.</summary>
        void Calculate()
        {
            var rf = Area(PivotArea.RowArea); var cf = Area(PivotArea.ColumnArea); var df = Area(PivotArea.DataArea);
            var list = GetList(); var cmp = ValueComparer.Instance;
            var data = new List<DataRow>();
            // Only DataRowView items are read, so a list of plain objects gives an empty table
            // here. DevExpress also binds to lists of objects through their properties.
            if (list != null) foreach (var o in list) if (o is DataRowView v) data.Add(v.Row);
            Func<DataRow, string, object> val = (r, f) => r.Table.Columns.Contains(f) ? r[f] : null;
            var accs = new Dictionary<string, Acc>();
            var rowKeys = new Dictionary<string, object[]>(); var colKeys = new Dictionary<string, object[]>();
            foreach (var r in data)
            {
                var rk = rf.Select(f => val(r, f.FieldName)).ToArray(); var ck = cf.Select(f => val(r, f.FieldName)).ToArray();
                var rks = rk.Select(KeyText).ToArray(); var cks = ck.Select(KeyText).ToArray();
                rowKeys[string.Join("\u0001", rks)] = rk; colKeys[string.Join("\u0001", cks)] = ck;
                for (int i = 0; i <= rk.Length; i++)
                    for (int j = 0; j <= ck.Length; j += ck.Length == 0 ? 1 : (j == 0 ? ck.Length : 1))
                        for (int d = 0; d < df.Count; d++)
                        {
                            var key = string.Join("\u0001", rks.Take(i)) + "\u0002" + i + "\u0002" + string.Join("\u0001", cks.Take(j)) + "\u0002" + j + "\u0002" + d;
                            if (!accs.TryGetValue(key, out var a)) accs[key] = a = new Acc();
                            var v = val(r, df[d].FieldName); a.Count++;
                            if (v == null || v is DBNull) continue;
                            try { a.Sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); a.Num++; } catch { }
                            if (a.Min == null || cmp.Compare(v, a.Min) < 0) a.Min = v;
                            if (a.Max == null || cmp.Compare(v, a.Max) > 0) a.Max = v;
                        }
            }
            Func<object[], object[], int> order = (x, y) => { for (int i = 0; i < x.Length; i++) { int c = cmp.Compare(x[i], y[i]); if (c != 0) return c; } return 0; };
            var rows = rowKeys.Values.ToList(); rows.Sort((x, y) => order(x, y));
            var cols = colKeys.Values.ToList(); cols.Sort((x, y) => order(x, y));
            Func<object[], int, object[], int, int, object> cell = (rk, ri, ck, cj, d) =>
            {
                var key = string.Join("\u0001", rk.Take(ri).Select(KeyText)) + "\u0002" + ri + "\u0002" + string.Join("\u0001", ck.Take(cj).Select(KeyText)) + "\u0002" + cj + "\u0002" + d;
                if (!accs.TryGetValue(key, out var a)) return null;
                // Summary types other than Count, Min, Max and Average, such as StdDev or Var,
                // fall back to Sum in this stub, unlike DevExpress, which computes each of them.
                switch (df[d].SummaryType)
                {
                    case PivotSummaryType.Count: return a.Count;
                    case PivotSummaryType.Min: return a.Min;
                    case PivotSummaryType.Max: return a.Max;
                    case PivotSummaryType.Average: return a.Num == 0 ? (object)null : a.Sum / a.Num;
                    default: return a.Sum; // UnboundType types only unbound fields; a field named like a data column stays bound
                }
            };
            var h = rf.Select(f => f.GetCaption()).ToList(); var w = rf.Select(f => f.Width).ToList();
            var colSpecs = new List<Tuple<object[], int>>();
            if (cf.Count == 0) colSpecs.Add(Tuple.Create(new object[0], 0));
            else { foreach (var ck in cols) colSpecs.Add(Tuple.Create(ck, cf.Count)); if (OptionsView.ShowColumnGrandTotals) colSpecs.Add(Tuple.Create(new object[0], 0)); }
            foreach (var cs in colSpecs)
                for (int d = 0; d < df.Count; d++)
                {
                    var t = cs.Item2 == 0 && cf.Count > 0 ? "总计" : string.Join(" / ", cs.Item1.Select(KeyText));
                    h.Add(t == "" ? df[d].GetCaption() : df.Count > 1 ? t + "\n" + df[d].GetCaption() : t); w.Add(df[d].Width);
                }
            var outRows = new List<object[]>();
            Action<object[], int, string> addRow = (rk, level, label) =>
            {
                var line = new object[h.Count];
                for (int i = 0; i < rf.Count; i++) line[i] = i < level ? KeyText(rk[i]) : "";
                if (label != null) line[Math.Max(0, Math.Min(level, rf.Count - 1))] = label;
                int k = rf.Count;
                foreach (var cs in colSpecs) for (int d = 0; d < df.Count; d++) line[k++] = cell(rk, level, cs.Item1, cs.Item2, d);
                outRows.Add(line);
            };
            if (df.Count > 0 || rf.Count > 0)
            {
                if (rf.Count == 0) addRow(new object[0], 0, null);
                for (int i = 0; i < rows.Count && rf.Count > 0; i++)
                {
                    addRow(rows[i], rf.Count, null);
                    if (OptionsView.ShowRowTotals && rf.Count > 1)
                        for (int lv = rf.Count - 1; lv >= 1; lv--)
                            if (i == rows.Count - 1 || order(rows[i].Take(lv).ToArray(), rows[i + 1].Take(lv).ToArray()) != 0)
                                addRow(rows[i], lv, KeyText(rows[i][lv - 1]) + " 汇总");
                }
                if (rf.Count > 0 && OptionsView.ShowRowGrandTotals && rows.Count > 0) addRow(new object[0], 0, "总计");
            }
            headers = h.ToArray(); widths = w.ToArray(); cells = outRows;
        }

        public void ExportToXls(string filePath)
        {
            Calculate();
            XtraPrinting.XlsExport.Save(filePath, headers, cells, null, headers.Select(x => (string)null).ToArray(), widths);
        }
        /// <summary>
        /// ExportToXlsx only forwards to ExportToXls here, so both write the same file, unlike
        /// DevExpress, where ExportToXlsx writes the XLSX format.
        /// </summary>
        public void ExportToXlsx(string filePath) => ExportToXls(filePath);

        /// <summary>
        /// This stub writes its own small PivotLayout element with a few field attributes, not the
        /// DevExpress layout format, so layout files from the two cannot be swapped.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            using (var w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("PivotLayout");
                foreach (var f in Fields)
                {
                    w.WriteStartElement("Field");
                    w.WriteAttributeString("Name", f.Name ?? ""); w.WriteAttributeString("FieldName", f.FieldName);
                    w.WriteAttributeString("Area", f.Area.ToString()); w.WriteAttributeString("AreaIndex", f.AreaIndex.ToString());
                    w.WriteAttributeString("Visible", f.Visible ? "true" : "false"); w.WriteAttributeString("Width", f.Width.ToString());
                    w.WriteAttributeString("SummaryType", f.SummaryType.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Applies a file written by SaveLayoutToXml (fields matched by Name, else FieldName); other files are ignored.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            try { doc.Load(xmlFile); } catch { return; }
            if (doc.DocumentElement?.Name != "PivotLayout") return;
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Field"))
            {
                string name = e.GetAttribute("Name"), field = e.GetAttribute("FieldName");
                var f = (name != "" ? Fields.FirstOrDefault(x => x.Name == name) : null) ?? Fields.FirstOrDefault(x => x.FieldName == field);
                if (f == null) continue;
                if (Enum.TryParse(e.GetAttribute("Area"), out PivotArea a)) f.Area = a;
                if (int.TryParse(e.GetAttribute("AreaIndex"), out var ai)) f.AreaIndex = ai;
                if (int.TryParse(e.GetAttribute("Width"), out var wd)) f.Width = wd;
                if (Enum.TryParse(e.GetAttribute("SummaryType"), out PivotSummaryType st)) f.SummaryType = st;
                f.Visible = e.GetAttribute("Visible") != "false";
            }
            ScheduleRefresh();
        }

        protected override void Dispose(bool disposing) { if (disposing && hooked != null) hooked.ListChanged -= OnListChanged; base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraPivotGrid.Data { internal static class _Ns { } }
