/*
 * Shows a read-only report grid of stock and in-transit stock, with quantities, amounts and goods
 * attributes, plus a top panel of filters for warehouse, goods code and fabric. The constructor
 * builds the controls, then InitData wires the popups, footer and group sums, the context-menu
 * handlers and, if permitted, extra cost columns. Search runs LoadData, which turns the panel
 * filters into a condition string and a parameter list. AdvancedSearch builds the same two inputs
 * from F001 helpers instead. Both then fetch a DataSet and bind its "PassageReport_4" table to the
 * grid. The fields ds, cond, parName and parValue are shared by every query and rebuilt on each
 * run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVETRO.PublicModule;
using P001;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace P100.M010
{
    /// <summary>
    /// Report module hosted through ModuleControl, which supplies ds, Export, Search and
    /// AdvancedSearch overrides, and the export and style helpers used by the menu items.
    /// </summary>
    public class F010_030_004 : ModuleControl
    {

        private DevExpress.XtraGrid.GridControl gc_PassageReport_4;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PassageReport_4;
        /// <summary>
        /// Both filter popups share this binding source over the "FGT_Goods" table of dsGoods, each
        /// reading a different DataMember.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        private GridColumn colOrgCode;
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
        private GridColumn colZTQuantity;
        private GridColumn colZTAmount;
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
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private PanelControl panelControl1;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
        private LabelControl labelControl5;
        private TextEdit txt_GoodsCode;
        private LabelControl labelControl3;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private LabelControl labelControl6;
        /// <summary>
        /// Index-paired lists: the name at position i goes with the value at position i, so every
        /// Add to one list must be matched by an Add to the other.
        /// </summary>
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls it
        /// creates and would throw NullReferenceException on null fields.
        /// </summary>
        public F010_030_004()
        {
            InitializeComponent();
            InitData();
        }

        void InitData()
        {
            try
            {
                // Gives the inherited ds an empty DataSet, so the ds.Clear() calls in LoadData and
                // AdvancedSearch work before any query has run.
                this.ds = new DataSet();
                //pcbe_StoCode--->仓库
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                pcbe_StoCode.FieldsList = new P001.M010.Fields[] {
                    new P001.M010.Fields("StoID","StoID"),
                    new P001.M010.Fields("StoCode","StoCode"),
                    new P001.M010.Fields("StoName","StoName")};
                pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.S;

                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new P001.M010.Fields[] {
                    new P001.M010.Fields("FabircID","ID"),
                    new P001.M010.Fields("FabircName","Name"),
                    new P001.M010.Fields("FabircCode","Code")};
                pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.AE;

                // These codes replace the empty DecimalType strings set in InitializeComponent,
                // and they match the codes given to GetSumFormat below: quantity uses 1001, amount
                // 1003, price 1002.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                gv_PassageReport_4.OptionsView.ShowFooter = true;

                // Footer totals for the four stock and in-transit columns; ShowFooter above must
                // be on for them to appear.
                colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colZTQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colZTAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // If GetSumFormat returns null, the format falls back to an empty string.
                colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colZTQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colZTAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Group summaries reuse each column's footer type, field and format, so group rows
                // and the footer show sums the same way.
                gv_PassageReport_4.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
                { new DevExpress.XtraGrid.GridGroupSummaryItem(colBalQuantity.SummaryItem.SummaryType,colBalQuantity.FieldName, colBalQuantity, colBalQuantity.SummaryItem.DisplayFormat),
                  new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType,colAmount.FieldName, colAmount, colAmount.SummaryItem.DisplayFormat),
                  new DevExpress.XtraGrid.GridGroupSummaryItem(colZTQuantity.SummaryItem.SummaryType,colZTQuantity.FieldName, colZTQuantity, colZTQuantity.SummaryItem.DisplayFormat),
                  new DevExpress.XtraGrid.GridGroupSummaryItem(colZTAmount.SummaryItem.SummaryType,colZTAmount.FieldName, colZTAmount, colZTAmount.SummaryItem.DisplayFormat)
                });

                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);

                // Widens the indicator column so the row numbers drawn by
                // gv_CustomDrawRowIndicator fit.
                this.gv_PassageReport_4.IndicatorWidth = 30;
                this.gv_PassageReport_4.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);

                // Only when PermissionManage grants this code are the three cost columns created.
                // Without it the grid has no columns for CostPrice, BalPrice or ZTPrice.
                if (PermissionManage.Permission("100010043", false))
                {
                    GridColumn colZTPrice = new GridColumn();
                    GridColumn colCostPrice = new GridColumn();
                    GridColumn colBalPrice = new GridColumn();

                    colCostPrice.Caption = "成本单价";
                    colCostPrice.ColumnEdit = this.rite_Price;
                    colCostPrice.FieldName = "CostPrice";
                    colCostPrice.Name = "colCostPrice";
                    colCostPrice.OptionsColumn.ReadOnly = true;
                    colCostPrice.Visible = true;
                    // VisibleIndex values are positions within the designer layout; if the
                    // designer column order changes, these columns move with it.
                    colCostPrice.VisibleIndex = 24;

                    colBalPrice.Caption = "库存成本金额";
                    colBalPrice.ColumnEdit = this.rite_Amount;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 19;

                    colZTPrice.Caption = "在途成本金额";
                    colZTPrice.ColumnEdit = this.rite_Amount;
                    colZTPrice.FieldName = "ZTPrice";
                    colZTPrice.Name = "colZTPrice";
                    colZTPrice.OptionsColumn.ReadOnly = true;
                    colZTPrice.Visible = true;
                    colZTPrice.VisibleIndex = 22;

                    colBalPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colZTPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                    // Sums and formats for the two cost-amount columns, using the same amount code
                    // as the stock amount sums; CostPrice gets no summary.
                    colBalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colZTPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    this.gv_PassageReport_4.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
                    {  
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colBalPrice.SummaryItem.SummaryType,colBalPrice.FieldName, colBalPrice, colBalPrice.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colZTPrice.SummaryItem.SummaryType,colZTPrice.FieldName, colZTPrice, colZTPrice.SummaryItem.DisplayFormat)
                      });

                    this.gv_PassageReport_4.Columns.Add(colZTPrice);
                    this.gv_PassageReport_4.Columns.Add(colCostPrice);
                    this.gv_PassageReport_4.Columns.Add(colBalPrice);
                }             
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown in a message box, and the steps after the
                // failing one are skipped.
                MessageBox.Show(ex.ToString());
            }                     
        }

        /// <summary>
        /// Numbers the data rows from one. RowHandle is zero-based for data rows, so handle 0 shows
        /// "1" and handle 9 shows "10". Negative handles keep their default text.
        /// </summary>
        void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int number = e.RowHandle;
            if (number >= 0)
            {
                number = number + 1;
                e.Info.DisplayText = number.ToString();
            }
            // Runs for every row, so no row shows the default indicator image.
            e.Info.ImageIndex = -1;
        }
        void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both export items pass the grid view and the same report title to helpers inherited
            // from the base module.
            ExportToSvc(gv_PassageReport_4, "在途库存统计报表");
        }
        void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_PassageReport_4, "在途库存统计报表");
        }
        #endregion

        #region IModuleControl 成员

        /// <summary> 重写导出报表
        public override void Export()
        {
            // Exports whatever ds holds from the last query; before any search, that is the empty
            // DataSet created in InitData.
            F001.Export("PassageReport_4", "在途库存统计报表", ds, null);
        }
        #endregion

        #region  查询条件方法

        /// <summary>
        /// 重写查询
        /// </summary>
        public override void Search()
        {
            // Exceptions from building or running the query are shown to the user instead of
            // propagating.
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        private void LoadData()
        {
            // Every query starts with the location filter from F001.ExportLocationID. The lists
            // are recreated so values from the previous search are not carried over.
            cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
            parName = new ArrayList();
            parValue = new ArrayList();

            if (pcbe_StoCode.EditValue != null)
            {
                // Uses the popup's displayed Text, not its EditValue. Doubling single quotes keeps
                // a value such as O'Neil inside the quoted literal as O''Neil.
                cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }

            // An empty goods-code box adds no goods filter.
            if (txt_GoodsCode.Text != "")
            {
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // The fabric filter is added only when the popup's ValueList has entries, and it
            // matches on the displayed Text.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }

            // Parameters are added in name/value pairs, in the same order in both lists.
            parName.Add("@query");
            parValue.Add(cond);
            parName.Add("@UserID");
            parValue.Add(User.UserID);
            parName.Add("@LocID");
            parValue.Add(User.LocationID);
            parName.Add("@StoID");
            // If the warehouse popup holds no StoID, @StoID is sent as an empty string; otherwise
            // it is the selected warehouse's ID.
            if (pcbe_StoCode.ValueList["StoID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pcbe_StoCode.ValueList["StoID"]);
            }
            parName.Add("@IsSys");
            parValue.Add(User.IsSys);

            // The old DataSet is cleared before it is replaced. If the new DataSet has no tables,
            // the grid stays bound to the emptied old table and shows no rows.
            this.ds.Clear();
            this.ds = F001.ReturnReportDataSet("Report_PassageReport_4", parName, parValue, gv_PassageReport_4, null);
            if (ds.Tables.Count == 0) return;
            gc_PassageReport_4.DataSource = ds.Tables["PassageReport_4"];
        }

        /// <summary>
        /// 高级查询方法
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Same base location filter as LoadData, but the fragments come from
                // F001.LoadHashtableText and LoadHashtableTime, each keyed by a table name and the
                // column it filters.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new ArrayList();
                parValue = new ArrayList();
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
                // The two calls give the AccDate range: the start key is compared with >= and the
                // end key with <=.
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
                // @StoID comes from P100.M015.F001.Storage here, not from the warehouse popup on
                // this panel.
                parValue.Add(P100.M015.F001.Storage);
                parName.Add("@IsSys");
                parValue.Add(User.IsSys);

                // Same fetch and bind steps as LoadData, with the same no-table behaviour.
                this.ds.Clear();
                this.ds = F001.ReturnReportDataSet("Report_PassageReport_4", parName, parValue, gv_PassageReport_4, null);
                if (ds.Tables.Count == 0) return;
                gc_PassageReport_4.DataSource = ds.Tables["PassageReport_4"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the container that owns components such as the context menu, then lets the base
        /// class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel docked at the top and the grid filling the rest, with the
        /// context menu attached to the grid. It creates the 42 columns in VisibleIndex order 0 to
        /// 41 and loads each popup's ValueList hashtable from resources. The BeginInit and EndInit
        /// pairs bracket the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_030_004));
            this.gc_PassageReport_4 = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_PassageReport_4 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colZTQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZTAmount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_PassageReport_4)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PassageReport_4)).BeginInit();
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
            // gc_PassageReport_4
            // 
            this.gc_PassageReport_4.ContextMenuStrip = this.cms;
            this.gc_PassageReport_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PassageReport_4.EmbeddedNavigator.Name = "";
            this.gc_PassageReport_4.Location = new System.Drawing.Point(0, 46);
            this.gc_PassageReport_4.MainView = this.gv_PassageReport_4;
            this.gc_PassageReport_4.Name = "gc_PassageReport_4";
            this.gc_PassageReport_4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_PassageReport_4.Size = new System.Drawing.Size(1083, 606);
            this.gc_PassageReport_4.TabIndex = 7;
            this.gc_PassageReport_4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PassageReport_4});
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
            // gv_PassageReport_4
            // 
            this.gv_PassageReport_4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PassageReport_4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PassageReport_4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colZTQuantity,
            this.colZTAmount,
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
            this.gv_PassageReport_4.GridControl = this.gc_PassageReport_4;
            this.gv_PassageReport_4.Name = "gv_PassageReport_4";
            this.gv_PassageReport_4.OptionsView.ColumnAutoWidth = false;
            this.gv_PassageReport_4.OptionsView.ShowGroupPanel = false;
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
            // colZTQuantity
            // 
            this.colZTQuantity.Caption = "在途数量";
            this.colZTQuantity.ColumnEdit = this.rite_Quantity;
            this.colZTQuantity.FieldName = "ZTQuantity";
            this.colZTQuantity.Name = "colZTQuantity";
            this.colZTQuantity.OptionsColumn.ReadOnly = true;
            this.colZTQuantity.Visible = true;
            this.colZTQuantity.VisibleIndex = 19;
            // 
            // colZTAmount
            // 
            this.colZTAmount.Caption = "在途金额";
            this.colZTAmount.ColumnEdit = this.rite_Amount;
            this.colZTAmount.FieldName = "ZTAmount";
            this.colZTAmount.Name = "colZTAmount";
            this.colZTAmount.OptionsColumn.ReadOnly = true;
            this.colZTAmount.Visible = true;
            this.colZTAmount.VisibleIndex = 20;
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
            this.panelControl1.Size = new System.Drawing.Size(1083, 46);
            this.panelControl1.TabIndex = 6;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Fabirc
            // 
            this.pceb_Fabirc.DataMember = "";
            this.pceb_Fabirc.DataSource = null;
            this.pceb_Fabirc.FieldsList = null;
            this.pceb_Fabirc.FilterString = "";
            this.pceb_Fabirc.InitDataSet = null;
            this.pceb_Fabirc.Location = new System.Drawing.Point(403, 12);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.A;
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
            this.pceb_Fabirc.TabIndex = 80;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(361, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 79;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(93, 14);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.A;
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
            this.pcbe_StoCode.TabIndex = 78;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(199, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 77;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(241, 13);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 76;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "仓库编号：";
            // 
            // F010_030_004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PassageReport_4);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_030_004";
            this.Size = new System.Drawing.Size(1083, 652);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PassageReport_4)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_PassageReport_4)).EndInit();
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

        #endregion
    }
}
