/*
 * Shows a read-only stock grid filled from the report procedure "Report_StockReport_1" through
 * F001.ReturnReportDataSet. The constructor builds the designer controls and then InitData binds
 * the popup editors, sets number formats and totals, hooks up the menu and row-number drawing, and
 * adds two cost columns only when a permission check passes. Search and AdvancedSearch both build
 * a condition string and send it as @query, followed by the same four other parameters, in two
 * parallel lists. The DataSet each search returns is kept in ds, which Export reads and the grid
 * displays.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using MIVETRO.PublicModule;
using ClientUtility;
using ImageUtil;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using ClientSys;
using RemotingUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevReport;
using DevExpress.XtraPivotGrid;

namespace P100.M010
{
    /// <summary>
    /// 实时区域库存分布报表
    /// </summary>
    public class F010_030_001 : ModuleControl
    {
        /// <summary>
        /// Binds to the FGT_Goods table of dsGoods and is the shared data source of both popup
        /// editors set up in InitData.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel lists: the value at index i belongs to the parameter
        /// name at index i. Both are rebuilt on every search.
        /// </summary>
        System.Collections.ArrayList parName = new System.Collections.ArrayList();
        System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;
        private DevExpress.XtraGrid.GridControl gc_StockReport_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_StockReport_1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
        private DevExpress.XtraGrid.Columns.GridColumn colPostSeasonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDecadeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeasonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGenderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOnLineDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls it
        /// creates.
        /// </summary>
        public F010_030_001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 初始化数据。
        /// </summary>
        private void InitData()
        {
            try
            {
                // Gives ds an empty DataSet, so Export and the ds.Clear() calls have an object
                // before the first search runs.
                this.ds = new DataSet();

                //仓库
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // The StoID field is what LoadData later reads from ValueList["StoID"] to fill
                // @StoID.
                pcbe_StoCode.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("StoID", "StoID"),new P001.M010.Fields("StoCode", "StoCode"), new P001.M010.Fields("StoName", "StoName") };
                pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.仓库;

                pceb_Fabirc.DataSource = bsGoods;
                // The "Fabirc" spelling must match the field names listed in FieldsList on the
                // next line.
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("FabircID", "ID"), new P001.M010.Fields("FabircName", "Name"), new P001.M010.Fields("FabircCode", "Code") };
                pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.面料;

                // These codes replace the empty DecimalType values set in the designer. Quantity
                // uses "1001" and amount uses "1003", the same codes passed to GetSumFormat below.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                //库存数量合计项，
                this.gv_StockReport_1.OptionsView.ShowFooter = true;
                this.colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The ?? "" gives an empty format string when no sum format is found for the code.
                colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                // The group summaries reuse each column's footer sum type and format, so group
                // rows and the footer show totals the same way.
                this.gv_StockReport_1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colBalQuantity.SummaryItem.SummaryType, "BalQuantity", this.colBalQuantity, colBalQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, colAmount.SummaryItem.DisplayFormat)
                });
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                // Widens the indicator column so it has room for the row numbers that
                // gv_CustomDrawRowIndicator writes.
                gv_StockReport_1.IndicatorWidth = 30;
                gv_StockReport_1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
                // The cost columns are created here instead of in the designer. Without this
                // permission they never exist in the grid, so grid exports leave them out as well.
                if (PermissionManage.Permission("100010040", false))
                {
                    DevExpress.XtraGrid.Columns.GridColumn colBalAmount = new GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colBalPrice = new GridColumn();
                    colBalPrice.Caption = "成本单价";
                    colBalPrice.ColumnEdit = rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 18;
                    colBalAmount.Caption = "成本金额";
                    colBalAmount.ColumnEdit = rite_Amount;
                    colBalAmount.FieldName = "BalAmount";
                    colBalAmount.Name = "colBalAmount";
                    colBalAmount.OptionsColumn.ReadOnly = true;
                    colBalAmount.Visible = true;
                    colBalAmount.VisibleIndex = 20;
                    colBalAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Only BalAmount gets a group sum. BalPrice is shown per row with no total.
                    this.gv_StockReport_1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colBalAmount.SummaryItem.SummaryType, "BalAmount", colBalAmount, colBalAmount.SummaryItem.DisplayFormat),
                    });
                    this.gv_StockReport_1.Columns.Add(colBalAmount);
                    this.gv_StockReport_1.Columns.Add(colBalPrice);
                }
            }
            catch (Exception e)
            {
                // Any setup failure is shown as the full exception text, and the control stays
                // open with whatever setup finished before the error.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Row handles are zero-based, so handle 0 is shown as "1" and handle 4 as "5". Negative
        /// handles keep their default text. ImageIndex -1 removes the indicator glyph on every row.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int Rowhandle = e.RowHandle;
            if (Rowhandle >= 0)
            {
                Rowhandle = Rowhandle + 1;
                e.Info.DisplayText = Rowhandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the rows and columns currently in the grid view, under the given title.
            this.ExportToSvc(gv_StockReport_1, "实时区域库存分布报表-明细");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_StockReport_1, "实时区域库存分布报表-明细");
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the ds from the most recent search. Before any search this is the empty
            // DataSet created in InitData.
            F001.Export("StockReport_1", "实时区域库存分布报表-明细", ds, null);
        }
        /// <summary>
        /// 简单搜索。
        /// </summary>
        public override void Search()
        {
            try
            {
                // Any exception from building the condition or loading data is shown in a message
                // box, and the grid keeps its earlier contents.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the condition from the three simple editors, adding each filter only when its
        /// editor holds a value, then loads the report. Single quotes are doubled, so a goods code
        /// typed as O'B becomes 'O''B' in the text.
        /// </summary>
        private void LoadData()
        {
            parName = new ArrayList();
            parValue = new ArrayList();
            // Every search is restricted to F001.ExportLocationID, whatever the editors contain.
            cond = " and FOT_Location.LocID='" + F001.ExportLocationID + "'";

            //仓库编码
            if (pcbe_StoCode.EditValue != null)
            {
                // The filter uses the editor's displayed Text, while @StoID below uses the StoID
                // stored in ValueList.
                cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            //款号
            if (!txt_GoodsCode.Text.Equals(""))
            {
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            //面料
            if (pceb_Fabirc.ValueList.Count > 0)
            {
                // This filter depends on ValueList having entries, not on Text. Typed text with no
                // entries in ValueList adds no fabric filter.
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            parName.Add("@query"); parValue.Add(cond);
            parName.Add("@UserID"); parValue.Add(User.UserID);
            parName.Add("@LocID"); parValue.Add(User.LocationID);
            parName.Add("@StoID");
            // When no warehouse is picked, an empty string is passed for @StoID.
            if (pcbe_StoCode.ValueList["StoID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pcbe_StoCode.ValueList["StoID"]);
            }
            parName.Add("@IsSys"); parValue.Add(User.IsSys);
            // Clear empties the old DataSet. The next line then replaces ds with the object
            // returned by ReturnReportDataSet.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_StockReport_1", parName, parValue, gv_StockReport_1, null);
            // With no tables returned, the grid keeps its previous DataSource, although ds already
            // holds the new, empty result.
            if (ds.Tables.Count == 0) return;
            // The result table must be named StockReport_1 for the grid to be bound.
            gc_StockReport_1.DataSource = ds.Tables["StockReport_1"];
        }

        /// <summary>
        /// 高级搜索。
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                parName = new ArrayList();
                parValue = new ArrayList();
                cond = " and FOT_Location.LocID='" + F001.ExportLocationID + "'";
                // Each LoadHashtableText call appends a condition for one table key column.
                // AdvancedSearch never reads the three editors on the top panel.
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                cond += F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoID");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");
                parName.Add("@query"); parValue.Add(cond);
                parName.Add("@UserID"); parValue.Add(User.UserID);
                parName.Add("@LocID"); parValue.Add(User.LocationID);
                // @StoID comes from P100.M015.F001.Storage here, not from the warehouse popup.
                parName.Add("@StoID"); parValue.Add(P100.M015.F001.Storage);
                parName.Add("@IsSys"); parValue.Add(User.IsSys);
                ds.Clear();
                // Uses the same procedure and parameter order as LoadData, so both search paths
                // fill the same StockReport_1 table.
                ds = F001.ReturnReportDataSet("Report_StockReport_1", parName, parValue, gv_StockReport_1, null);
                if (ds.Tables.Count == 0) return;
                gc_StockReport_1.DataSource = ds.Tables["StockReport_1"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
      

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds the items registered with the container, such as cms. The
            // other controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_030_001));
            this.gc_StockReport_1 = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_StockReport_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colBrandCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostSeasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecadeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_Fabirc = new P001.M010.PopupContainerEditBase();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pcbe_StoCode = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_StockReport_1)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_StockReport_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_StockReport_1
            // 
            this.gc_StockReport_1.ContextMenuStrip = this.cms;
            this.gc_StockReport_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_StockReport_1.EmbeddedNavigator.Name = "";
            this.gc_StockReport_1.Location = new System.Drawing.Point(0, 46);
            this.gc_StockReport_1.MainView = this.gv_StockReport_1;
            this.gc_StockReport_1.Name = "gc_StockReport_1";
            this.gc_StockReport_1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_StockReport_1.Size = new System.Drawing.Size(1086, 606);
            this.gc_StockReport_1.TabIndex = 5;
            this.gc_StockReport_1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_StockReport_1});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // gv_StockReport_1
            // 
            this.gv_StockReport_1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_StockReport_1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_StockReport_1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colStoCode,
            this.colStoName,
            this.colGoodsCode,
            this.colGCodeCode,
            this.colGoodsName,
            this.colColor,
            this.colSizeCode,
            this.colShowOrder,
            this.colBalQuantity,
            this.colPrice,
            this.colAmount,
            this.colAccDate,
            this.colBrandCode,
            this.colBrandName,
            this.colDivisionCode,
            this.colDivisionName,
            this.colBBTypeCode,
            this.colBBTypeName,
            this.colBMTypeCode,
            this.colBMTypeName,
            this.colBSTypeCode,
            this.colBSTypeName,
            this.colSeriesCode,
            this.colSeriesName,
            this.colPostSeasonCode,
            this.colDecadeCode,
            this.colSeasonCode,
            this.colGenderCode,
            this.colOnLineDate,
            this.colUnit,
            this.colFabricCode,
            this.colFabricName});
            this.gv_StockReport_1.GridControl = this.gc_StockReport_1;
            this.gv_StockReport_1.Name = "gv_StockReport_1";
            this.gv_StockReport_1.OptionsView.ColumnAutoWidth = false;
            this.gv_StockReport_1.OptionsView.ShowGroupPanel = false;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "大区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "大区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 3;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "地区编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 4;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "地区名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 5;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 7;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 8;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 9;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 10;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 11;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 12;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 13;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 14;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "尺码排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 15;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "库存数量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 16;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 17;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "零售金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 18;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "首次进仓日期";
            this.colAccDate.ColumnEdit = this.rite_DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 19;
            // 
            // rite_DateTime
            // 
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 20;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 21;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 22;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 23;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 24;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 25;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 26;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 27;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 28;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 29;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 30;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 31;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 32;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 33;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 34;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 35;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 36;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 37;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 38;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 39;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.pcbe_StoCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1086, 46);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Fabirc
            // 
            this.pceb_Fabirc.DataMember = "";
            this.pceb_Fabirc.DataSource = null;
            this.pceb_Fabirc.FieldsList = null;
            this.pceb_Fabirc.FilterString = "";
            this.pceb_Fabirc.InitDataSet = null;
            this.pceb_Fabirc.Location = new System.Drawing.Point(400, 12);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.编辑框;
            this.pceb_Fabirc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pceb_Fabirc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Fabirc.Properties.PopupSizeable = false;
            this.pceb_Fabirc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Fabirc.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabirc.Properties.ShowPopupShadow = false;
            this.pceb_Fabirc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 23);
            this.pceb_Fabirc.TabIndex = 68;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(358, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 67;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(91, 13);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.编辑框;
            this.pcbe_StoCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.pcbe_StoCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_StoCode.Properties.PopupSizeable = false;
            this.pcbe_StoCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_StoCode.TabIndex = 66;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(197, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(239, 12);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 64;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "仓库编号：";
            // 
            // F010_030_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_StockReport_1);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_030_001";
            this.Size = new System.Drawing.Size(1086, 652);
            ((System.ComponentModel.ISupportInitialize)(this.gc_StockReport_1)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_StockReport_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
