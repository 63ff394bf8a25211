// Stand-in for DevExpress DevExpress.XtraGrid.Views.Base and .Views.Grid (DevExpress is not available here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    /// <summary>A view of a GridControl's data.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl; int initCount;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; value?.Views.AddIfMissing(this); MarkDirty(true); }
        }
        public bool IsInitializing => initCount > 0;
        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0 && --initCount == 0) OnEndInit(); }
        protected virtual void OnEndInit() { }
        /// <summary>
        /// In this base class SaveLayoutToXml and RestoreLayoutFromXml do nothing, and RefreshData,
        /// Invalidate and LayoutChanged are empty as well, whereas a DevExpress view saves and
        /// restores its layout and these calls refresh or repaint it.
        /// </summary>
        public virtual void SaveLayoutToXml(string xmlFile) { }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }
        public virtual void RefreshData() { }
        public virtual void Invalidate() { }
        public virtual void LayoutChanged() { }
        internal virtual void MarkDirty(bool columns) { }
        public event EventHandler DataSourceChanged;
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        public event EventHandler Click, DoubleClick;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
    }

    /// <summary>
    /// ColumnView adds no members in this stub, unlike DevExpress, where it holds the columns,
    /// focused row, filtering and sorting that grid views share.
    /// </summary>
    public abstract class ColumnView : BaseView { }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds) { RowHandle = rowHandle; Graphics = graphics; Bounds = bounds; }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue, string displayText)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>State of a header being painted.</summary>
    public class HeaderObjectInfoArgs { public Utils.Drawing.ObjectState State { get; set; } public string Caption { get; set; } = ""; }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What a row indicator cell shows.</summary>
    public class IndicatorObjectInfoArgs { public string DisplayText { get; set; } = ""; public int ImageIndex { get; set; } = -1; }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class ViewOptions { internal Action Changed; protected void Set<T>(ref T f, T v) { if (Equals(f, v)) return; f = v; Changed?.Invoke(); } }
    public class GridOptionsView : ViewOptions
    {
        bool showFooter, showAutoFilterRow, showColumnHeaders = true, showIndicator = true, columnAutoWidth = true, showGroupPanel = true;
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowFilterPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowBands { get; set; } = true;
    }
    public class GridOptionsBehavior : ViewOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
    }
    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } public bool AutoFocusNewRow { get; set; } public bool AutoMoveRowFocus { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }
    public class GridOptionsDetail { public bool SmartDetailExpand { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowBandMoving { get; set; } = true; }
    public class OptionsLayoutColumns { public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; public bool StoreLayout { get; set; } = true; }
    public class OptionsLayoutGrid { public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns(); public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public bool StoreDataSettings { get; set; } = true; }
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds) : base(rowHandle, graphics, bounds) { }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GridColumn column, AppearanceObject appearance, Graphics graphics, Rectangle bounds) { Column = column; Appearance = appearance; Graphics = graphics; Bounds = bounds; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
}
