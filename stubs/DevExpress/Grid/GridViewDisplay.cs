// Stand-in for DevExpress DevExpress.XtraGrid.Views.Grid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    // The main view drives the GridControl's inner DataGridView (virtual mode): display row 0 is the auto filter row
    // when shown, then group rows (negative handles) and data rows.
    public partial class GridView
    {
        bool syncing; int editRow = -1, editCol = -1;
        BaseEdit overlay; int ovHandle; GridColumn ovCol;
        DataGridView G => GridControl.Grid;
        int FilterOffset => OptionsView.ShowAutoFilterRow ? 1 : 0;
        GridColumn Col(int ci) => ci >= 0 && ci < G.Columns.Count ? G.Columns[ci].Tag as GridColumn : null;
        bool IsCheck(GridColumn c) => c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && table?.Columns[c.FieldName]?.DataType == typeof(bool));

        int HandleAt(int ri)
        {
            if (FilterOffset == 1 && ri == 0) return FilterRow;
            int i = ri - FilterOffset;
            return i >= 0 && i < disp.Count ? disp[i] : Invalid;
        }
        int DisplayIndexOf(int h)
        {
            if (h == FilterRow) return FilterOffset == 1 ? 0 : -1;
            if (h >= 0 && h < rows.Count) return (posOf != null ? posOf[h] : h) + FilterOffset;
            if (h < 0 && h != Invalid) { int i = disp.IndexOf(h); return i < 0 ? -1 : i + FilterOffset; }
            return -1;
        }

        internal void SyncDisplay()
        {
            var g = G; EnsureRows();
            syncing = true;
            try
            {
                var cols = DisplayColumns();
                bool same = g.Columns.Count == cols.Count;
                for (int i = 0; same && i < cols.Count; i++) same = g.Columns[i].Tag == cols[i] && (g.Columns[i] is DataGridViewCheckBoxColumn) == IsCheck(cols[i]);
                if (!same)
                {
                    CloseOverlay(true);
                    g.RowCount = 0; g.Columns.Clear();
                    foreach (var c in cols)
                    {
                        var dc = IsCheck(c) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Tag = c; dc.SortMode = DataGridViewColumnSortMode.Programmatic; dc.MinimumWidth = 5;
                        g.Columns.Add(dc);
                    }
                }
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                float scale = Math.Min(1f, 60000f / Math.Max(1, cols.Sum(c => c.Width)));
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i]; var dc = g.Columns[i];
                    dc.HeaderText = HeaderText(c);
                    dc.FillWeight = Math.Max(1f, c.Width * scale);
                    if (!OptionsView.ColumnAutoWidth) dc.Width = c.Width;
                    dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    dc.HeaderCell.SortGlyphDirection = c == sortColumn ? (sortDesc ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
                    var t = table?.Columns[c.FieldName]?.DataType;
                    bool right = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far || (c.ColumnEdit?.Appearance.TextOptions.HAlignment == HorzAlignment.Far)
                        || (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default && !IsMapping(c.ColumnEdit) && t != null && t != typeof(bool) && (t.IsPrimitive || t == typeof(decimal)));
                    dc.DefaultCellStyle.Alignment = right ? DataGridViewContentAlignment.MiddleRight : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                }
                int lines = cols.Count == 0 ? 1 : cols.Max(c => HeaderText(c).Split('\n').Length);
                g.ColumnHeadersHeight = lines * (g.Font.Height + 3) + 6;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders || this is BandedGrid.BandedGridView;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                if (indicatorWidth > 4) g.RowHeadersWidth = indicatorWidth;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.AllowUserToOrderColumns = !(this is BandedGrid.BandedGridView) && OptionsCustomization.AllowColumnMoving;
                int n = cols.Count == 0 ? 0 : disp.Count + FilterOffset;
                if (g.RowCount != n) g.RowCount = n;
                if (n > 0) try { g.Rows[0].Frozen = FilterOffset == 1; } catch { }
                PushFocusToGrid();
                g.Invalidate();
                var f = GridControl.Footer;
                f.Height = g.RowTemplate.Height + 4; f.Visible = OptionsView.ShowFooter; f.Invalidate();
            }
            finally { syncing = false; }
        }

        void PushFocusToGrid()
        {
            if (!IsMain || !GridControl.IsHandleCreated || dataDirty) return;
            var g = G; int di = DisplayIndexOf(focused);
            if (di < 0 || di >= g.RowCount || g.ColumnCount == 0) return;
            int ci = focusedColumn != null ? g.Columns.Cast<DataGridViewColumn>().ToList().FindIndex(x => x.Tag == focusedColumn) : g.CurrentCell?.ColumnIndex ?? 0;
            if (ci < 0) ci = 0;
            if (g.CurrentCell != null && g.CurrentCell.RowIndex == di && g.CurrentCell.ColumnIndex == ci) return;
            bool s = syncing; syncing = true;
            try { g.CurrentCell = g[ci, di]; } catch { } finally { syncing = s; }
        }

        internal void GridCurrentChanged()
        {
            if (syncing) return;
            var cc = G.CurrentCell; if (cc == null) return;
            CloseOverlay(true);
            int h = HandleAt(cc.RowIndex);
            if (h != focused || (h >= 0 && rows[h] != focusedRow)) SetFocus(h, true, false);
            var c = Col(cc.ColumnIndex);
            if (c != focusedColumn) { var p = focusedColumn; focusedColumn = c; FocusedColumnChanged?.Invoke(this, new Base.FocusedColumnChangedEventArgs(p, c)); }
        }

        internal object CellValue(int ri, int ci)
        {
            EnsureRows();
            var c = Col(ci); if (c == null) return null;
            bool chk = G.Columns[ci] is DataGridViewCheckBoxColumn;
            int h = HandleAt(ri);
            if (h == FilterRow) return chk ? (object)false : filters.TryGetValue(c, out var t) ? t : null;
            if (h == Invalid) return null;
            if (h < 0) return chk ? (object)false : GroupCellText(-h - 1, c, ci);
            var v = Val(rows[h], c.FieldName);
            if (!chk) return v;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) return Equals(v, ce.ValueChecked) || (v != null && Convert.ToString(v) == Convert.ToString(ce.ValueChecked));
            return v is bool b && b;
        }

        string GroupCellText(int gi, GridColumn c, int ci)
        {
            if (gi >= groups.Count) return "";
            var gr = groups[gi];
            var texts = GroupSummary.Where(it => it.SummaryType != SummaryItemType.None && ((it as GridGroupSummaryItem)?.ShowInGroupColumnFooter ?? Columns[it.FieldName]) == c)
                .Select(it => it.GetDisplayText(gr.Values.TryGetValue(it, out var v) ? v : null)).ToList();
            var s = string.Join(" ", texts);
            if (ci != 0) return s;
            var head = groupColumn.GetCaption() + ": " + DisplayText(groupColumn, gr.Key) + " (" + gr.Count + ")";
            return s == "" ? head : head + "  " + s;
        }

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var c = Col(e.ColumnIndex); if (c == null || e.RowIndex < 0) return;
            bool chk = G.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            int h = HandleAt(e.RowIndex);
            if (h == FilterRow) { e.CellStyle.BackColor = Color.FromArgb(235, 242, 255); return; }
            if (h < 0) { e.CellStyle.BackColor = Color.Gainsboro; return; }
            var raw = e.Value;
            if (!chk && !(e.RowIndex == editRow && e.ColumnIndex == editCol)) { e.Value = DisplayText(c, raw); e.FormattingApplied = true; }
            if (RowCellStyle == null && CustomDrawCell == null) return;
            var ap = new AppearanceObject();
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, c, ap));
            CustomDrawCell?.Invoke(this, new Base.RowCellCustomDrawEventArgs(h, c, ap, raw, Convert.ToString(e.Value)));
            if (!ap.BackColor.IsEmpty) { e.CellStyle.BackColor = ap.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(ap.BackColor, 0.1f); }
            if (!ap.ForeColor.IsEmpty) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.Font != null) e.CellStyle.Font = ap.Font;
        }

        bool CanEdit(GridColumn c)
        {
            var dc = table?.Columns[c.FieldName];
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly
                && !(c.ColumnEdit?.ReadOnly ?? false) && dc != null && !dc.ReadOnly && dc.Expression == "";
        }

        internal void BeginCellEdit(DataGridViewCellCancelEventArgs e)
        {
            var c = Col(e.ColumnIndex); int h = HandleAt(e.RowIndex);
            bool chk = G.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            if (c == null || (h == FilterRow && chk) || (h != FilterRow && (h < 0 || !CanEdit(c)))) { e.Cancel = true; return; }
            if (h >= 0 && !chk && c.ColumnEdit != null && c.ColumnEdit.EditorType != typeof(TextEdit)) { e.Cancel = true; ShowOverlay(h, c, e.RowIndex, e.ColumnIndex); return; }
            editRow = e.RowIndex; editCol = e.ColumnIndex;
        }
        internal void EndCellEdit() { editRow = editCol = -1; }

        internal void PushCell(int ri, int ci, object value)
        {
            var c = Col(ci); int h = HandleAt(ri); if (c == null) return;
            if (h == FilterRow) { SetAutoFilterValue(c, Convert.ToString(value)?.Trim()); return; }
            if (h < 0) return;
            object v = value;
            if (G.Columns[ci] is DataGridViewCheckBoxColumn) v = c.ColumnEdit is RepositoryItemCheckEdit ce ? (value is bool b && b ? ce.ValueChecked : ce.ValueUnchecked) : value;
            else if (c.ColumnEdit != null && value is string s) v = c.ColumnEdit.ParseEditText(s);
            WriteCell(h, c.FieldName, c, v);
        }

        void ShowOverlay(int h, GridColumn c, int ri, int ci)
        {
            CloseOverlay(true);
            var g = G; var r = g.GetCellDisplayRectangle(ci, ri, false);
            if (r.Width <= 0) return;
            BaseEdit ed;
            try { ed = c.ColumnEdit.CreateEditor(); } catch { return; }
            var v = GetRowCellValue(h, c);
            ed.EditValue = v is DBNull ? null : v;
            ed.Bounds = r;
            overlay = ed; ovHandle = h; ovCol = c;
            ed.EditValueChanged += (s, a) => { if (overlay == ed) WriteCell(ovHandle, ovCol.FieldName, ovCol, ed.EditValue); };
            ed.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter || a.KeyCode == Keys.Escape) { a.Handled = true; CloseOverlay(a.KeyCode == Keys.Enter); g.Focus(); } };
            ed.Leave += (s, a) => { if (overlay == ed) CloseOverlay(true); };
            g.Controls.Add(ed); ed.Focus();
        }

        internal void CloseOverlay(bool commit)
        {
            var ed = overlay; if (ed == null) return;
            overlay = null;
            if (commit) WriteCell(ovHandle, ovCol.FieldName, ovCol, ed.EditValue);
            ed.Visible = false;
            try { G.BeginInvoke((MethodInvoker)(() => { ed.Parent?.Controls.Remove(ed); ed.Dispose(); })); } catch { }
        }

        void CommitEdits(bool close)
        {
            if (!IsMain) return;
            var g = G;
            if (g.IsCurrentCellInEditMode) { try { if (close) g.EndEdit(); else g.CommitEdit(DataGridViewDataErrorContexts.Commit); } catch { } }
            if (overlay != null) { if (close) CloseOverlay(true); else WriteCell(ovHandle, ovCol.FieldName, ovCol, overlay.EditValue); }
        }
        public void CloseEditor() => CommitEdits(true);

        /// <summary>
        /// A right click on a header shows a fixed menu with built-in captions. Unlike DevExpress,
        /// no PopupMenuShowing event is raised here, so handlers cannot change this menu. The menu
        /// is also skipped entirely whenever the grid already has a ContextMenuStrip.
        /// </summary>
        internal void HeaderClick(DataGridViewCellMouseEventArgs e)
        {
            var c = Col(e.ColumnIndex); if (c == null) return;
            if (e.Button == MouseButtons.Left && OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort)
                SortBy(c, sortColumn == c && !sortDesc);
            else if (e.Button == MouseButtons.Right && OptionsMenu.EnableColumnMenu && G.ContextMenuStrip == null)
            {
                var m = new ContextMenuStrip();
                m.Items.Add("升序排序", null, (s, a) => SortBy(c, false));
                m.Items.Add("降序排序", null, (s, a) => SortBy(c, true));
                m.Items.Add("清除排序", null, (s, a) => ClearSorting());
                if (OptionsView.ShowGroupPanel && OptionsCustomization.AllowGroup)
                    m.Items.Add(groupColumn == c ? "取消分组" : "按此列分组", null, (s, a) => GroupBy(groupColumn == c ? null : c));
                m.Items.Add("隐藏此列", null, (s, a) => c.Visible = false);
                var hidden = Columns.Where(x => !x.Visible && x.FieldName != "" && x.OptionsColumn.ShowInCustomizationForm).ToList();
                if (hidden.Count > 0)
                {
                    var sub = new ToolStripMenuItem("显示列");
                    foreach (var x in hidden) sub.DropDownItems.Add(x.GetCaption(), null, (s, a) => x.Visible = true);
                    m.Items.Add(sub);
                }
                if (filters.Count > 0) m.Items.Add("清除筛选", null, (s, a) => ClearColumnsFilter());
                m.Show(Cursor.Position);
            }
        }

        internal void GridColumnWidthChanged(DataGridViewColumn dc)
        {
            if (syncing || !(dc.Tag is GridColumn c) || OptionsView.ColumnAutoWidth) return;
            c.Width = dc.Width;
        }
        internal void GridColumnMoved()
        {
            if (syncing || this is BandedGrid.BandedGridView) return;
            var order = G.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex).Select(x => x.Tag as GridColumn).ToList();
            for (int i = 0; i < order.Count; i++) if (order[i] != null) order[i].orderKey = i;
            Schedule();
        }

        internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0) return;
            int h = HandleAt(e.RowIndex);
            var a = new RowIndicatorCustomDrawEventArgs(h, e.Graphics, e.CellBounds);
            CustomDrawRowIndicator?.Invoke(this, a);
            if (a.Handled) { e.Handled = true; return; }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            if (!string.IsNullOrEmpty(a.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, G.Font, e.CellBounds, SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        internal void PaintFooter(Graphics gr)
        {
            var g = G; var fr = GridControl.Footer.ClientRectangle;
            gr.Clear(SystemColors.Control);
            gr.DrawLine(SystemPens.ControlDark, 0, 0, fr.Width, 0);
            EnsureRows();
            for (int i = 0; i < g.Columns.Count; i++)
            {
                var c = g.Columns[i].Tag as GridColumn; var r = g.GetColumnDisplayRectangle(i, false);
                if (c == null || r.Width <= 0) continue;
                var b = new Rectangle(r.X + 1, 2, r.Width - 2, fr.Height - 4);
                var ap = new AppearanceObject();
                if (CustomDrawFooterCell != null) { var a = new FooterCellCustomDrawEventArgs(c, ap, gr, b); CustomDrawFooterCell(this, a); if (a.Handled) continue; }
                var text = c.SummaryItem.GetDisplayText(c.SummaryItem.value);
                if (!ap.BackColor.IsEmpty) using (var br = new SolidBrush(ap.BackColor)) gr.FillRectangle(br, b);
                if (text == "") continue;
                gr.DrawRectangle(SystemPens.ControlDark, b);
                TextRenderer.DrawText(gr, text, g.Font, b, ap.ForeColor.IsEmpty ? SystemColors.ControlText : ap.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        public override void Invalidate() { if (IsMain && GridControl.IsHandleCreated) { G.Invalidate(); GridControl.Footer.Invalidate(); } }
        /// <summary>
        /// Unlike DevExpress, where group rows can be selected and returned as negative handles,
        /// this stub leaves out group rows. It also sorts the handles in ascending order. When
        /// nothing is selected, or the view is not the main one, it returns only the focused row,
        /// or an empty array if the focused handle is negative.
        /// </summary>
        public int[] GetSelectedRows()
        {
            EnsureRows();
            if (OptionsSelection.MultiSelect && IsMain && GridControl.IsHandleCreated)
            {
                var l = new List<int>();
                foreach (DataGridViewRow r in G.SelectedRows) { int h = HandleAt(r.Index); if (h >= 0) l.Add(h); }
                if (l.Count > 0) { l.Sort(); return l.ToArray(); }
            }
            return focused >= 0 ? new[] { focused } : new int[0];
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>
        /// Unlike DevExpress, where SelectRow works only when multiple selection is enabled, this
        /// stub marks the grid row as selected whatever OptionsSelection.MultiSelect holds. It does
        /// nothing when the view is not the main one or the handle is not currently displayed.
        /// </summary>
        public void SelectRow(int rowHandle) { int di = DisplayIndexOf(rowHandle); if (IsMain && di >= 0 && di < G.RowCount) G.Rows[di].Selected = true; }
        public void UnselectRow(int rowHandle) { int di = DisplayIndexOf(rowHandle); if (IsMain && di >= 0 && di < G.RowCount) G.Rows[di].Selected = false; }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectAll() { if (IsMain) G.SelectAll(); }
        public void ClearSelection() { if (IsMain) G.ClearSelection(); }
    }
}
