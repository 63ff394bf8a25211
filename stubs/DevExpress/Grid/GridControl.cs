// Stand-in for DevExpress DevExpress.XtraGrid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its DataSource through MainView (a GridView) in an inner virtual-mode DataGridView with a footer strip.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = -2147483647, AutoFilterRowHandle = -999997;
        internal readonly DataGridView Grid;
        internal readonly Panel Footer;
        object dataSource; string dataMember = ""; BaseView mainView;
        IBindingList hookedList; CurrencyManager hookedCm;
        int initCount; bool refreshPending;

        public GridControl()
        {
            Views = new ViewRepositoryCollection(this);
            Grid = new GridDataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, RowHeadersWidth = 30 };
            Grid.RowTemplate.Height = 20;
            Grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Footer = new FooterPanel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            Controls.Add(Grid); Controls.Add(Footer);
            Size = new Size(400, 200);
            Grid.CellValueNeeded += (s, e) => e.Value = View?.CellValue(e.RowIndex, e.ColumnIndex);
            Grid.CellValuePushed += (s, e) => View?.PushCell(e.RowIndex, e.ColumnIndex, e.Value);
            Grid.CellFormatting += (s, e) => View?.FormatCell(e);
            Grid.CellBeginEdit += (s, e) => { if (View == null) e.Cancel = true; else View.BeginCellEdit(e); };
            Grid.CellEndEdit += (s, e) => View?.EndCellEdit();
            Grid.CurrentCellChanged += (s, e) => View?.GridCurrentChanged();
            Grid.ColumnHeaderMouseClick += (s, e) => View?.HeaderClick(e);
            Grid.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Grid.Rows[e.RowIndex].Selected) try { Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex]; } catch { } };
            Grid.ColumnWidthChanged += (s, e) => View?.GridColumnWidthChanged(e.Column);
            Grid.ColumnDisplayIndexChanged += (s, e) => View?.GridColumnMoved();
            Grid.CellPainting += (s, e) => View?.PaintCell(e);
            Grid.Scroll += (s, e) => { Footer.Invalidate(); View?.CloseOverlay(true); };
            Grid.DoubleClick += (s, e) => { View?.RaiseDoubleClick(e); OnDoubleClick(e); };
            Grid.Click += (s, e) => { View?.RaiseClick(e); OnClick(e); };
            Grid.KeyDown += (s, e) => { View?.RaiseKeyDown(e); if (!e.Handled) OnKeyDown(e); };
            Grid.KeyPress += (s, e) => { View?.RaiseKeyPress(e); if (!e.Handled) OnKeyPress(e); };
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.DataError += (s, e) => { };
            Footer.Paint += (s, e) => View?.PaintFooter(e.Graphics);
        }

        internal GridView View => mainView as GridView;
        public ViewRepositoryCollection Views { get; }
        public ViewRepositoryCollection ViewCollection => Views;
        /// <summary>
        /// LevelTree nodes are only kept here, and no detail views are built from them, whereas
        /// DevExpress shows master-detail levels through its LevelTree.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>
        /// EmbeddedNavigator and UseEmbeddedNavigator are only stored, so no navigator bar ever
        /// appears here, while DevExpress draws one at the grid's bottom when UseEmbeddedNavigator
        /// is true.
        /// </summary>
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object ExternalRepository { get; set; }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// The setter ignores its value and the getter always gives MainView, whereas in DevExpress
        /// FocusedView can name a focused detail view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public bool IsLoading => initCount > 0;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                View?.CloseOverlay(true);
                mainView = value;
                if (value != null) { Views.AddIfMissing(value); value.GridControl = this; value.MarkDirty(true); if (dataSource != null && initCount == 0) value.RaiseDataSourceChanged(); }
                Grid.Columns.Clear();
                ScheduleRefresh();
            }
        }

        public object DataSource
        {
            get => dataSource;
            set { if (dataSource == value) return; dataSource = value; DataChanged(true); }
        }

        public string DataMember
        {
            get => dataMember;
            set { value = value ?? ""; if (dataMember == value) return; dataMember = value; DataChanged(true); }
        }

        void DataChanged(bool sourceChanged)
        {
            Rehook();
            foreach (BaseView v in Views) v.MarkDirty(false);
            if (sourceChanged) mainView?.RaiseDataSourceChanged();
            ScheduleRefresh();
        }

        /// <summary>The rows list the grid shows (a DataView or a BindingSource) and its currency manager, if the control has a BindingContext.</summary>
        internal IList GetList(out CurrencyManager cm)
        {
            cm = null;
            if (dataSource == null) return null;
            try
            {
                if (BindingContext != null && !(dataSource is DataSet && dataMember == ""))
                {
                    cm = BindingContext[dataSource, dataMember] as CurrencyManager;
                    if (cm != null) return cm.List;
                }
            }
            catch { cm = null; }
            try
            {
                if (dataSource is DataSet ds && dataMember == "") return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
                return ListBindingHelper.GetList(dataSource, dataMember) as IList;
            }
            catch { return null; }
        }

        internal static DataTable TableOf(IList list) => list is DataView dv ? dv.Table : list is BindingSource bs ? TableOf(bs.List) : null;

        void Rehook()
        {
            if (hookedList != null) hookedList.ListChanged -= OnListChanged;
            if (hookedCm != null) hookedCm.PositionChanged -= OnPositionChanged;
            hookedList = GetList(out hookedCm) as IBindingList;
            if (hookedList != null) hookedList.ListChanged += OnListChanged;
            if (hookedCm != null) hookedCm.PositionChanged += OnPositionChanged;
        }
        internal CurrencyManager Currency => hookedCm;

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            foreach (BaseView v in Views) v.MarkDirty(false);
            ScheduleRefresh();
        }

        void OnPositionChanged(object sender, EventArgs e) => View?.CurrencyPositionChanged();

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (dataSource != null) DataChanged(false); }

        internal void ScheduleRefresh()
        {
            if (refreshPending || initCount > 0) return;
            if (!IsHandleCreated) return;
            refreshPending = true;
            try { BeginInvoke((MethodInvoker)RefreshNow); } catch { refreshPending = false; }
        }

        internal void RefreshNow()
        {
            refreshPending = false;
            if (IsDisposed) return;
            if (View == null) { Grid.RowCount = 0; Grid.Columns.Clear(); Footer.Visible = false; return; }
            View.SyncDisplay();
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rehook(); RefreshNow(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) { Rehook(); ScheduleRefresh(); } }
        /// <summary>
        /// BeginUpdate and EndUpdate reuse the BeginInit counter here, so IsLoading also reads true
        /// between them and refreshes wait for EndUpdate, unlike DevExpress, where IsLoading tracks
        /// initialization.
        /// </summary>
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        /// <summary>
        /// Does nothing here, whereas DevExpress ForceInitialize finishes initialization at once;
        /// in this stub, columns and rows appear only when the view first rebuilds its rows.
        /// </summary>
        public void ForceInitialize() { }
        public void RefreshDataSource() { DataChanged(false); }
        /// <summary>
        /// Both exports write an Office Open XML workbook through the main GridView and do nothing
        /// when MainView is not a GridView, whereas DevExpress ExportToXls writes the older binary
        /// XLS format.
        /// </summary>
        public void ExportToXls(string path) => View?.ExportToXls(path);
        public void ExportToXlsx(string path) => View?.ExportToXls(path);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (hookedList != null) hookedList.ListChanged -= OnListChanged;
                if (hookedCm != null) hookedCm.PositionChanged -= OnPositionChanged;
                hookedList = null; hookedCm = null;
            }
            base.Dispose(disposing);
        }

        class GridDataGridView : DataGridView
        {
            public GridDataGridView() { DoubleBuffered = true; }
            // Enter and Tab reach the view's KeyDown (also from the cell editor) before the grid moves the focus.
            protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || keyData == Keys.Tab || base.IsInputKey(keyData);
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData == Keys.Enter || keyData == Keys.Tab) && IsCurrentCellInEditMode)
                {
                    EndEdit();
                    var e = new KeyEventArgs(keyData); OnKeyDown(e);
                    if (e.Handled) return true;
                }
                return base.ProcessDialogKey(keyData);
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.Handled) return true;
                var gc = Parent as GridControl;
                if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && gc?.View != null && gc.View.OptionsNavigation.EnterMoveNextColumn) return ProcessTabKey(Keys.Tab);
                return base.ProcessDataGridViewKey(e);
            }
        }
        class FooterPanel : Panel { public FooterPanel() { DoubleBuffered = true; ResizeRedraw = true; } }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
    public class GridControlNavigator { public string Name { get; set; } = ""; public bool Visible { get; set; } }
    public class GridLevelTree { public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>(); }
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> list = new List<BaseView>(); readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public BaseView this[int index] => list[index];
        public void Add(BaseView v) { AddIfMissing(v); }
        public void AddRange(BaseView[] views) { foreach (var v in views) AddIfMissing(v); }
        public bool Contains(BaseView v) => list.Contains(v);
        public void Remove(BaseView v) => list.Remove(v);
        internal void AddIfMissing(BaseView v) { if (v == null || list.Contains(v)) return; list.Add(v); v.GridControl = owner; }
        public IEnumerator<BaseView> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A total (footer or group) over the rows shown; SummaryValue is computed by the view.</summary>
    public class GridSummaryItem
    {
        SummaryItemType type = SummaryItemType.None; string fieldName = "", displayFormat = "";
        internal GridView View; internal object value;
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { type = summaryType; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? ""; }
        public SummaryItemType SummaryType { get => type; set { type = value; Changed(); } }
        public virtual string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string DisplayFormat { get => displayFormat; set { displayFormat = value ?? ""; Changed(); } }
        public object Tag { get; set; }
        public object SummaryValue { get { View?.EnsureRows(); return value; } }
        public void SetSummary(SummaryItemType summaryType, string displayFormat) { type = summaryType; this.displayFormat = displayFormat ?? ""; Changed(); }
        void Changed() => View?.SummaryChanged();
        public string GetDisplayText(object val, bool isFooter = true)
        {
            if (SummaryType == SummaryItemType.None) return "";
            if (val == null || val is DBNull) return SummaryType == SummaryItemType.Count ? "0" : SummaryType == SummaryItemType.Custom ? string.Format(DisplayFormat, "") : "";
            return Utils.FormatInfo.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, val);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal Columns.GridColumn Column;
        public override string FieldName { get => string.IsNullOrEmpty(base.FieldName) && Column != null ? Column.FieldName : base.FieldName; set => base.FieldName = value; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : IEnumerable<GridSummaryItem>
    {
        readonly List<GridSummaryItem> list = new List<GridSummaryItem>(); readonly GridView view;
        internal GridGroupSummaryItemCollection(GridView view) { this.view = view; }
        public int Count => list.Count;
        public GridSummaryItem this[int index] => list[index];
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName) { var i = new GridGroupSummaryItem(summaryType, fieldName, null, ""); Add(i); return i; }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, Columns.GridColumn showIn, string displayFormat) { var i = new GridGroupSummaryItem(summaryType, fieldName, showIn, displayFormat); Add(i); return i; }
        public void Add(GridSummaryItem item) { item.View = view; list.Add(item); view.SummaryChanged(); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(GridSummaryItem item) { list.Remove(item); view.SummaryChanged(); }
        public void Clear() { list.Clear(); view.SummaryChanged(); }
        public IEnumerator<GridSummaryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Menu { internal static class _Ns { } }
namespace DevExpress.XtraGrid.Views.Base.Handler { internal static class _Ns { } }
