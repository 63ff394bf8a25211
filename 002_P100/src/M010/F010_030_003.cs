/*
 * Shows an available-stock report in a DevExpress grid, filtered either by the storage, goods code
 * and fabric entered in the top panel or by an advanced-search condition set. The constructor
 * builds the designer layout, then InitData binds both popup pickers to one goods binding source
 * and sets number formats, footer and group sums, context-menu handlers, row numbering and, for
 * permitted users, three cost columns. Search and AdvancedSearch each rebuild the condition text
 * in cond and the parallel parameter lists, then pass them to F001.ReturnReportDataSet. The
 * returned set replaces the inherited ds, and its DoStockReport_3 table feeds the grid and Export.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using P001.M010;
using P001.M080;
using P100.M015;

namespace P100.M010
{
    /// <summary>
    /// 可用库存统计报表
    /// </summary>
    public class F010_030_003 : MIVETRO.PublicModule.ModuleControl
    {
        private GridControl gc_DoStockReport_3;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DoStockReport_3;
        private GridColumn colOrgName;
        private GridColumn colRegionCode;
        private GridColumn colRegionName;
        private GridColumn colAreaCode;
        private GridColumn colAreaName;
        private GridColumn colLocCode;
        private GridColumn colLocName;
        private GridColumn colStoCode;
        private GridColumn colStoName;
        private GridColumn colGoodsCode;
        private GridColumn colGCodeCode;
        private GridColumn colGoodsName;
        private GridColumn colColor;
        private GridColumn colSizeCode;
        private GridColumn colShowOrder;
        private GridColumn colAccDate;
        private GridColumn colBalQuantity;
        private GridColumn colAmount;
        private GridColumn colDoQuantity;
        private GridColumn colDoAmount;
        private GridColumn colPrice;
        private GridColumn colBrandCode;
        private GridColumn colBrandName;
        private GridColumn colDivisionCode;
        private GridColumn colDivisionName;
        private GridColumn colBBTypeCode;
        private GridColumn colBBTypeName;
        private GridColumn colBMTypeCode;
        private GridColumn colBMTypeName;
        private GridColumn colBSTypeCode;
        private GridColumn colBSTypeName;
        private GridColumn colSeriesCode;
        private GridColumn colSeriesName;
        private GridColumn colPostSeasonCode;
        private GridColumn colDecadeCode;
        private GridColumn colSeasonCode;
        private GridColumn colGenderCode;
        private GridColumn colOnLineDate;
        private GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GridColumn colOrgCode;
        /// <summary>
        /// These three numeric editors get their DecimalType codes in InitData, and each code there
        /// matches the one passed to SysOptionManage.GetSumFormat for the same columns.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private PopupContainerEditBase pcbe_StoCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Both popup pickers bind to this source, which points at the FGT_Goods table of the
        /// DSF002 data set below, so they share one current row.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;

        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        /// <summary>
        /// parName and parValue are parallel lists: entry i of parName names entry i of parValue.
        /// Each search replaces both with new lists, so parameters never pile up across searches.
        /// </summary>
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private PopupContainerEditBase pceb_Fabirc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Holds the extra WHERE text. LoadData and AdvancedSearch both reset it to the location
        /// clause before appending, so one search's filters never carry into the next.
        /// </summary>
        string cond = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F010_030_003()
        {
            // InitializeComponent must run first, because InitData dereferences the controls and
            // columns it creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 初始化数据函数
        /// </summary>
        private void InitData()
        {
            try
            {
                // Gives ds an empty set, so the ds.Clear() at the start of the first search and an
                // Export before any search both have an object to work on.
                ds = new DataSet();
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // Maps the picker's StoID, StoCode and StoName fields. LoadData later reads
                // ValueList["StoID"] from this picker.
                pcbe_StoCode.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
                pcbe_StoCode.PopupTypeStyle = PopupType.Storage;
                
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[] { new Fields("FabircID", "ID"), new Fields("FabircName", "Name"), new Fields("FabircCode", "Code") };
                pceb_Fabirc.PopupTypeStyle = PopupType.Fabirc;

                // The same code strings are passed to GetSumFormat below, so cell text and summary
                // text take their format from the same setting.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                gv_DoStockReport_3.OptionsView.ShowFooter = true;

                // Sum totals only appear because ShowFooter was switched on just above.
                colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDoQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDoAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The ?? "" turns a null format from GetSumFormat into an empty string, so
                // DisplayFormat is never assigned null.
                colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colDoQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colDoAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Group rows repeat the footer sums, reusing each column's summary type and
                // format. The field names must match the columns' FieldName values.
                gv_DoStockReport_3.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colBalQuantity.SummaryItem.SummaryType, "BalQuantity", colBalQuantity, colBalQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", colAmount, colAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colDoQuantity.SummaryItem.SummaryType, "DoQuantity", colDoQuantity, colDoQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colDoAmount.SummaryItem.SummaryType, "DoAmount", colDoAmount, colDoAmount.SummaryItem.DisplayFormat)
                });

                // The context-menu items are created in InitializeComponent but get their click
                // handlers only here.
                导出ExcelToolStripMenuItem.Click+=new EventHandler(导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click+=new EventHandler(导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click+=new EventHandler(清除表格样式ToolStripMenuItem_Click);


                // Widens the indicator column so the numbers drawn by gv_CustomDrawRowIndicator
                // fit.
                gv_DoStockReport_3.IndicatorWidth = 30;
                gv_DoStockReport_3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
                

                // The three cost columns are built and added only when this permission check
                // returns true; otherwise the grid never has them.
                if (PermissionManage.Permission("100010042", false))
                {
                    //成本单价,库存成本金额,可用成本金额
                    GridColumn colCostPrice = new GridColumn();           //成本单价  
                    GridColumn colBalPrice = new GridColumn();            //库存成本金额  
                    GridColumn colDoPrice = new GridColumn();             //可用成本金额  
                    colCostPrice.Caption = "成本单价";
                    colCostPrice.ColumnEdit = rite_Price;
                    colCostPrice.FieldName = "CostPrice";
                    colCostPrice.Name = "colCostPrice";
                    colCostPrice.OptionsColumn.ReadOnly = true;
                    colCostPrice.Visible = true;
                    // Visible indices 24, 19 and 21 place these columns among the designer
                    // columns, which already use 0 to 41.
                    colCostPrice.VisibleIndex = 24;

                    colBalPrice.Caption = "库存成本金额";
                    colBalPrice.ColumnEdit = rite_Amount;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 19;

                    colDoPrice.Caption = "可用成本金额";
                    colDoPrice.ColumnEdit = rite_Amount;
                    colDoPrice.FieldName = "DoPrice";
                    colDoPrice.Name = "colDoPrice";
                    colDoPrice.OptionsColumn.ReadOnly = true;
                    colDoPrice.Visible = true;
                    colDoPrice.VisibleIndex = 21;

                    colDoPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colDoPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                    colBalPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    // Only the two cost amount columns get sums; the cost unit price is left
                    // without a total.
                    gv_DoStockReport_3.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(colBalPrice.SummaryItem.SummaryType, "BalPrice", colBalPrice, colBalPrice.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(colDoPrice.SummaryItem.SummaryType, "DoPrice", colDoPrice, colDoPrice.SummaryItem.DisplayFormat)});
                    gv_DoStockReport_3.Columns.Add(colCostPrice);
                    gv_DoStockReport_3.Columns.Add(colBalPrice);
                    gv_DoStockReport_3.Columns.Add(colDoPrice);


                }
          

            }
            catch (Exception ex)
            {
                // Any failure during setup is only shown in a message box. The control is still
                // created, with whatever setup had finished before the error.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// 表格显示行号
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e">e</param>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles 0 and up, so handle 4 is shown as "5". Group and other
            // special rows have negative handles and keep their default text.
            int row = e.RowHandle;
            if (row >= 0)
            {
                row = row + 1;
                e.Info.DisplayText = row.ToString();
            }
            // Clearing the image index hides the indicator glyph on every row, so only the number
            // shows.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        ///  清除表格样式
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// 另存成CSV
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently shown. ExportToSvc and ExportDetailToExcel are
            // called on this control without being declared in this class.
            this.ExportToSvc(this.gv_DoStockReport_3, "可用库存统计报表");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_DoStockReport_3, "可用库存统计报表");
        }


        /// <summary>
        /// 导出Execl
        /// </summary>
        public override void Export()
        {
            // Passes this.ds, so the export reflects the last successful search. Before any search
            // it is the empty set created in InitData.
            F001.Export("DoStockReport_3", "可用库存统计报表", this.ds,null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Every quick search starts from the location clause built from F001.ExportLocationID.
            cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
            parName = new ArrayList();
            parValue = new ArrayList();
            // The storage test checks EditValue but puts the picker's Text into the clause. In
            // each text filter, doubling single quotes keeps an apostrophe in the input inside the
            // quoted literal.
            if (null != this.pcbe_StoCode.EditValue)
            {
                cond += " and FOT_Storage.StoCode ='" + this.pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.txt_GoodsCode.Text != "")
            {
                cond += " and FGT_Goods.GoodsCode ='" + this.txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // The fabric filter is added only when the picker's ValueList has entries, not when
            // its text is non-empty.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code ='" + this.pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            parName.Add("@query");
            parValue.Add(cond);
            parName.Add("@UserID");
            parValue.Add(User.UserID);
            parName.Add("@LocID");
            parValue.Add(User.LocationID);
            parName.Add("@StoID");
            // With no storage picked, @StoID is sent as an empty string instead of null.
            if (pcbe_StoCode.ValueList["StoID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pcbe_StoCode.ValueList["StoID"]);
            }
            parName.Add("@IsSys");
            parValue.Add(ClientSys.User.IsSys);
            // Clears the previous result before the new one is loaded. If the fetch throws, Search
            // shows the error and the grid keeps its old DataSource binding.
            ds.Clear();

            ds = F001.ReturnReportDataSet("Report_DoStockReport_3", parName, parValue, gv_DoStockReport_3,null);
            // When the returned set has no tables, the method exits and the grid keeps its
            // previous DataSource.
            if (ds.Tables.Count == 0)
                return;

            // Binds by table name, so the result must contain a table named DoStockReport_3.
            gc_DoStockReport_3.DataSource = ds.Tables["DoStockReport_3"];
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Builds the same five parameters as LoadData, in the same order, but takes the
                // conditions from the LoadHashtableText and LoadHashtableTime calls instead of the
                // panel controls.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new ArrayList();
                parValue = new ArrayList();
                //商品信息
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                //仓库
                cond += F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoID");
                // The start and end values both filter on AccDate, with >= and <=, so the two
                // together form an inclusive date range.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<=", "AccDate");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");
                parName.Add("@query");
                parValue.Add(cond);
                parName.Add("@UserID");
                parValue.Add(User.UserID);
                parName.Add("@LocID");
                parValue.Add(User.LocationID);
                parName.Add("@StoID");
                // The storage parameter here comes from P100.M015.F001.Storage, not from the panel
                // picker.
                parValue.Add(P100.M015.F001.Storage);
                parName.Add("@IsSys");
                parValue.Add(ClientSys.User.IsSys);
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_DoStockReport_3", parName, parValue, gv_DoStockReport_3,null);
                if (ds.Tables.Count == 0)
                    return;
                gc_DoStockReport_3.DataSource = ds.Tables["DoStockReport_3"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization, and the base class always gets its call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_030_003));
            this.gc_DoStockReport_3 = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_DoStockReport_3 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDoQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_DoStockReport_3)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DoStockReport_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_DoStockReport_3
            // 
            this.gc_DoStockReport_3.ContextMenuStrip = this.cms;
            this.gc_DoStockReport_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DoStockReport_3.EmbeddedNavigator.Name = "";
            this.gc_DoStockReport_3.Location = new System.Drawing.Point(0, 46);
            this.gc_DoStockReport_3.MainView = this.gv_DoStockReport_3;
            this.gc_DoStockReport_3.Name = "gc_DoStockReport_3";
            this.gc_DoStockReport_3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_DoStockReport_3.Size = new System.Drawing.Size(1198, 542);
            this.gc_DoStockReport_3.TabIndex = 5;
            this.gc_DoStockReport_3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DoStockReport_3});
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
            // gv_DoStockReport_3
            // 
            this.gv_DoStockReport_3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DoStockReport_3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DoStockReport_3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colAccDate,
            this.colBalQuantity,
            this.colAmount,
            this.colDoQuantity,
            this.colDoAmount,
            this.colPrice,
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
            this.gv_DoStockReport_3.GridControl = this.gc_DoStockReport_3;
            this.gv_DoStockReport_3.Name = "gv_DoStockReport_3";
            this.gv_DoStockReport_3.OptionsView.ColumnAutoWidth = false;
            this.gv_DoStockReport_3.OptionsView.ShowGroupPanel = false;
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
            // colAccDate
            // 
            this.colAccDate.Caption = "首次进仓日期";
            this.colAccDate.ColumnEdit = this.rite_DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 16;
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
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "库存数量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.ReadOnly = true;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 17;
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
            // colAmount
            // 
            this.colAmount.Caption = "库存金额";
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
            // colDoQuantity
            // 
            this.colDoQuantity.Caption = "可用数量";
            this.colDoQuantity.ColumnEdit = this.rite_Quantity;
            this.colDoQuantity.FieldName = "DoQuantity";
            this.colDoQuantity.Name = "colDoQuantity";
            this.colDoQuantity.OptionsColumn.ReadOnly = true;
            this.colDoQuantity.Visible = true;
            this.colDoQuantity.VisibleIndex = 19;
            // 
            // colDoAmount
            // 
            this.colDoAmount.Caption = "可用金额";
            this.colDoAmount.ColumnEdit = this.rite_Amount;
            this.colDoAmount.FieldName = "DoAmount";
            this.colDoAmount.Name = "colDoAmount";
            this.colDoAmount.OptionsColumn.ReadOnly = true;
            this.colDoAmount.Visible = true;
            this.colDoAmount.VisibleIndex = 20;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 21;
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
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 22;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 23;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 24;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 25;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 26;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 27;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 28;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 29;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 30;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 31;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 32;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 33;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 34;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 35;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 36;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 37;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 38;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 39;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 40;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 41;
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
            this.panelControl1.Size = new System.Drawing.Size(1198, 46);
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
            this.pceb_Fabirc.Location = new System.Drawing.Point(397, 12);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.Original;
            this.pceb_Fabirc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Fabirc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Fabirc.Properties.PopupSizeable = false;
            this.pceb_Fabirc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Fabirc.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabirc.Properties.ShowPopupShadow = false;
            this.pceb_Fabirc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 23);
            this.pceb_Fabirc.TabIndex = 76;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(355, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 75;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(92, 13);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.Original;
            this.pcbe_StoCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_StoCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_StoCode.Properties.PopupSizeable = false;
            this.pcbe_StoCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_StoCode.TabIndex = 74;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(198, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 73;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(240, 12);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 72;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 71;
            this.labelControl3.Text = "仓库编号：";
            // 
            // F010_030_003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_DoStockReport_3);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_030_003";
            this.Size = new System.Drawing.Size(1198, 588);
            ((System.ComponentModel.ISupportInitialize)(this.gc_DoStockReport_3)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_DoStockReport_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
