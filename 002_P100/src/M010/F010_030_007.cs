/*
 * Shows a stock and sales report in a grid, filtered by the export location, an optional
 * warehouse, an optional post season and a sheet-date range. The constructor builds the controls
 * and then runs InitData. InitData binds both picker editors to one BindingSource, sets the number
 * and sum formats and the menu handlers, and adds two cost columns only when a permission check
 * passes. Search runs LoadData, which builds a SQL condition and a parameter list, runs the report
 * procedure and binds its StorageSale table to the grid. Export sends whatever ds holds from the
 * last search. Errors in InitData and Search are shown in a message box and not rethrown.
 */
namespace P100.M010
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using MIVETRO.PublicModule;
    using P001;
    using P001.M010;
    using P001.M080;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F010_030_007 : ModuleControl
    {
        private GridColumn colAccDate;
        private GridColumn colAmount;
        private GridColumn colAreaCode;
        private GridColumn colAreaName;
        private GridColumn colBalQuantity;
        private GridColumn colBBTypeCode;
        private GridColumn colBBTypeName;
        private GridColumn colBeginDate;
        private GridColumn colBMTypeCode;
        private GridColumn colBMTypeName;
        private GridColumn colBrandCode;
        private GridColumn colBrandName;
        private GridColumn colBSTypeCode;
        private GridColumn colBSTypeName;
        private GridColumn colColor;
        private GridColumn colDecadeCode;
        private GridColumn colDivisionCode;
        private GridColumn colDivisionName;
        private GridColumn colEndDate;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        private GridColumn colGCodeCode;
        private GridColumn colGenderCode;
        private GridColumn colGoodsCode;
        private GridColumn colGoodsName;
        private GridColumn colLocCode;
        private GridColumn colLocName;
        private GridColumn colOnLineDate;
        private GridColumn colOrgCode;
        private GridColumn colOrgName;
        private GridColumn colPostSeasonCode;
        private GridColumn colPrice;
        private GridColumn colRegionCode;
        private GridColumn colRegionName;
        private GridColumn colSaleDiscPrice;
        private GridColumn colSeasonCode;
        private GridColumn colSeriesCode;
        private GridColumn colSeriesName;
        private GridColumn colShowOrder;
        private GridColumn colSizeCode;
        private GridColumn colStoCode;
        private GridColumn colStoName;
        private GridColumn colSumSaleQuantity;
        private GridColumn colUnit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        /// <summary>
        /// Shared by both picker editors as their DataSource. Each editor sets its own DataMember
        /// on it, over the FGT_Goods table of dsGoods.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private System.Windows.Forms.ContextMenuStrip cms;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private DataSet dsGoods = new DSF002();
        private GridControl gc_StockReport_1;
        private GridView gv_StockReport_1;
        private PopupContainerEditBase pcbe_StoCode;
        private PopupContainerEditBase pceb_Season;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private PanelControl panelControl1;
        private IContainer components = null;
        /// <summary>
        /// Rebuilt from scratch on every LoadData. It always starts with the location clause, so
        /// each added filter begins with " and".
        /// </summary>
        private string cond = string.Empty;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();

        public F010_030_007()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it overwrites designer values on the
            // controls created there, such as DecimalType and the editors' null DataSource.
            this.InitData();
        }

        private void InitData()
        {
            try
            {
                // Gives ds an empty set before any search, so LoadData's ds.Clear and Export have
                // an object to work on.
                this.ds = new DataSet();
                this.bsGoods.DataSource = this.dsGoods;
                this.bsGoods.DataMember = "FGT_Goods";
                // Both bounds default to the same User.DDate text, so a first search with no
                // changes covers that one date.
                this.deStartTime.Text = User.DDate.ToShortDateString();
                this.deEndTime.Text = User.DDate.ToShortDateString();
                this.pcbe_StoCode.DataSource = this.bsGoods;
                this.pcbe_StoCode.DataMember = "StoCode";
                // LoadData later looks up "StoID" in this editor's ValueList, the same name that
                // is listed first here.
                this.pcbe_StoCode.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
                this.pcbe_StoCode.PopupTypeStyle = PopupType.UC_STORAGE;
                this.pceb_Season.DataSource = this.bsGoods;
                this.pceb_Season.DataMember = "PostSeasonCode";
                this.pceb_Season.FieldsList = new Fields[] { new Fields("PostSeasonID", "ID"), new Fields("PostSeasonName", "Name"), new Fields("PostSeasonCode", "Code") };
                this.pceb_Season.PopupTypeStyle = PopupType.UC_PostSeason;
                // The same codes are passed to GetSumFormat below, so a cell and the sum of its
                // column use the same code.
                this.rite_Price.DecimalType = "1002";
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";
                this.gv_StockReport_1.OptionsView.ShowFooter = true;
                this.colBalQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
                this.colAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                // A null format falls back to an empty string and does not fail.
                this.colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                // Group rows reuse each column's footer sum type and format, so group subtotals
                // and grand totals look alike.
                this.gv_StockReport_1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(this.colBalQuantity.SummaryItem.SummaryType, "BalQuantity", this.colBalQuantity, this.colBalQuantity.SummaryItem.DisplayFormat), new GridGroupSummaryItem(this.colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, this.colAmount.SummaryItem.DisplayFormat) });
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                // Widened so the row numbers drawn by gv_CustomDrawRowIndicator fit.
                this.gv_StockReport_1.IndicatorWidth = 30;
                this.gv_StockReport_1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
                // The cost price and cost amount columns exist only when this check returns true.
                // Otherwise they are never added to the view.
                if (PermissionManage.Permission("100010061", false))
                {
                    GridColumn colBalAmount = new GridColumn();
                    GridColumn colBalPrice = new GridColumn();
                    colBalPrice.Caption = "成本单价";
                    colBalPrice.ColumnEdit = this.rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    // BalPrice takes 18 and BalAmount 20. Both cost columns are given places
                    // among the positions already held by the designer columns, such as Amount at
                    // 18 and EndDate at 20.
                    colBalPrice.VisibleIndex = 18;
                    colBalAmount.Caption = "成本金额";
                    colBalAmount.ColumnEdit = this.rite_Amount;
                    colBalAmount.FieldName = "BalAmount";
                    colBalAmount.Name = "colBalAmount";
                    colBalAmount.OptionsColumn.ReadOnly = true;
                    colBalAmount.Visible = true;
                    colBalAmount.VisibleIndex = 20;
                    colBalAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                    // Only BalAmount gets a group sum; BalPrice is shown per row with no total.
                    this.gv_StockReport_1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(colBalAmount.SummaryItem.SummaryType, "BalAmount", colBalAmount, colBalAmount.SummaryItem.DisplayFormat) });
                    this.gv_StockReport_1.Columns.Add(colBalAmount);
                    this.gv_StockReport_1.Columns.Add(colBalPrice);
                }
            }
            catch (Exception exception)
            {
                // Any step after the failing one is skipped, but the control is still created.
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Row handles are zero-based, so handle 0 shows "1". Negative handles keep their default
        /// text. ImageIndex -1 removes the indicator glyph on every row.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu exports and Export() use the same title string.
            this.ExportToSvc(this.gv_StockReport_1, "库存销售报表");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_StockReport_1, "库存销售报表");
        }

        public override void Export()
        {
            // Uses the whole ds from the last LoadData. Before any search it is the empty set made
            // in InitData.
            F001.Export("StorageSale", "库存销售报表", this.ds, null);
        }

        public override void Search()
        {
            try
            {
                // If the report call fails after ds.Clear, the grid stays bound to the cleared
                // earlier table and shows no rows.
                this.LoadData();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Returns an empty string for null and doubles each single quote, so O'Neil becomes
        /// O''Neil and stays inside the quoted literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// With location L1 and warehouse 5 picked and both dates blank, cond becomes "
        /// FOT_Location.LocID='L1' and FOT_Storage.StoID ='5'".
        /// </summary>
        private void LoadData()
        {
            this.parName = new ArrayList();
            this.parValue = new ArrayList();
            this.cond = " FOT_Location.LocID='" + EscapeSql(F001.ExportLocationID) + "'";
            // An empty ValueList means nothing was picked, so no warehouse clause is added.
            if (this.pcbe_StoCode.ValueList.Count != 0)
            {
                this.cond += " and FOT_Storage.StoID ='" + EscapeSql(this.pcbe_StoCode.ValueList["StoID"]) + "'";
            }
            if (this.pceb_Season.ValueList.Count != 0)
            {
                this.cond += " and FGD_PostSeasonType.ID ='" + EscapeSql(this.pceb_Season.ValueList["PostSeasonID"]) + "'";
            }
            // A blank date leaves that bound out of cond, yet the trimmed empty text is still sent
            // as @BeginDate or @EndDate below.
            if (this.deStartTime.Text.Trim() != "")
            {
                this.cond = this.cond + " and BRT_PosSheet.SheetDate >='" + EscapeSql(this.deStartTime.Text.Trim()) + "'";
            }
            if (this.deEndTime.Text.Trim() != "")
            {
                this.cond = this.cond + " and BRT_PosSheet.SheetDate <='" + EscapeSql(this.deEndTime.Text.Trim()) + "'";
            }
            // The dates go to the procedure twice: inside the condition text and again as their
            // own parameters.
            this.parName.Add("@QueryCond");
            this.parValue.Add(this.cond);
            this.parName.Add("@BeginDate");
            this.parValue.Add(this.deStartTime.Text.Trim());
            this.parName.Add("@EndDate");
            this.parValue.Add(this.deEndTime.Text.Trim());
            this.ds.Clear();
            this.ds = F001.ReturnReportDataSet("[Report_StorageSale]", this.parName, this.parValue, this.gv_StockReport_1, null);
            // When the call returns no tables, the grid keeps its earlier source. A missing
            // "StorageSale" table makes the indexer return null and leaves the grid with no data.
            if (this.ds.Tables.Count != 0)
            {
                this.gc_StockReport_1.DataSource = this.ds.Tables["StorageSale"];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a filter panel docked at the top and the grid filling the rest. It creates 44
        /// designer columns at VisibleIndex 0 to 43, and loads both pickers' ValueList from
        /// resources. InitData later changes DecimalType, the picker bindings and the sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(F010_030_007));
            this.gc_StockReport_1 = new GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_StockReport_1 = new GridView();
            this.colOrgCode = new GridColumn();
            this.colOrgName = new GridColumn();
            this.colRegionCode = new GridColumn();
            this.colRegionName = new GridColumn();
            this.colAreaCode = new GridColumn();
            this.colAreaName = new GridColumn();
            this.colLocCode = new GridColumn();
            this.colLocName = new GridColumn();
            this.colStoCode = new GridColumn();
            this.colStoName = new GridColumn();
            this.colGoodsCode = new GridColumn();
            this.colGCodeCode = new GridColumn();
            this.colGoodsName = new GridColumn();
            this.colColor = new GridColumn();
            this.colSizeCode = new GridColumn();
            this.colShowOrder = new GridColumn();
            this.colBalQuantity = new GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginDate = new GridColumn();
            this.colEndDate = new GridColumn();
            this.colSumSaleQuantity = new GridColumn();
            this.colSaleDiscPrice = new GridColumn();
            this.colAccDate = new GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colBrandCode = new GridColumn();
            this.colBrandName = new GridColumn();
            this.colDivisionCode = new GridColumn();
            this.colDivisionName = new GridColumn();
            this.colBBTypeCode = new GridColumn();
            this.colBBTypeName = new GridColumn();
            this.colBMTypeCode = new GridColumn();
            this.colBMTypeName = new GridColumn();
            this.colBSTypeCode = new GridColumn();
            this.colBSTypeName = new GridColumn();
            this.colSeriesCode = new GridColumn();
            this.colSeriesName = new GridColumn();
            this.colPostSeasonCode = new GridColumn();
            this.colDecadeCode = new GridColumn();
            this.colSeasonCode = new GridColumn();
            this.colGenderCode = new GridColumn();
            this.colOnLineDate = new GridColumn();
            this.colUnit = new GridColumn();
            this.colFabricCode = new GridColumn();
            this.colFabricName = new GridColumn();
            this.panelControl1 = new PanelControl();
            this.pceb_Season = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.deEndTime = new DateEdit();
            this.deStartTime = new DateEdit();
            this.pcbe_StoCode = new P001.M010.PopupContainerEditBase();
            this.labelControl3 = new LabelControl();
            ((ISupportInitialize)this.gc_StockReport_1).BeginInit();
            this.cms.SuspendLayout();
            ((ISupportInitialize)this.gv_StockReport_1).BeginInit();
            ((ISupportInitialize)this.rite_Quantity).BeginInit();
            ((ISupportInitialize)this.rite_Price).BeginInit();
            ((ISupportInitialize)this.rite_Amount).BeginInit();
            ((ISupportInitialize)this.rite_DateTime).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.pceb_Season.Properties).BeginInit();
            ((ISupportInitialize)this.deEndTime.Properties).BeginInit();
            ((ISupportInitialize)this.deStartTime.Properties).BeginInit();
            ((ISupportInitialize)this.pcbe_StoCode.Properties).BeginInit();
            base.SuspendLayout();
            this.gc_StockReport_1.ContextMenuStrip = this.cms;
            this.gc_StockReport_1.Dock = DockStyle.Fill;
            this.gc_StockReport_1.EmbeddedNavigator.Name = "";
            this.gc_StockReport_1.Location = new Point(0, 0x2e);
            this.gc_StockReport_1.MainView = this.gv_StockReport_1;
            this.gc_StockReport_1.Name = "gc_StockReport_1";
            this.gc_StockReport_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rite_Price, this.rite_Amount, this.rite_Quantity, this.rite_DateTime });
            this.gc_StockReport_1.Size = new Size(0x3f7, 584);
            this.gc_StockReport_1.TabIndex = 5;
            this.gc_StockReport_1.ViewCollection.AddRange(new BaseView[] { this.gv_StockReport_1 });
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.导出CsvToolStripMenuItem, this.导出ExcelToolStripMenuItem, this.清除表格样式ToolStripMenuItem });
            this.cms.Name = "cms";
            this.cms.Size = new Size(0x8f, 70);
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new Size(0x8e, 0x16);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(0x8e, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new Size(0x8e, 0x16);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.gv_StockReport_1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StockReport_1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_StockReport_1.Columns.AddRange(new GridColumn[] { this.colOrgCode, this.colOrgName, this.colRegionCode, this.colRegionName, this.colAreaCode, this.colAreaName, this.colLocCode, this.colLocName, this.colStoCode, this.colStoName, this.colGoodsCode, this.colGCodeCode, this.colGoodsName, this.colColor, this.colSizeCode, this.colShowOrder, this.colBalQuantity, this.colPrice, this.colAmount, this.colBeginDate, this.colEndDate, this.colSumSaleQuantity, this.colSaleDiscPrice, this.colAccDate, this.colBrandCode, this.colBrandName, this.colDivisionCode, this.colDivisionName, this.colBBTypeCode, this.colBBTypeName, this.colBMTypeCode, this.colBMTypeName, this.colBSTypeCode, this.colBSTypeName, this.colSeriesCode, this.colSeriesName, this.colPostSeasonCode, this.colDecadeCode, this.colSeasonCode, this.colGenderCode, this.colOnLineDate, this.colUnit, this.colFabricCode, this.colFabricName });
            this.gv_StockReport_1.GridControl = this.gc_StockReport_1;
            this.gv_StockReport_1.Name = "gv_StockReport_1";
            this.gv_StockReport_1.OptionsView.ColumnAutoWidth = false;
            this.gv_StockReport_1.OptionsView.ShowGroupPanel = false;
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            this.colRegionCode.Caption = "大区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            this.colRegionName.Caption = "大区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 3;
            this.colAreaCode.Caption = "地区编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 4;
            this.colAreaName.Caption = "地区名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 5;
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 7;
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 8;
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 9;
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 10;
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 11;
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 12;
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 13;
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 14;
            this.colShowOrder.Caption = "尺码排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 15;
            this.colBalQuantity.Caption = "库存数量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 0x10;
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            this.colPrice.Caption = "零售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 0x11;
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            this.colAmount.Caption = "零售金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 0x12;
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 0x13;
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 20;
            this.colSumSaleQuantity.Caption = "合计销售数量";
            this.colSumSaleQuantity.ColumnEdit = this.rite_Quantity;
            this.colSumSaleQuantity.FieldName = "SumSaleQuantity";
            this.colSumSaleQuantity.Name = "colSumSaleQuantity";
            this.colSumSaleQuantity.OptionsColumn.ReadOnly = true;
            this.colSumSaleQuantity.Visible = true;
            this.colSumSaleQuantity.VisibleIndex = 0x15;
            this.colSaleDiscPrice.Caption = "合计销售净价额";
            this.colSaleDiscPrice.ColumnEdit = this.rite_Amount;
            this.colSaleDiscPrice.FieldName = "SaleDiscPrice";
            this.colSaleDiscPrice.Name = "colSaleDiscPrice";
            this.colSaleDiscPrice.OptionsColumn.ReadOnly = true;
            this.colSaleDiscPrice.Visible = true;
            this.colSaleDiscPrice.VisibleIndex = 0x16;
            this.colAccDate.Caption = "首次进仓日期";
            this.colAccDate.ColumnEdit = this.rite_DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 0x17;
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 0x18;
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 0x19;
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 0x1a;
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 0x1b;
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 0x1c;
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 0x1d;
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 30;
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 0x1f;
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 0x20;
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 0x21;
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 0x22;
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 0x23;
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 0x24;
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 0x25;
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 0x26;
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 0x27;
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 40;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0x29;
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 0x2a;
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 0x2b;
            this.panelControl1.Controls.Add(this.pceb_Season);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pcbe_StoCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3f7, 0x2e);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            this.pceb_Season.DataMember = "";
            this.pceb_Season.DataSource = null;
            this.pceb_Season.FieldsList = null;
            this.pceb_Season.FilterString = "";
            this.pceb_Season.InitDataSet = null;
            this.pceb_Season.Location = new Point(0x250, 12);
            this.pceb_Season.Name = "pceb_Season";
            this.pceb_Season.PopupTypeStyle = PopupType.UC_PostSeason;
            this.pceb_Season.Properties.AppearanceDisabled.BackColor = Color.White;
            this.pceb_Season.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.pceb_Season.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Season.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_Season.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Season.Properties.PopupSizeable = false;
            this.pceb_Season.Properties.ShowDropDown = ShowDropDown.Never;
            this.pceb_Season.Properties.ShowPopupCloseButton = false;
            this.pceb_Season.Properties.ShowPopupShadow = false;
            this.pceb_Season.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_Season.Size = new Size(0x86, 0x17);
            this.pceb_Season.TabIndex = 0x5c;
            this.pceb_Season.Tag = "";
            this.pceb_Season.ValueList = (Hashtable)manager.GetObject("pceb_Season.ValueList");
            this.pceb_Season.WhereString = "";
            this.labelControl4.Location = new Point(0x21a, 0x10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x30, 14);
            this.labelControl4.TabIndex = 0x5b;
            this.labelControl4.Text = "发布季：";
            this.labelControl2.Location = new Point(180, 0x10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 70;
            this.labelControl2.Text = "结束日期：";
            this.labelControl1.Location = new Point(8, 0x10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 0x45;
            this.labelControl1.Text = "开始日期：";
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new Point(0xf6, 12);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deEndTime.Size = new Size(100, 0x17);
            this.deEndTime.TabIndex = 0x44;
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new Point(0x4a, 12);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deStartTime.Size = new Size(100, 0x17);
            this.deStartTime.TabIndex = 0x43;
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new Point(0x1a8, 12);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = PopupType.UC_STORAGE;
            this.pcbe_StoCode.Properties.AppearanceDisabled.BackColor = Color.White;
            this.pcbe_StoCode.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pcbe_StoCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_StoCode.Properties.PopupSizeable = false;
            this.pcbe_StoCode.Properties.ShowDropDown = ShowDropDown.Never;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new Size(100, 0x17);
            this.pcbe_StoCode.TabIndex = 0x42;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = (Hashtable)manager.GetObject("pcbe_StoCode.ValueList");
            this.pcbe_StoCode.WhereString = "";
            this.labelControl3.Location = new Point(0x166, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 0x3f;
            this.labelControl3.Text = "仓库编号：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gc_StockReport_1);
            base.Controls.Add(this.panelControl1);
            base.Name = "F010_030_007";
            base.Size = new Size(0x3f7, 0x276);
            ((ISupportInitialize)this.gc_StockReport_1).EndInit();
            this.cms.ResumeLayout(false);
            ((ISupportInitialize)this.gv_StockReport_1).EndInit();
            ((ISupportInitialize)this.rite_Quantity).EndInit();
            ((ISupportInitialize)this.rite_Price).EndInit();
            ((ISupportInitialize)this.rite_Amount).EndInit();
            ((ISupportInitialize)this.rite_DateTime).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.pceb_Season.Properties).EndInit();
            ((ISupportInitialize)this.deEndTime.Properties).EndInit();
            ((ISupportInitialize)this.deStartTime.Properties).EndInit();
            ((ISupportInitialize)this.pcbe_StoCode.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
