// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Rows of the grid's data source after the auto filter row and sorting; row handles 0..RowCount-1 index them.</summary>
    public partial class GridView : ColumnView
    {
        const int Invalid = GridControl.InvalidRowHandle, FilterRow = GridControl.AutoFilterRowHandle;
        List<DataRow> rows = new List<DataRow>();
        List<int> disp = new List<int>(); int[] posOf;
        List<Group> groups = new List<Group>();
        Dictionary<DataRow, int> srcPos = new Dictionary<DataRow, int>(), handleOf;
        readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
        DataTable table; IList srcList;
        bool dataDirty = true, populated, inCurrency;
        /// <summary>
        /// Only one sort column and one group column are kept, so a new SortBy or GroupBy replaces
        /// the last one, whereas DevExpress sorts and groups by several columns through each
        /// column's SortIndex and GroupIndex.
        /// </summary>
        GridColumn sortColumn, groupColumn, focusedColumn; bool sortDesc;
        int focused = Invalid, indicatorWidth = -1; DataRow focusedRow;
        class Group { public object Key; public int Start, Count; public Dictionary<GridSummaryItem, object> Values = new Dictionary<GridSummaryItem, object>(); }

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = Schedule;
        }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridColumnCollection Columns { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public string GroupPanelText { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; Schedule(); } }
        public object DataSource => GridControl?.DataSource;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        internal bool IsMain => GridControl != null && GridControl.MainView == this;
        void Schedule() => GridControl?.ScheduleRefresh();
        internal override void MarkDirty(bool columns) { dataDirty = true; Schedule(); }
        internal protected virtual GridColumn CreateColumn() => new GridColumn();

        // ---- columns ----
        internal void ColumnsChanged() { dataDirty = true; if (!IsInitializing) Normalize(); Schedule(); }
        internal void ColumnChanged(GridColumn c) { dataDirty = true; Schedule(); }
        internal void ColumnWidthSet(GridColumn c) => Schedule();
        internal void ColumnOrderChanged() { if (!IsInitializing) Normalize(); Schedule(); }
        internal void ColumnRemoved(GridColumn c)
        {
            if (sortColumn == c) sortColumn = null;
            if (groupColumn == c) groupColumn = null;
            if (focusedColumn == c) focusedColumn = null;
            filters.Remove(c); ColumnsChanged();
        }
        internal void SummaryChanged() { dataDirty = true; Schedule(); }
        protected override void OnEndInit() { Normalize(); Schedule(); }
        void Normalize()
        {
            var vis = Columns.Where(c => c.Visible).OrderBy(c => c.orderKey).ToList();
            for (int i = 0; i < vis.Count; i++) vis[i].orderKey = i;
        }
        internal int VisibleIndexOf(GridColumn c)
        {
            if (!c.Visible) return -1;
            if (!IsInitializing) Normalize();
            return c.orderKey == double.MaxValue ? Columns.Count(x => x.Visible) - 1 : (int)c.orderKey;
        }
        public List<GridColumn> VisibleColumns => DisplayColumns();
        /// <summary>Columns shown, left to right.</summary>
        internal virtual List<GridColumn> DisplayColumns() { Normalize(); return Columns.Where(c => c.Visible).OrderBy(c => c.orderKey).ToList(); }
        internal virtual string HeaderText(GridColumn c) => c.GetCaption();
        public GridColumn GetVisibleColumn(int visibleIndex) { var l = DisplayColumns(); return visibleIndex >= 0 && visibleIndex < l.Count ? l[visibleIndex] : null; }
        public void PopulateColumns() { EnsureRows(); if (table != null) PopulateColumns(table); }
        void PopulateColumns(DataTable t)
        {
            populated = true;
            foreach (DataColumn dc in t.Columns)
            {
                if (Columns[dc.ColumnName] != null) continue;
                var c = CreateColumn(); c.FieldName = dc.ColumnName; c.Caption = dc.Caption; c.Name = "col" + dc.ColumnName; c.Visible = true;
                Columns.Add(c);
            }
        }

        // ---- rows ----
        internal void EnsureRows() { if (dataDirty) Rebuild(); }
        static object Val(DataRow r, string field)
        {
            if (r == null || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached) return null;
            int i = r.Table.Columns.IndexOf(field);
            return i < 0 ? null : r[i];
        }
        void Rebuild()
        {
            dataDirty = false;
            CurrencyManager cm = null;
            srcList = GridControl?.GetList(out cm);
            table = GridControl.TableOf(srcList);
            if (table != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && !populated) PopulateColumns(table);
            var src = new List<DataRow>(); srcPos = new Dictionary<DataRow, int>();
            if (srcList != null)
                for (int i = 0; i < srcList.Count; i++)
                    if (srcList[i] is DataRowView v) { src.Add(v.Row); srcPos[v.Row] = i; }
            foreach (var f in filters.ToList())
            {
                if (!Columns.Contains(f.Key)) continue;
                var c = f.Key; var t = f.Value;
                src = src.FindAll(r =>
                {
                    var v = Val(r, c.FieldName);
                    return Convert.ToString(v).StartsWith(t, StringComparison.CurrentCultureIgnoreCase) || DisplayText(c, v).StartsWith(t, StringComparison.CurrentCultureIgnoreCase);
                });
            }
            IEnumerable<DataRow> q = src;
            var cmp = ValueComparer.Instance;
            if (groupColumn != null)
            {
                var g = groupColumn.FieldName; var o = q.OrderBy(r => Val(r, g), cmp);
                if (sortColumn != null) { var s = sortColumn.FieldName; o = sortDesc ? o.ThenByDescending(r => Val(r, s), cmp) : o.ThenBy(r => Val(r, s), cmp); }
                q = o;
            }
            else if (sortColumn != null) { var s = sortColumn.FieldName; q = sortDesc ? q.OrderByDescending(r => Val(r, s), cmp) : q.OrderBy(r => Val(r, s), cmp); }
            rows = q.ToList(); handleOf = null;
            BuildGroups();
            ComputeSummaries();
            RestoreFocus(cm);
        }

        void BuildGroups()
        {
            disp = new List<int>(rows.Count + 8); groups = new List<Group>(); posOf = null;
            if (groupColumn == null) { for (int i = 0; i < rows.Count; i++) disp.Add(i); return; }
            posOf = new int[rows.Count]; Group g = null;
            for (int i = 0; i < rows.Count; i++)
            {
                var k = Val(rows[i], groupColumn.FieldName);
                if (g == null || ValueComparer.Instance.Compare(k, g.Key) != 0) { g = new Group { Key = k, Start = i }; groups.Add(g); disp.Add(-groups.Count); }
                g.Count++; posOf[i] = disp.Count; disp.Add(i);
            }
            foreach (var gr in groups)
            {
                var part = rows.GetRange(gr.Start, gr.Count);
                foreach (var it in GroupSummary) if (it.SummaryType != SummaryItemType.Custom) gr.Values[it] = Compute(it, part, gr.Start, false);
                foreach (var it in GroupSummary) if (it.SummaryType == SummaryItemType.Custom) gr.Values[it] = Compute(it, part, gr.Start, false);
            }
        }

        void ComputeSummaries()
        {
            foreach (var c in Columns) if (c.SummaryItem.SummaryType != SummaryItemType.Custom) c.SummaryItem.value = Compute(c.SummaryItem, rows, 0, true);
            foreach (var c in Columns) if (c.SummaryItem.SummaryType == SummaryItemType.Custom) c.SummaryItem.value = Compute(c.SummaryItem, rows, 0, true);
        }

        object Compute(GridSummaryItem it, List<DataRow> rs, int first, bool total)
        {
            var f = it.FieldName;
            switch (it.SummaryType)
            {
                case SummaryItemType.None: return null;
                case SummaryItemType.Count: return rs.Count;
                case SummaryItemType.Custom:
                    if (CustomSummaryCalculate == null) return null;
                    var a = new CustomSummaryEventArgs(it, CustomSummaryProcess.Start, Invalid, null) { IsTotalSummary = total };
                    CustomSummaryCalculate(this, a); var tv = a.TotalValue;
                    for (int i = 0; i < rs.Count; i++) { a = new CustomSummaryEventArgs(it, CustomSummaryProcess.Calculate, first + i, Val(rs[i], f)) { TotalValue = tv, IsTotalSummary = total }; CustomSummaryCalculate(this, a); tv = a.TotalValue; }
                    a = new CustomSummaryEventArgs(it, CustomSummaryProcess.Finalize, Invalid, null) { TotalValue = tv, IsTotalSummary = total };
                    CustomSummaryCalculate(this, a); return a.TotalValue;
            }
            var vals = rs.Select(r => Val(r, f)).Where(v => v != null && !(v is DBNull)).ToList();
            if (it.SummaryType == SummaryItemType.Min) return vals.Count == 0 ? null : vals.OrderBy(v => v, ValueComparer.Instance).First();
            if (it.SummaryType == SummaryItemType.Max) return vals.Count == 0 ? null : vals.OrderBy(v => v, ValueComparer.Instance).Last();
            decimal sum = 0; int n = 0;
            foreach (var v in vals) try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; } catch { }
            if (it.SummaryType == SummaryItemType.Average) return n == 0 ? (object)null : sum / n;
            return sum;
        }

        void RestoreFocus(CurrencyManager cm)
        {
            int prev = focused, h = -1;
            if (focusedRow != null) h = HandleOf(focusedRow);
            if (h < 0 && cm != null) try { if (cm.Position >= 0 && cm.Position < cm.Count && cm.Current is DataRowView drv) h = HandleOf(drv.Row); } catch { }
            if (prev == FilterRow && (OptionsView.ShowAutoFilterRow)) h = FilterRow;
            else if (h < 0) h = rows.Count == 0 ? Invalid : prev < 0 ? 0 : Math.Min(prev, rows.Count - 1);
            focused = h; focusedRow = h >= 0 ? rows[h] : null;
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        int HandleOf(DataRow r)
        {
            if (handleOf == null) { handleOf = new Dictionary<DataRow, int>(rows.Count); for (int i = 0; i < rows.Count; i++) handleOf[rows[i]] = i; }
            return r != null && handleOf.TryGetValue(r, out var h) ? h : -1;
        }

        // ---- public row API ----
        public int RowCount { get { EnsureRows(); return rows.Count; } }
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < rows.Count; }
        public DataRow GetDataRow(int rowHandle) { EnsureRows(); return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null; }
        public object GetRow(int rowHandle) { var r = GetDataRow(rowHandle); return r != null && srcPos.TryGetValue(r, out var p) && p < srcList.Count ? srcList[p] : null; }
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle) { var r = GetDataRow(rowHandle); return r != null && srcPos.TryGetValue(r, out var p) ? p : -1; }
        public int GetRowHandle(int dataSourceIndex) { EnsureRows(); foreach (var kv in srcPos) if (kv.Value == dataSourceIndex) return HandleOf(kv.Key); return Invalid; }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => Val(GetDataRow(rowHandle), fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns[fieldName]; var v = GetRowCellValue(rowHandle, fieldName); return c != null ? DisplayText(c, v) : Convert.ToString(v); }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) WriteCell(rowHandle, column.FieldName, column, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => WriteCell(rowHandle, fieldName, Columns[fieldName], value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        void WriteCell(int h, string field, GridColumn c, object v)
        {
            var r = GetDataRow(h); if (r == null) return;
            int i = r.Table.Columns.IndexOf(field); if (i < 0) return;
            try
            {
                var nv = ConvertTo(r.Table.Columns[i].DataType, v);
                if (Equals(r[i], nv)) return;
                r[i] = nv;
            }
            catch (Exception) { return; }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
        }
        static object ConvertTo(Type t, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (t.IsInstanceOfType(v)) return v;
            if (v is string s)
            {
                s = s.Trim(); if (s == "") return DBNull.Value;
                if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
                if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), t, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
        }

        public int FocusedRowHandle
        {
            get { EnsureRows(); return focused; }
            set { EnsureRows(); if (value == focused && (value < 0 || (value < rows.Count && rows[value] == focusedRow))) return; if (value >= rows.Count || (value < 0 && value != FilterRow && -value - 1 >= groups.Count)) return; SetFocus(value, false, false); }
        }
        void SetFocus(int h, bool fromGrid, bool fromCurrency)
        {
            int prev = focused;
            focused = h; focusedRow = h >= 0 && h < rows.Count ? rows[h] : null;
            if (!fromCurrency) SyncCurrency();
            if (!fromGrid) PushFocusToGrid();
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }
        void SyncCurrency()
        {
            var cm = GridControl?.Currency;
            if (cm == null || focusedRow == null || !srcPos.TryGetValue(focusedRow, out var p) || cm.Position == p || p >= cm.Count) return;
            inCurrency = true;
            try { cm.Position = p; } catch { } finally { inCurrency = false; }
        }
        internal void CurrencyPositionChanged()
        {
            if (inCurrency) return;
            var cm = GridControl.Currency; EnsureRows();
            try { if (cm.Position >= 0 && cm.Position < cm.Count && cm.Current is DataRowView drv) { int h = HandleOf(drv.Row); if (h >= 0 && h != focused) SetFocus(h, false, true); } } catch { }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? DisplayColumns().FirstOrDefault();
            set { if (focusedColumn == value) return; var p = focusedColumn; focusedColumn = value; PushFocusToGrid(); FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(p, value)); }
        }
        public bool IsLastRow { get { var h = FocusedRowHandle; return h >= 0 && h == rows.Count - 1; } }
        public bool IsFirstRow => FocusedRowHandle == 0;
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { if (FocusedRowHandle < rows.Count - 1) FocusedRowHandle = Math.Max(0, focused + 1); }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = focused - 1; }
        public void MoveBy(int delta) { if (RowCount > 0) FocusedRowHandle = Math.Max(0, Math.Min(rows.Count - 1, Math.Max(0, focused) + delta)); }
        public void DeleteRow(int rowHandle) { CloseEditor(); var r = GetDataRow(rowHandle); if (r == null) return; r.Delete(); dataDirty = true; Schedule(); }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Select(GetDataRow).ToList()) r?.Delete(); dataDirty = true; Schedule(); }
        public void RefreshData() { dataDirty = true; Schedule(); }
        /// <summary>
        /// The row handle is ignored and the whole view is redrawn, whereas DevExpress RefreshRow
        /// updates just that row.
        /// </summary>
        public void RefreshRow(int rowHandle) => Invalidate();
        public override void LayoutChanged() => Schedule();
        /// <summary>
        /// BeginUpdate does nothing here, so changes made before EndUpdate still schedule
        /// refreshes, whereas DevExpress holds repainting until EndUpdate.
        /// </summary>
        public void BeginUpdate() { } public void EndUpdate() => Schedule();
        /// <summary>
        /// BeginDataUpdate here, and BeginSort below, are empty, so changes made in between are
        /// processed as they happen instead of waiting for EndDataUpdate or EndSort as in
        /// DevExpress.
        /// </summary>
        public void BeginDataUpdate() { } public void EndDataUpdate() { dataDirty = true; Schedule(); }
        public void BeginSort() { } public void EndSort() { dataDirty = true; Schedule(); }
        /// <summary>
        /// Both are empty, so every group stays expanded here, while DevExpress expands or
        /// collapses its group rows.
        /// </summary>
        public void ExpandAllGroups() { } public void CollapseAllGroups() { }
        /// <summary>
        /// PostEditor always reports success here, whereas DevExpress returns false when the edited
        /// value is not posted.
        /// </summary>
        public bool PostEditor() { CommitEdits(false); return true; }
        public void ShowEditor() { var g = GridControl?.Grid; if (IsMain && g.CurrentCell != null) g.BeginEdit(true); }
        public void HideEditor() { var g = GridControl?.Grid; if (IsMain) g.CancelEdit(); CloseOverlay(false); }
        public void UpdateCurrentRow() { CloseEditor(); try { GridControl?.Currency?.EndCurrentEdit(); } catch { } }
        /// <summary>
        /// Always true here, whereas DevExpress ValidateEditor runs the active editor's validation
        /// and can return false.
        /// </summary>
        public bool ValidateEditor() => true;

        /// <summary>The auto filter row's conditions as a DataView row filter.</summary>
        public string FilterPanelText
        {
            get
            {
                EnsureRows();
                var parts = new List<string>();
                foreach (var kv in filters)
                {
                    var dc = table?.Columns[kv.Key.FieldName]; if (dc == null) continue;
                    string f = "[" + dc.ColumnName.Replace("]", "\\]") + "]", t = kv.Value.Replace("'", "''");
                    t = string.Concat(t.Select(ch => ch == '*' || ch == '%' || ch == '[' || ch == ']' ? "[" + ch + "]" : ch.ToString()));
                    parts.Add((dc.DataType == typeof(string) ? f : "Convert(" + f + ", 'System.String')") + " LIKE '" + t + "%'");
                }
                return string.Join(" AND ", parts);
            }
        }
        /// <summary>
        /// ActiveFilterString gives the same DataView row-filter text and cannot be set, whereas in
        /// DevExpress it is a settable filter in its own criteria language.
        /// </summary>
        public string ActiveFilterString => FilterPanelText;
        public void ClearColumnsFilter() { filters.Clear(); dataDirty = true; Schedule(); }
        public void ClearSorting() { sortColumn = null; dataDirty = true; Schedule(); }
        public void SetAutoFilterValue(GridColumn column, string text)
        {
            if (string.IsNullOrEmpty(text)) filters.Remove(column); else filters[column] = text;
            dataDirty = true; Schedule();
        }
        public void SortBy(GridColumn column, bool descending) { sortColumn = column; sortDesc = descending; dataDirty = true; Schedule(); }
        public void GroupBy(GridColumn column) { groupColumn = column; dataDirty = true; Schedule(); }

        /// <summary>Cell text: a value-mapping editor (combo, look-up, check) first, then the column's DisplayFormat, then the editor's format.</summary>
        internal string DisplayText(GridColumn c, object v)
        {
            var ri = c?.ColumnEdit;
            if (ri != null && (IsMapping(ri) || (c.DisplayFormat.IsEmpty && (!ri.DisplayFormat.IsEmpty || (ri is RepositoryItemTextEdit te && te.Mask.UseMaskAsDisplayFormat && te.Mask.EditMask != "")))))
                try { return ri.GetDisplayText(v is DBNull ? null : v); } catch { }
            if (v == null || v is DBNull) return "";
            if (c != null && !c.DisplayFormat.IsEmpty) return FormatInfo.Format(c.DisplayFormat.FormatString, v);
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static bool IsMapping(RepositoryItem ri) => ri is RepositoryItemComboBox || ri is RepositoryItemLookUpEditBase || ri is RepositoryItemCheckEdit;

        // ---- layout ----
        public override void SaveLayoutToXml(string xmlFile)
        {
            if (!IsInitializing) Normalize();
            using (var w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("GridLayout");
                foreach (var c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("Name", c.Name ?? ""); w.WriteAttributeString("FieldName", c.FieldName);
                    w.WriteAttributeString("Visible", c.Visible ? "true" : "false"); w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteEndElement();
                }
                SaveExtra(w);
                w.WriteEndElement();
            }
        }
        internal virtual void SaveExtra(XmlWriter w) { }
        internal virtual void RestoreExtra(XmlElement root) { }
        /// <summary>Applies a file written by SaveLayoutToXml (columns matched by Name, else FieldName); other files are ignored.</summary>
        public override void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            try { doc.Load(xmlFile); } catch { return; }
            if (doc.DocumentElement?.Name != "GridLayout") return;
            BeginInit();
            try
            {
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("Column"))
                {
                    string name = e.GetAttribute("Name"), field = e.GetAttribute("FieldName");
                    var c = (name != "" ? Columns.ColumnByName(name) : null) ?? (field != "" ? Columns.ColumnByFieldName(field) : null);
                    if (c == null) continue;
                    if (int.TryParse(e.GetAttribute("Width"), out var w)) c.Width = w;
                    int.TryParse(e.GetAttribute("VisibleIndex"), out var vi);
                    if (e.GetAttribute("Visible") == "true") c.VisibleIndex = Math.Max(0, vi); else c.Visible = false;
                }
                RestoreExtra(doc.DocumentElement);
            }
            catch { }
            finally { EndInit(); }
        }

        // ---- export ----
        public void ExportToXls(string filePath) => Export(filePath);
        public void ExportToXlsx(string filePath) => Export(filePath);
        void Export(string filePath)
        {
            CommitEdits(false); EnsureRows();
            var cols = DisplayColumns();
            var data = new List<object[]>(rows.Count);
            foreach (var r in rows)
                data.Add(cols.Select(c =>
                {
                    var v = Val(r, c.FieldName); var ri = c.ColumnEdit;
                    if (IsMapping(ri)) return DisplayText(c, v);
                    return v is DBNull ? null : v;
                }).ToArray());
            object[] footer = OptionsView.ShowFooter && cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None)
                ? cols.Select(c => c.SummaryItem.value ?? c.SummaryItem.GetDisplayText(null)).ToArray() : null;
            XtraPrinting.XlsExport.Save(filePath, cols.Select(HeaderText).ToArray(), data, footer,
                cols.Select(c => XtraPrinting.XlsExport.ExcelFormat(ShownFormat(c))).ToArray(), cols.Select(c => c.Width).ToArray(),
                cols.Select(c => XtraPrinting.XlsExport.ExcelFormat(c.SummaryItem.DisplayFormat)).ToArray());
        }
        /// <summary>The number format a column's cells are shown with: its DisplayFormat, else its editor's numeric mask or DisplayFormat.</summary>
        static string ShownFormat(GridColumn c) => !c.DisplayFormat.IsEmpty || c.ColumnEdit == null ? c.DisplayFormat.FormatString
            : c.ColumnEdit is RepositoryItemTextEdit te && te.Mask.UseMaskAsDisplayFormat && te.Mask.MaskType == XtraEditors.Mask.MaskType.Numeric ? te.Mask.EditMask : c.ColumnEdit.DisplayFormat.FormatString;
        public void ExportToText(string filePath)
        {
            EnsureRows(); var cols = DisplayColumns();
            var lines = new List<string> { string.Join("\t", cols.Select(HeaderText)) };
            for (int i = 0; i < rows.Count; i++) lines.Add(string.Join("\t", cols.Select(c => DisplayText(c, Val(rows[i], c.FieldName)))));
            System.IO.File.WriteAllLines(filePath, lines, System.Text.Encoding.UTF8);
        }
    }

    /// <summary>Orders cell values: nulls first, then by the values' own ordering (numbers across types), else by text.</summary>
    internal class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();
        public int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (IsNum(a) && IsNum(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        static bool IsNum(object o) => o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte;
    }
}
