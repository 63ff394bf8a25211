/*
 * Shows wholesale sales detail rows in a grid with column totals, filtered either by the top panel
 * or by an advanced-search form. The constructor builds the controls and then calls InitData.
 * InitData defaults the dates, binds the warehouse and fabric pickers, sets number formats and
 * sums, hooks up the context menu, and adds the cost columns only when a permission check passes.
 * Search and AdvancedSearch each rebuild the shared fields cond, parName and parValue, then call
 * the "Report_SaleReportDetail" report. Its result is stored in ds and bound to the grid. Export
 * later writes out whatever ds holds from the last query.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MIVETRO.PublicModule;
using InfoQueryStruct;
using P001.M010;
using P100.M015;
using RemoteManage;
using RemotingUtility;
using Excel;
using ClientUtility;

namespace P100.M010
{
    /// <summary>
    /// 类名：主页-批发销售查询
    /// 日期：2011-9-30
    /// 描述：批发销售查询
    /// </summary>
    public class F010_020_002 : ModuleControl
    {
        #region 窗体设计器变量
        private DevExpress.XtraGrid.GridControl gc_SaleReportDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SaleReportDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCodePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCodeDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colContractQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colContractPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colZhou;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colJi;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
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
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeName;
        /// <summary>
        /// These number editors are shared by several columns; InitData sets their DecimalType
        /// codes, so every column using one editor shows the same format.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
        private LabelControl labelControl5;
        private TextEdit txt_GoodsCode;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        /// <summary>
        /// Fabric picker; LoadData applies its Text as the fabric-code filter only when its
        /// ValueList is non-empty.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private LabelControl labelControl6;
        private GridColumn colSheetDate;
        #endregion

        #region 初始化类成员变量
        /// <summary>
        /// BindingSource
        /// </summary>
        BindingSource bsGoods = new BindingSource();

        /// <summary>
        /// 商品档案
        /// </summary>
        DataSet dsGoods = new DSF002();

        /// <summary>
        /// 参数名
        /// </summary>
        ArrayList parName = new ArrayList();

        /// <summary>
        /// 参数值
        /// </summary>
        ArrayList parValue = new ArrayList();

        /// <summary>
        /// 查询条件语句
        /// </summary>
        string cond = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls and
        /// columns it creates.
        /// </summary>
        public F010_020_002()
        {
            InitializeComponent();
            InitData();
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitData()
        {
            // Any exception is shown in a message box and the remaining setup is skipped; for
            // example, a failure while binding the pickers leaves decimal types, summaries, menu
            // handlers and cost columns unset.
            try
            {
                // ds starts as an empty DataSet, so Export and the ds.Clear call in LoadData have
                // an object even before the first query.
                ds = new System.Data.DataSet();
                // Both dates default to the user's date; with LoadData's exclusive end bound of
                // end date plus one day, a search with the defaults covers that single day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                //仓库参照
                bsGoods.DataSource = dsGoods;
                // Both pickers bind to the FGT_Goods table of the goods dataset; each picker's
                // DataMember names the column it is tied to.
                bsGoods.DataMember = "FGT_Goods";
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // LoadData later reads the "StoID" entry from this picker's ValueList and sends it
                // as @StoID.
                pcbe_StoCode.FieldsList = new Fields[]
                    {
                        new Fields("StoID", "StoID"),
                        new Fields("StoCode", "StoCode"),
                        new Fields("StoName", "StoName")
                    };
                pcbe_StoCode.PopupTypeStyle = PopupType.StorageItem;

                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[]
                    {
                        new Fields("FabircID", "ID"),
                        new Fields("FabircName", "Name"),
                        new Fields("FabircCode", "Code")
                    };
                pceb_Fabirc.PopupTypeStyle = PopupType.Fabric;

                // The same codes reappear in the GetSumFormat calls below: "1001" for quantity and
                // "1003" for amount, so cell and total formats come from one setting.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_Discount.DecimalType = "1004";

                // Without ShowFooter the Sum summaries set below would be computed but not
                // displayed.
                gv_SaleReportDetail.OptionsView.ShowFooter = true;
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colGoodsCodeDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colContractQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colContractPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // A null format from GetSumFormat becomes "" so DisplayFormat is never null; the
                // lookup runs twice per column.
                colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1001");
                colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                colGoodsCodeDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                colContractQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1001");
                colContractPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                // Group rows repeat the footer sums for quantity, amount, retail amount and
                // contract amount; contract quantity gets a footer sum only.
                gv_SaleReportDetail.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			                {
				                new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, "Quantity", colQuantity, colQuantity.SummaryItem.DisplayFormat),
                                new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", colAmount, colAmount.SummaryItem.DisplayFormat),
                                new DevExpress.XtraGrid.GridGroupSummaryItem(colGoodsCodeDiscPrice.SummaryItem.SummaryType, "GoodsCodeDiscPrice", colGoodsCodeDiscPrice, colGoodsCodeDiscPrice.SummaryItem.DisplayFormat),
                                new DevExpress.XtraGrid.GridGroupSummaryItem(colContractPrice.SummaryItem.SummaryType, "ContractPrice", colContractPrice, colContractPrice.SummaryItem.DisplayFormat)
			                });
                // Handlers are attached here, and InitData runs once per instance, so each click
                // fires one export.
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

                // The cost price and cost amount columns are created only when this permission
                // check returns true; otherwise the grid has no BalPrice or BalAmount column at
                // all.
                if (PermissionManage.Permission("100010039", false))
                {
                    // Cost columns request visible positions 40 and 41, after the remark column at
                    // 39, and reuse the shared price and amount editors.
                    DevExpress.XtraGrid.Columns.GridColumn colBalPrice = new GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colBalAmount = new GridColumn();
                    // 
                    // colBalPrice
                    // 
                    colBalPrice.Caption = "成本单价";
                    colBalPrice.ColumnEdit = this.rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 40;
                    // 
                    // colBalAmount
                    // 
                    colBalAmount.Caption = "发货成本额";
                    colBalAmount.ColumnEdit = this.rite_Amount;
                    colBalAmount.FieldName = "BalAmount";
                    colBalAmount.Name = "colBalAmount";
                    colBalAmount.OptionsColumn.ReadOnly = true;
                    colBalAmount.Visible = true;
                    colBalAmount.VisibleIndex = 41;

                    // Only the cost amount gets a footer and group sum; the cost price column has
                    // no summary.
                    colBalAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                    colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.gv_SaleReportDetail.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			                {
                                new DevExpress.XtraGrid.GridGroupSummaryItem(colBalAmount.SummaryItem.SummaryType, "BalAmount", colBalAmount, colBalAmount.SummaryItem.DisplayFormat)
			                });

                    // The columns are added to the view after the group summary item that refers
                    // to colBalAmount has been registered.
                    this.gv_SaleReportDetail.Columns.Add(colBalAmount);
                    this.gv_SaleReportDetail.Columns.Add(colBalPrice);
                }


            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Context-menu handler that calls the inherited ClearStyle on this module.
        /// </summary>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        /// <summary>
        /// Exports the grid view through ExportToSvc under the report title used by all three
        /// export paths.
        /// </summary>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gv_SaleReportDetail, "批发销售报表-明细");
        }

        /// <summary>
        /// Exports the grid view through ExportDetailToExcel with the same title.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_SaleReportDetail, "批发销售报表-明细");
        }
        //导出excel文件
        public override void Export()
        {
            // Exports ds, the dataset from the last query, rather than the grid view; before any
            // search it is the empty DataSet created in InitData.
            F001.Export("SaleReportDetail", "批发销售报表-明细", ds, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Any failure in LoadData, including an unparsable end date, is reported in a message
            // box instead of propagating.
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
        /// 加载
        /// </summary>
        private void LoadData()
        {
            // cond always starts with the location clause, and each filter appends " and …", so
            // the text is a chain of AND clauses. For example, start 2011-09-01 and end 2011-09-30
            // add "and AccDate >='…09-01…'" and "and AccDate <'…10-01…'", with the date text
            // formatted by ToString.
            cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
            // Fresh lists on every search keep names and values index-aligned and stop parameters
            // from a previous search from being sent again.
            parName = new ArrayList();
            parValue = new ArrayList();
            //开始时间
            if (deStartTime.EditValue != null)
            {
                // The start value is inserted using its ToString form, so the literal's format
                // follows the current culture.
                cond += " and AccDate >='" + deStartTime.EditValue + "'";
            }
            //结束时间
            if (deEndTime.EditValue != null)
            {
                // Adding one day and using a strict less-than includes the whole end day; for
                // example, an end date of 2011-09-30 becomes AccDate < 2011-10-01 00:00.
                // DateTime.Parse throws if the text is not a date.
                cond += " and AccDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1).ToString() + "'";
            }
            //仓库编码
            if (pcbe_StoCode.EditValue != null)
            {
                // Filters on the picker's displayed Text; single quotes are doubled, so a code A'B
                // becomes 'A''B' inside the literal.
                cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            //商品款号
            if (txt_GoodsCode.Text != "")
            {
                // An empty style-number box adds no clause; otherwise it is an exact match with
                // quotes doubled.
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            //面料
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                // The test is on ValueList.Count, not EditValue, and the fabric code compared is
                // the picker's displayed Text.
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }

            // @query carries the whole condition string; the paired Add calls keep each name at
            // the same index as its value.
            parName.Add("@query");
            parValue.Add(cond);

            parName.Add("@UserID");
            parValue.Add(ClientSys.User.UserID);

            parName.Add("@LocID");
            parValue.Add(ClientSys.User.LocationID);

            parName.Add("@StoID");
            // With no warehouse chosen, @StoID is sent as an empty string rather than null.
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

            // ds.Clear empties the old dataset before ds is replaced by the returned one, so the
            // grid's current table is emptied even if the new call returns nothing.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_SaleReportDetail", parName, parValue, gv_SaleReportDetail, null);
            // With no tables returned, the grid stays bound to the previous table, which the Clear
            // above has already emptied.
            if (ds.Tables.Count == 0) return;

            // The indexer returns null if no table is named "SaleReportDetail", which leaves the
            // grid without a data source.
            gc_SaleReportDetail.DataSource = ds.Tables["SaleReportDetail"];
        }       
        #endregion

        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Builds the same parameter set as LoadData, but every filter comes from F001's
                // advanced-search helpers instead of the top panel.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new ArrayList();
                parValue = new ArrayList();

                // Each LoadHashtableText call takes a key and a qualified column and returns text
                // that is appended to cond.
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");//编码
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");//款号
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");//品牌条件
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");//商品大类条件
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");//商品小类条件
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");//商品系列条件
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");//发布季条件
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");//客户条件
                // Date bounds come from the StartAccDate and EndAccDate entries, compared to
                // AccDate with >= and < respectively.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");//开始时间
                cond += F001.LoadHashtableTime("EndAccDate", "<", "AccDate");//结束时间                
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");//年代
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");//面料ID


                parName.Add("@query");
                parValue.Add(cond);

                parName.Add("@UserID");
                parValue.Add(ClientSys.User.UserID);

                parName.Add("@LocID");
                parValue.Add(ClientSys.User.LocationID);

                parName.Add("@StoID");
                // @StoID comes from P100.M015.F001.Storage, not from the warehouse picker on this
                // screen.
                parValue.Add(P100.M015.F001.Storage);

                parName.Add("@IsSys");
                parValue.Add(ClientSys.User.IsSys);

                // As in LoadData, the old dataset is cleared before the report result replaces ds
                // and is bound to the grid.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_SaleReportDetail", parName, parValue, gv_SaleReportDetail, null);
                if (ds.Tables.Count == 0) return;
                gc_SaleReportDetail.DataSource = ds.Tables["SaleReportDetail"];
            }
            catch (Exception ex)
            {
                // Errors from any helper or from the report call end up here and are shown in
                // full.
                MessageBox.Show(ex.ToString());
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class then releases the
            // control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_020_002));
            this.gc_SaleReportDetail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_SaleReportDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colGoodsCodePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCodeDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZhou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SaleReportDetail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SaleReportDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_SaleReportDetail
            // 
            this.gc_SaleReportDetail.ContextMenuStrip = this.cms;
            this.gc_SaleReportDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SaleReportDetail.EmbeddedNavigator.Name = "";
            this.gc_SaleReportDetail.Location = new System.Drawing.Point(0, 46);
            this.gc_SaleReportDetail.MainView = this.gv_SaleReportDetail;
            this.gc_SaleReportDetail.Name = "gc_SaleReportDetail";
            this.gc_SaleReportDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_Discount,
            this.rite_DateTime});
            this.gc_SaleReportDetail.Size = new System.Drawing.Size(1086, 606);
            this.gc_SaleReportDetail.TabIndex = 5;
            this.gc_SaleReportDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SaleReportDetail});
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
            // gv_SaleReportDetail
            // 
            this.gv_SaleReportDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SaleReportDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SaleReportDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colMonthCode,
            this.colSheetCode,
            this.colSheetDate,
            this.colAddress,
            this.colSheetType,
            this.colAccDate,
            this.colStoCode,
            this.colStoName,
            this.colBusinessType,
            this.colSaleTypeName,
            this.colRelCode,
            this.colRelName,
            this.colRelAreaName,
            this.colGoodsCode,
            this.colGCodeCode,
            this.colGoodsName,
            this.colSizeCode,
            this.colSizeShowOrder,
            this.colColor,
            this.colQuantity,
            this.colDiscount,
            this.colPrice,
            this.colAmount,
            this.colGoodsCodePrice,
            this.colGoodsCodeDiscPrice,
            this.colContractQuantity,
            this.colContractPrice,
            this.colZhou,
            this.colMonth,
            this.colJi,
            this.colYear,
            this.colOrderSheetCode,
            this.colRefSheetTypeName,
            this.colRemark,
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
            this.gv_SaleReportDetail.GridControl = this.gc_SaleReportDetail;
            this.gv_SaleReportDetail.Name = "gv_SaleReportDetail";
            this.gv_SaleReportDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_SaleReportDetail.OptionsView.ShowGroupPanel = false;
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
            // colMonthCode
            // 
            this.colMonthCode.Caption = "合同月";
            this.colMonthCode.FieldName = "MonthCode";
            this.colMonthCode.Name = "colMonthCode";
            this.colMonthCode.OptionsColumn.ReadOnly = true;
            this.colMonthCode.Visible = true;
            this.colMonthCode.VisibleIndex = 8;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 9;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期 ";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 10;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "发货地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 11;
            // 
            // colSheetType
            // 
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.FieldName = "SheetType";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 12;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "单据过账日期";
            this.colAccDate.ColumnEdit = this.rite_DateTime;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 13;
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
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 14;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 15;
            // 
            // colBusinessType
            // 
            this.colBusinessType.Caption = "业务类型";
            this.colBusinessType.FieldName = "BusinessType";
            this.colBusinessType.Name = "colBusinessType";
            this.colBusinessType.OptionsColumn.ReadOnly = true;
            this.colBusinessType.Visible = true;
            this.colBusinessType.VisibleIndex = 16;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "销售类型";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            this.colSaleTypeName.Visible = true;
            this.colSaleTypeName.VisibleIndex = 17;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "客户编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 18;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "客户名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 19;
            // 
            // colRelAreaName
            // 
            this.colRelAreaName.Caption = "客户地级市";
            this.colRelAreaName.FieldName = "RelAreaName";
            this.colRelAreaName.Name = "colRelAreaName";
            this.colRelAreaName.OptionsColumn.ReadOnly = true;
            this.colRelAreaName.Visible = true;
            this.colRelAreaName.VisibleIndex = 20;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 21;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 22;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 23;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 24;
            // 
            // colSizeShowOrder
            // 
            this.colSizeShowOrder.Caption = "尺码排序";
            this.colSizeShowOrder.FieldName = "SizeShowOrder";
            this.colSizeShowOrder.Name = "colSizeShowOrder";
            this.colSizeShowOrder.OptionsColumn.ReadOnly = true;
            this.colSizeShowOrder.Visible = true;
            this.colSizeShowOrder.VisibleIndex = 25;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 26;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "发货数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 27;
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
            // colDiscount
            // 
            this.colDiscount.Caption = "发货折扣";
            this.colDiscount.ColumnEdit = this.rite_Discount;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 28;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "销售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 29;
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
            this.colAmount.Caption = "发货金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 30;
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
            // colGoodsCodePrice
            // 
            this.colGoodsCodePrice.Caption = "零售单价";
            this.colGoodsCodePrice.ColumnEdit = this.rite_Price;
            this.colGoodsCodePrice.FieldName = "GoodsCodePrice";
            this.colGoodsCodePrice.Name = "colGoodsCodePrice";
            this.colGoodsCodePrice.OptionsColumn.ReadOnly = true;
            this.colGoodsCodePrice.Visible = true;
            this.colGoodsCodePrice.VisibleIndex = 31;
            // 
            // colGoodsCodeDiscPrice
            // 
            this.colGoodsCodeDiscPrice.Caption = "零售金额";
            this.colGoodsCodeDiscPrice.ColumnEdit = this.rite_Amount;
            this.colGoodsCodeDiscPrice.FieldName = "GoodsCodeDiscPrice";
            this.colGoodsCodeDiscPrice.Name = "colGoodsCodeDiscPrice";
            this.colGoodsCodeDiscPrice.OptionsColumn.ReadOnly = true;
            this.colGoodsCodeDiscPrice.Visible = true;
            this.colGoodsCodeDiscPrice.VisibleIndex = 32;
            // 
            // colContractQuantity
            // 
            this.colContractQuantity.Caption = "合同数量";
            this.colContractQuantity.ColumnEdit = this.rite_Quantity;
            this.colContractQuantity.FieldName = "ContractQuantity";
            this.colContractQuantity.Name = "colContractQuantity";
            this.colContractQuantity.OptionsColumn.ReadOnly = true;
            // 
            // colContractPrice
            // 
            this.colContractPrice.Caption = "合同金额";
            this.colContractPrice.ColumnEdit = this.rite_Amount;
            this.colContractPrice.FieldName = "ContractPrice";
            this.colContractPrice.Name = "colContractPrice";
            this.colContractPrice.OptionsColumn.ReadOnly = true;
            // 
            // colZhou
            // 
            this.colZhou.Caption = "周";
            this.colZhou.FieldName = "Zhou";
            this.colZhou.Name = "colZhou";
            this.colZhou.OptionsColumn.ReadOnly = true;
            this.colZhou.Visible = true;
            this.colZhou.VisibleIndex = 33;
            // 
            // colMonth
            // 
            this.colMonth.Caption = "月";
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.OptionsColumn.ReadOnly = true;
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 34;
            // 
            // colJi
            // 
            this.colJi.Caption = "季";
            this.colJi.FieldName = "Ji";
            this.colJi.Name = "colJi";
            this.colJi.OptionsColumn.ReadOnly = true;
            this.colJi.Visible = true;
            this.colJi.VisibleIndex = 35;
            // 
            // colYear
            // 
            this.colYear.Caption = "年";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.ReadOnly = true;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 36;
            // 
            // colOrderSheetCode
            // 
            this.colOrderSheetCode.Caption = "订单号";
            this.colOrderSheetCode.FieldName = "OrderSheetCode";
            this.colOrderSheetCode.Name = "colOrderSheetCode";
            this.colOrderSheetCode.OptionsColumn.ReadOnly = true;
            this.colOrderSheetCode.Visible = true;
            this.colOrderSheetCode.VisibleIndex = 37;
            // 
            // colRefSheetTypeName
            // 
            this.colRefSheetTypeName.Caption = "订单类型";
            this.colRefSheetTypeName.FieldName = "RefSheetTypeName";
            this.colRefSheetTypeName.Name = "colRefSheetTypeName";
            this.colRefSheetTypeName.Visible = true;
            this.colRefSheetTypeName.VisibleIndex = 38;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 39;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 40;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 41;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 42;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 43;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 44;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 45;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 46;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 47;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 48;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 49;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 50;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 51;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 52;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 53;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 54;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 56;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 55;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 57;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 58;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 59;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.pcbe_StoCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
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
            this.pceb_Fabirc.Location = new System.Drawing.Point(740, 13);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.CostCenter;
            // 
            // 
            // 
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
            this.pceb_Fabirc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Fabirc.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabirc.Properties.ShowPopupShadow = false;
            this.pceb_Fabirc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 23);
            this.pceb_Fabirc.TabIndex = 64;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(698, 17);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 63;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(438, 13);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.CostCenter;
            // 
            // 
            // 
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
            this.pcbe_StoCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_StoCode.TabIndex = 62;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(544, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(586, 12);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 60;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(372, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "仓库编号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(200, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(266, 12);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 56;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(94, 12);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 55;
            // 
            // F010_020_002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_SaleReportDetail);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_020_002";
            this.Size = new System.Drawing.Size(1086, 652);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SaleReportDetail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_SaleReportDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
