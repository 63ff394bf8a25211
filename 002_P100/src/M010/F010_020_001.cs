/*
 * A wholesale sales report screen with a filter panel above a grid. The constructor builds the
 * controls, then InitData binds the two popups, sets number formats, footer and group sums and
 * menu handlers, and adds a cost column when the user has the right permission. Search goes
 * through LoadData, which turns the panel's filters into a condition string plus parallel
 * parameter lists for the report "Report_SaleReport". AdvancedSearch builds the same parameters
 * from F001's stored criteria instead. Both replace the shared fields cond, parName, parValue and
 * ds on every call, bind the "SaleReport" table to the grid, and Export sends whatever ds holds at
 * that moment.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P100.M010
{

    /// <summary>
    /// F010_020_001 的摘要说明。
    /// </summary>
    public class F010_020_001 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// Grid whose data source is replaced by each search with the "SaleReport" table of ds.
        /// </summary>
        DevExpress.XtraGrid.GridControl gc_SaleReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SaleReport;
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
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colRefSheetTypeName;
        /// <summary>
        /// Number editors shared by several columns; InitData gives each its DecimalType, because
        /// the layout code leaves it empty.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Start and end dates of the simple search; InitData gives both the user's DDate.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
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
        /// <summary>
        /// Lookup source shared by both popups, pointed at the FGT_Goods table of dsGoods in
        /// InitData.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new HXDB.DB.DSF002();
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        /// <summary>
        /// Fabric popup; LoadData adds its filter only when its ValueList holds entries.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        /// <summary>
        /// Parallel lists: the value at index i belongs to the parameter name at index i, so they
        /// must always be added to in pairs.
        /// </summary>
        ArrayList parName = new ArrayList(); ArrayList parValue = new ArrayList();
        /// <summary>
        /// Condition fragment built by the last search; every clause begins with " and ".
        /// </summary>
        string cond = string.Empty;
        private System.ComponentModel.IContainer components = null;
        public F010_020_001()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Must come after InitializeComponent, because it configures controls created there.
            InitData();


        }
        private void InitData()
        {
            try
            {
                // An empty data set lets Export and the ds.Clear in LoadData run before the first
                // search.
                ds = new DataSet();
                // With both dates set to the same day, LoadData covers that one day, because the
                // end bound is moved to the next midnight.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";
                // The layout code leaves this popup with OT_Goods and no data source; the settings
                // here replace those.
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // Field pairs for the storage popup; LoadData reads "StoID" from its ValueList, so
                // renaming that entry changes the @StoID value.
                pcbe_StoCode.FieldsList = new P001.M010.Fields[]{
                                                                    new P001.M010.Fields ("StoID","StoID"),
                                                                    new P001.M010.Fields ("StoCode","StoCode"),
                                                                    new P001.M010.Fields ("StoName","StoName") 
                                                                 };
                pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.OT_Storage;

                // The fabric popup shares bsGoods with the storage popup but uses its own fields
                // and popup type.
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields ("FabircID","ID"),
                    new P001.M010.Fields ("FabircName","Name"),
                    new P001.M010.Fields ("FabircCode","Code")
                    };
                pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.OT_Fabric;

                // The same codes are passed to GetSumFormat below, so quantity columns use "1001"
                // and amount columns "1003" in both cells and footers.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_Discount.DecimalType = "1004";

                gv_SaleReport.OptionsView.ShowFooter = true;

                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The contract columns get footer sums even though they are not visible until the
                // user shows them.
                colGoodsCodeDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colContractQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colContractPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // A null format from the options is turned into "", so the summary still shows the
                // raw sum.
                colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colGoodsCodeDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colContractQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                colContractPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";

                // Group rows total only four columns; contract quantity has a footer sum but no
                // group sum.
                gv_SaleReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
				    new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, colQuantity.FieldName, colQuantity, colQuantity.SummaryItem.DisplayFormat),
				    new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, colAmount.FieldName, colAmount, colAmount.SummaryItem.DisplayFormat),
				    new DevExpress.XtraGrid.GridGroupSummaryItem(colGoodsCodeDiscPrice.SummaryItem.SummaryType, colGoodsCodeDiscPrice.FieldName, colGoodsCodeDiscPrice, colGoodsCodeDiscPrice.SummaryItem.DisplayFormat),
				    new DevExpress.XtraGrid.GridGroupSummaryItem(colContractPrice.SummaryItem.SummaryType, colContractPrice.FieldName, colContractPrice, colContractPrice.SummaryItem.DisplayFormat)});
                //扩展  
                导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                // Menu handlers are attached here, so the layout code only creates the items.
                导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                // Draws row numbers in the indicator column.
                gv_SaleReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);

                //比价权限
                if (ClientUtility.PermissionManage.Permission("100010038", false))    //比价
                {
                    // Built at run time only for users who pass the permission check, so layouts
                    // and exports differ between users.
                    DevExpress.XtraGrid.Columns.GridColumn gvColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                    gvColumn.Caption = "发货成本额";
                    gvColumn.ColumnEdit = rite_Amount;
                    // Bound by field name; when the report table has no BalAmount column, the
                    // column stays empty.
                    gvColumn.FieldName = "BalAmount";
                    gvColumn.Name = "colBalAmount";
                    gvColumn.OptionsColumn.ReadOnly = true;
                    gvColumn.Visible = true;
                    gvColumn.VisibleIndex = 36;
                    gvColumn.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                    gvColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;      //统计方式
                    // The group summary refers to the column object before the column joins the
                    // view, so these two steps must stay together.
                    gv_SaleReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
				                        new DevExpress.XtraGrid.GridGroupSummaryItem(gvColumn.SummaryItem.SummaryType, "BalAmount", gvColumn, gvColumn.SummaryItem.DisplayFormat),
			                        });
                    gv_SaleReport.Columns.Add(gvColumn);
                }
            }
            catch (Exception ex)
            {
                // Any setup error is shown in full text, and the steps after the failing one are
                // skipped.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Turns zero-based data row handles into one-based numbers: handle 0 shows "1", handle 9
        /// shows "10".
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int num = e.RowHandle;
            // Group rows and other special rows have negative handles and keep their default text.
            if (num >= 0)
            {
                num++;
                e.Info.DisplayText = num.ToString();
            }
            // An index of -1 removes the indicator glyph, so only the number shows.
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The CSV export and the Excel export use the same title.
            ExportToSvc(gv_SaleReport, "批发销售报表-不分尺码");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_SaleReport, "批发销售报表-不分尺码");
        }
        #region 方法
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the data set of the latest search under the table name "SaleReport"; before
            // any search, that is the empty set from InitData.
            F001.Export("SaleReport", "批发销售报表-不分尺码", ds, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Errors in the simple search are only written to the console, so the user sees no
            // message and the grid keeps its old data.
            try
            {
                LoadData();
            }
            catch (Exception eMsg) { Console.WriteLine(eMsg.Message); }
        }
        private void LoadData()
        {
            // Every search is limited to F001.ExportLocationID; the clauses that follow can be
            // added in any order, because each starts with " and ".
            cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
            // New lists on every call stop parameters from piling up over repeated searches.
            parName = new ArrayList(); parValue = new ArrayList();

            if (deStartTime.EditValue != null)
            {
                // The date goes into the text through its ToString form.
                cond += " and AccDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // The end bound is exclusive and one day later, so an end day D gives AccDate <
                // D+1 at midnight, which includes all of day D.
                cond += " and AccDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1) + "'";
            }
            if (pcbe_StoCode.EditValue != null)
            {
                // Doubling single quotes keeps the typed text inside the literal: A'B becomes
                // 'A''B'.
                cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            if (string.IsNullOrEmpty(txt_GoodsCode.Text) == false)
            {
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // The check is on the ValueList entries, but the clause uses the displayed Text of the
            // popup.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            // The condition travels as the @query parameter, together with the user, location and
            // system flag.
            parName.Add("@query"); parValue.Add(cond);
            parName.Add("@UserID"); parValue.Add(ClientSys.User.UserID);
            parName.Add("@LocID"); parValue.Add(ClientSys.User.LocationID);
            // A missing StoID key sends an empty string instead of null.
            parName.Add("@StoID"); if (pcbe_StoCode.ValueList["StoID"] == null) { parValue.Add(""); } else { parValue.Add(pcbe_StoCode.ValueList["StoID"]); }
            parName.Add("@IsSys"); parValue.Add(ClientSys.User.IsSys);

            // When the returned set has no tables, the method returns before binding, so the grid
            // still shows the previous results.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_SaleReport", parName, parValue, gv_SaleReport,null);
            if (ds.Tables.Count == 0) return;
            gc_SaleReport.DataSource = ds.Tables["SaleReport"];
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Uses the same location clause as LoadData, but all other criteria come from
                // F001.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new ArrayList(); parValue = new ArrayList();

                // Each call gives a fragment for one stored criterion, named by key together with
                // the column it filters; the fragments are added to cond in this order.
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");//款号
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");//款号
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");//品牌
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                // Dates use >= for the start and < for the end, the same bounds LoadData uses.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");//开始日期
                cond += F001.LoadHashtableTime("EndAccDate", "<", "AccDate");//结束日期
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");//年代编码
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");//面料

                parName.Add("@query"); parValue.Add(cond);
                parName.Add("@UserID"); parValue.Add(ClientSys.User.UserID);
                parName.Add("@LocID"); parValue.Add(ClientSys.User.LocationID);
                // Here @StoID comes from P100.M015.F001.Storage, not from the storage popup on
                // this screen.
                parName.Add("@StoID"); parValue.Add(P100.M015.F001.Storage);
                parName.Add("@IsSys"); parValue.Add(ClientSys.User.IsSys);

                // Binds the result the same way as LoadData, including keeping the old grid data
                // when no tables come back.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_SaleReport", parName, parValue, gv_SaleReport,null);
                if (ds.Tables.Count == 0) return;
                gc_SaleReport.DataSource = ds.Tables["SaleReport"];
            }
            catch (Exception ex)
            {
                // Unlike Search, errors here are shown to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class runs its own cleanup in both cases.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_020_001));
            this.gc_SaleReport = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_SaleReport = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colGoodsCodePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_SaleReport)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SaleReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_SaleReport
            // 
            this.gc_SaleReport.ContextMenuStrip = this.cms;
            this.gc_SaleReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SaleReport.EmbeddedNavigator.Name = "";
            this.gc_SaleReport.Location = new System.Drawing.Point(0, 46);
            this.gc_SaleReport.MainView = this.gv_SaleReport;
            this.gc_SaleReport.Name = "gc_SaleReport";
            this.gc_SaleReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_Discount,
            this.rite_DateTime});
            this.gc_SaleReport.Size = new System.Drawing.Size(1086, 357);
            this.gc_SaleReport.TabIndex = 5;
            this.gc_SaleReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SaleReport});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.导出CsvToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 70);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // gv_SaleReport
            // 
            this.gv_SaleReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SaleReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SaleReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colGoodsName,
            this.colColor,
            this.colQuantity,
            this.colDiscount,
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
            this.gv_SaleReport.GridControl = this.gc_SaleReport;
            this.gv_SaleReport.IndicatorWidth = 30;
            this.gv_SaleReport.Name = "gv_SaleReport";
            this.gv_SaleReport.OptionsView.ColumnAutoWidth = false;
            this.gv_SaleReport.OptionsView.ShowGroupPanel = false;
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
            this.colMonthCode.VisibleIndex = 11;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 8;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 9;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "发货地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 10;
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
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 22;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 23;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "发货数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 24;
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
            this.colDiscount.VisibleIndex = 25;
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
            // colAmount
            // 
            this.colAmount.Caption = "发货金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 26;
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
            this.colGoodsCodePrice.VisibleIndex = 27;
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
            // colGoodsCodeDiscPrice
            // 
            this.colGoodsCodeDiscPrice.Caption = "零售金额";
            this.colGoodsCodeDiscPrice.ColumnEdit = this.rite_Amount;
            this.colGoodsCodeDiscPrice.FieldName = "GoodsCodeDiscPrice";
            this.colGoodsCodeDiscPrice.Name = "colGoodsCodeDiscPrice";
            this.colGoodsCodeDiscPrice.OptionsColumn.ReadOnly = true;
            this.colGoodsCodeDiscPrice.Visible = true;
            this.colGoodsCodeDiscPrice.VisibleIndex = 28;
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
            this.colZhou.VisibleIndex = 29;
            // 
            // colMonth
            // 
            this.colMonth.Caption = "月";
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.OptionsColumn.ReadOnly = true;
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 30;
            // 
            // colJi
            // 
            this.colJi.Caption = "季";
            this.colJi.FieldName = "Ji";
            this.colJi.Name = "colJi";
            this.colJi.OptionsColumn.ReadOnly = true;
            this.colJi.Visible = true;
            this.colJi.VisibleIndex = 31;
            // 
            // colYear
            // 
            this.colYear.Caption = "年";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.ReadOnly = true;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 32;
            // 
            // colOrderSheetCode
            // 
            this.colOrderSheetCode.Caption = "订单号";
            this.colOrderSheetCode.FieldName = "OrderSheetCode";
            this.colOrderSheetCode.Name = "colOrderSheetCode";
            this.colOrderSheetCode.OptionsColumn.ReadOnly = true;
            this.colOrderSheetCode.Visible = true;
            this.colOrderSheetCode.VisibleIndex = 33;
            // 
            // colRefSheetTypeName
            // 
            this.colRefSheetTypeName.Caption = "订单类型";
            this.colRefSheetTypeName.FieldName = "RefSheetTypeName";
            this.colRefSheetTypeName.Name = "colRefSheetTypeName";
            this.colRefSheetTypeName.Visible = true;
            this.colRefSheetTypeName.VisibleIndex = 34;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 35;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 36;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 37;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 38;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 39;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 40;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 41;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 42;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 43;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 44;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 45;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 46;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 47;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 48;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 49;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 50;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 51;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 52;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 53;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 54;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 55;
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
            this.pceb_Fabirc.Location = new System.Drawing.Point(740, 11);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.OT_Goods;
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
            this.pceb_Fabirc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Fabirc.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabirc.Properties.ShowPopupShadow = false;
            this.pceb_Fabirc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 23);
            this.pceb_Fabirc.TabIndex = 56;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(698, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 55;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(437, 12);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.OT_Goods;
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
            this.pcbe_StoCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_StoCode.TabIndex = 54;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(543, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(585, 11);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 52;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(371, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "仓库编号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(265, 11);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 45;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(93, 11);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 44;
            // 
            // F010_020_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_SaleReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_020_001";
            this.Size = new System.Drawing.Size(1086, 403);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SaleReport)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_SaleReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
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
    }
}
