/*
 * Presents a sales-detail report grid that is filtered by date range, organization, location,
 * store, style code and fabric, then loaded from the "Report_TerminalReport" procedure through
 * F001.ReturnReportDataSet. InitData wires the picker popups into a cascade: choosing an
 * organization narrows and resets the location picker, and choosing a location narrows the store
 * picker. Search and AdvancedSearch each rebuild the shared cond string and the parallel
 * parName/parValue lists, then replace ds and bind its "TerminalReport" table to the grid. Export,
 * the context-menu exports and printing all read that same ds or grid, so they reflect whichever
 * query ran last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MIVETRO.PublicModule;
using System.Collections;
using P100.M015;
using P001;
using P001.M010;
using P001.M080;
using DevReport;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using ClientUtility;

namespace P100.M010
{
    public class F010_040_003 : MIVETRO.PublicModule.ModuleControl
    {

        /// <summary>
        /// Backs the organization and location pickers through bsOrgAndLoc; it is created in
        /// InitData as a DSF003 instance.
        /// </summary>
        private DataSet dsOrgAndLoc;

        private GridControl gc_TerminalReport;
        private GridView gv_TerminalReport;
        private GridColumn colOrgCode;
        private GridColumn colOrgName;
        private GridColumn colRegionCode;
        private GridColumn colRegionName;
        private GridColumn colAreaCode;
        private GridColumn colAreaName;
        private GridColumn colLocCode;
        private GridColumn colLocName;
        private GridColumn colPosCode;
        private GridColumn colPosName;
        private GridColumn colSheetCode;
        private GridColumn colBillCode;
        private GridColumn colSheetDate;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private GridColumn colSaleMode;
        private GridColumn colBusiType;
        private GridColumn colGoodsCode;
        private GridColumn colGCodeCode;
        private GridColumn colGoodsName;
        private GridColumn colColor;
        private GridColumn colSizeCode;
        private GridColumn colSizeShowOrder;
        private GridColumn colQuantity;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private GridColumn colPrice;
        private RepositoryItemTextEditDecimal rite_Price;
        private GridColumn colAmount;
        private RepositoryItemTextEditDecimal rite_Amount;
        private GridColumn colSalePrice;
        private GridColumn colDiscPrice;
        private GridColumn colDiscount;
        private RepositoryItemTextEditDecimal rite_Discount;
        private GridColumn colSaleAmount;
        private GridColumn colRemark;
        private GridColumn colDescription;
        private GridColumn colOkDate;
        private GridColumn colGuideCode;
        private GridColumn colGuideName;
        private GridColumn colUserCode;
        private GridColumn colUserName;
        private GridColumn colVipType;
        private GridColumn colVipCode;
        private GridColumn colVipName;
        private GridColumn colPromotionName;
        private GridColumn colDiscBookPrice;
        private GridColumn colOpenDate;
        private GridColumn colAreas;
        private GridColumn colPosTypeName;
        private GridColumn colPosSaleType;
        private GridColumn colMonth;
        private GridColumn colJi;
        private GridColumn colYear;
        private GridColumn colZhou;
        private GridColumn colWeather;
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
        private PanelControl panelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private PopupContainerEditBase pcbe_PosCode;
        private LabelControl labelControl5;
        private TextEdit txt_GoodsCode;
        private LabelControl labelControl3;
        private PopupContainerEditBase pceb_Loc;
        private LabelControl labelControl4;
        private PopupContainerEditBase pceb_Org;
        private LabelControl labelControl7;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        private PopupContainerEditBase pceb_Fabirc;
        private LabelControl labelControl6;
        private ToolStripMenuItem 打印报表ToolStripMenuItem;
        private GridColumn colGCodeCode2;
        private GridColumn colAccDate;
        private RepositoryItemTextEditDateTime rite_AccDate;

        /// <summary>
        /// Feeds the store and fabric pickers from the "FGT_Goods" member of dsGoods.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();

        /// <summary>
        /// parName and parValue are parallel lists: the name at index i is sent with the value at
        /// index i, so both must always be appended together and in the same order.
        /// </summary>
        ArrayList parName = new ArrayList();
        ArrayList parValue = new ArrayList();

        private BindingSource bsOrgAndLoc = new BindingSource();

        string cond = string.Empty;

        /// <summary>
        /// Kept in a field so that the PrintEvent callback can read the dialog's result and close
        /// it.
        /// </summary>
        MessageBoxForm msgForm = null;

        private System.ComponentModel.IContainer components = null;

        public F010_040_003()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Gives ds a value before any query runs, so that the Clear in LoadData and
                // AdvancedSearch, and Export, have an object to work on.
                ds = new DataSet();
                // Both dates default to the user's DDate, so a first Search with no changes covers
                // that single day; LoadData extends the end date by one day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                //纪录过来的货品信息
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                //门店
                pcbe_PosCode.DataSource = bsGoods;
                pcbe_PosCode.DataMember = "PosCode";
                pcbe_PosCode.FieldsList = new Fields[] 
                { 
                    new Fields("PosID","StoID"), 
                    new Fields("PosCode","PosCode"), 
                    new Fields("PosName","PosName")
                };

                pcbe_PosCode.PopupTypeStyle = PopupType.Pos;
                // The -1 seeds keep the store list filtered by LocID from the start;
                // pceb_Loc_QueryResultValue later replaces this with the chosen location's ID,
                // keeping the leading " and " form.
                pcbe_PosCode.WhereString = " and LocID=-1";//无论怎么选择位置都是直接带出门店


                // These DecimalType codes replace the empty designer values at runtime. The same
                // codes are passed to GetSumFormat below, so cell and footer formatting share one
                // setting per value kind.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_Discount.DecimalType = "1004";
                rite_AccDate.DecimalType = "dt";
                gv_TerminalReport.OptionsView.ShowFooter = true;
                colQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                colDiscPrice.SummaryItem.SummaryType = SummaryItemType.Sum;
                colSaleAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                // A null format from GetSumFormat falls back to "", which leaves the summary
                // unformatted instead of failing.
                colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colSaleAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                // Group summaries reuse each column's SummaryType and DisplayFormat, so group rows
                // and the footer always total the same fields in the same format.
                gv_TerminalReport.GroupSummary.AddRange(new GridSummaryItem[]
                { 
                new GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType,"Quantity",colQuantity,colQuantity.SummaryItem.DisplayFormat),
                new GridGroupSummaryItem(colAmount.SummaryItem.SummaryType,"Amount",colAmount,colAmount.SummaryItem.DisplayFormat),
                new GridGroupSummaryItem(colDiscPrice.SummaryItem.SummaryType,"DiscPrice",colDiscPrice,colDiscPrice.SummaryItem.DisplayFormat),
                new GridGroupSummaryItem(colSaleAmount.SummaryItem.SummaryType,"SaleAmount",colSaleAmount,colSaleAmount.SummaryItem.DisplayFormat)
                });
                //dsOrgAndLoc组织地点
                dsOrgAndLoc = new DSF003();
                bsOrgAndLoc.DataSource = dsOrgAndLoc;
                bsOrgAndLoc.DataMember = "OrgAndLoc";

                //营销组织
                pceb_Org.DataSource = bsOrgAndLoc;
                pceb_Org.DataMember = "OrgCode";
                pceb_Org.FieldsList = new Fields[] 
                { 
                    new Fields("OrgID","OrgID"), 
                    new Fields("OrgName","OrgName"), 
                    new Fields("OrgCode","OrgCode")
                };
                pceb_Org.PopupTypeStyle = PopupType.Org;

                //地点
                pceb_Loc.DataSource = bsOrgAndLoc;
                pceb_Loc.DataMember = "LocCode";
                pceb_Loc.FieldsList = new Fields[] 
                { 
                    new Fields("LocID","LocID"), 
                    new Fields("LocName","LocName"), 
                    new Fields("LocCode","LocCode")
                };
                pceb_Loc.PopupTypeStyle = PopupType.Loc;
                // Unlike the store filter, this text starts with " where ".
                // pceb_Org_QueryResultValue rebuilds it in the same form, and any change must keep
                // that prefix.
                pceb_Loc.WhereString = " where OrgID=-1";

                //面料
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[] 
                { 
                    new Fields("FabircID","ID"), 
                    new Fields("FabircName","Name"), 
                    new Fields("FabircCode","Code"),                
                    };
                // The designer sets PopupType.Goods or PopupType.Warehouse on these pickers. The
                // assignments here run afterwards, so these are the types in effect.
                pceb_Fabirc.PopupTypeStyle = PopupType.Fabric;


                pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                pceb_Loc.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Loc_QueryResultValue);

                导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);

                // Widens the indicator column to fit the row numbers drawn by
                // gv_CustomDrawRowIndicator.
                gv_TerminalReport.IndicatorWidth = 30;
                gv_TerminalReport.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);

                // Only users who pass this permission check get the two cost columns; without it,
                // BalPrice and SaleBal are never added to the view.
                if (ClientUtility.PermissionManage.Permission("100010046", false))  //销售流水表(组织)  显示销售成本额
                {
                    GridColumn gc_SaleBal = new GridColumn();
                    GridColumn gc_BalPrice = new GridColumn();

                    gc_BalPrice.Caption = "成本单价";
                    gc_BalPrice.ColumnEdit = this.rite_Price;
                    gc_BalPrice.FieldName = "BalPrice";
                    gc_BalPrice.Name = "colBalPrice";
                    gc_BalPrice.OptionsColumn.ReadOnly = true;
                    gc_BalPrice.Visible = true;
                    // Indices 46 and 47 fit the gap the designer leaves between PosSaleType at 45
                    // and Month at 48, so the cost columns appear between those two.
                    gc_BalPrice.VisibleIndex = 46;

                    gc_SaleBal.Caption = "销售成本额";
                    // Reuses the shared price and amount editors, so the cost columns format like
                    // the other price and amount columns.
                    gc_SaleBal.ColumnEdit = this.rite_Amount;
                    gc_SaleBal.FieldName = "SaleBal";
                    gc_SaleBal.Name = "colSaleBal";
                    gc_SaleBal.OptionsColumn.ReadOnly = true;
                    gc_SaleBal.Visible = true;
                    gc_SaleBal.VisibleIndex = 47;
                    gc_SaleBal.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                    gc_SaleBal.SummaryItem.SummaryType = SummaryItemType.Sum;
                    // Adds SaleBal to the group summaries; its footer total comes from its own
                    // SummaryItem set just above.
                    this.gv_TerminalReport.GroupSummary.AddRange(new GridSummaryItem[]
                    { 
                        new GridGroupSummaryItem(gc_SaleBal.SummaryItem.SummaryType, "SaleBal", gc_SaleBal, gc_SaleBal.SummaryItem.DisplayFormat) });

                    this.gv_TerminalReport.Columns.Add(gc_SaleBal);
                    this.gv_TerminalReport.Columns.Add(gc_BalPrice);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #region 行加序号

        private void gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles belong to group and other non-data rows, so those rows get no
            // number. Data rows are numbered from one: handle 0 shows "1" and handle 9 shows "10".
            int i = e.RowHandle;
            if (i >= 0)
            {
                i++;
                e.Info.DisplayText = i.ToString();
            }
            // Setting ImageIndex to -1 suppresses the indicator glyph, so only the number is
            // drawn.
            e.Info.ImageIndex = -1;
        }
        #endregion


        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {

            // An empty ValueList means no organization was resolved, so the location filter and
            // the current choices are left unchanged.
            if (pceb_Org.ValueList.Count == 0)
                return;
            // Restricts locations to the chosen OrgID, then re-queries the popup so its list
            // matches the new filter before it is unlocked.
            pceb_Loc.WhereString = " where OrgID=" + pceb_Org.ValueList["OrgID"];
            pceb_Loc.IsQuery = true;
            pceb_Loc.PopupContainerEditBase_QueryPopUp(null, null);
            pceb_Loc.Properties.ReadOnly = false;
            // Clears the location and store so that no choice from the previous organization
            // survives into the next search.
            pceb_Loc.EditValue = null;
            pcbe_PosCode.EditValue = null;

        }
        private void pceb_Loc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Loc.ValueList.Count == 0)
                return;
            // Same cascade one level down: stores are limited to the chosen LocID, refreshed,
            // unlocked and cleared.
            pcbe_PosCode.WhereString = " and LocID=" + pceb_Loc.ValueList["LocID"];
            pcbe_PosCode.IsQuery = true;
            pcbe_PosCode.PopupContainerEditBase_QueryPopUp(null, null);
            pcbe_PosCode.Properties.ReadOnly = false;
            pcbe_PosCode.EditValue = null;
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_TerminalReport, "销售流水表(组织)");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_TerminalReport, "销售流水表(组织)");
        }

        public override void Export()
        {
            // Exports the whole ds under the "NewTerminalReport" key instead of the grid view, so
            // grid-only changes such as column order or filters are not reflected.
            F001.Export("NewTerminalReport", "销售流水表(组织)", ds, null);
        }

        public override void Search()
        {
            // Any failure while building or running the query is shown as the full exception text
            // in a message box instead of escaping to the caller.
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
            // Starts from a fresh cond and new parameter lists, so filters from an earlier Search
            // or AdvancedSearch never accumulate.
            cond = "";
            parName = new ArrayList();
            parValue = new ArrayList();
            if (deStartTime.EditValue != null)
            {
                cond += " and BRT_PosSheet.SheetDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // The end date becomes an exclusive bound one day later, so every sale on the
                // chosen end day is included: end day D gives SheetDate < D+1, starting at
                // midnight.
                cond += " and BRT_PosSheet.SheetDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1).ToString() + "'";
            }
            if (pcbe_PosCode.EditValue != null)
            {
                // Doubling single quotes keeps the typed text inside one SQL string literal; for
                // example ab'c is sent as 'ab''c'.
                cond += " and FOT_Pos.PosCode ='" + pcbe_PosCode.Text.ToString().Replace("'", "''") + "'";
            }
            if (txt_GoodsCode.Text != "")
            {
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            if (pceb_Loc.EditValue != null)
            {
                cond += " and FOT_Location.LocCode='" + pceb_Loc.Text.ToString().Replace("'", "''") + "'";
            }
            if (pceb_Org.EditValue != null)
            {
                cond += " and FOT_Organization.OrgCode='" + pceb_Org.Text.ToString().Replace("'", "''") + "'";
            }
            // The fabric filter depends on ValueList having entries rather than on EditValue, and
            // it matches on the editor's displayed text against FGT_Fabric.Code.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            parName.Add("@query");
            parValue.Add(cond);
            parName.Add("@UserID");
            parValue.Add("");
            parName.Add("@LocID");
            // A Hashtable indexer returns null for a missing key, so with no location chosen
            // @LocID is sent as an empty string.
            if (pceb_Loc.ValueList["LocID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pceb_Loc.ValueList["LocID"]);
            }
            parName.Add("@StoID");
            parValue.Add("");
            parName.Add("@IsSys");
            parValue.Add(true);
            // Clearing the old ds empties the table the grid is still bound to. If the new result
            // has no tables, the early return leaves the grid showing no rows.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_TerminalReport", parName, parValue, gv_TerminalReport, null);
            if (ds.Tables.Count == 0)
                return;
            // The procedure's result table must be named "TerminalReport"; any other name would
            // bind the grid to null.
            gc_TerminalReport.DataSource = ds.Tables["TerminalReport"];

        }
        public override void AdvancedSearch()
        {
            try
            {
                // The advanced filter ignores the panel's editors and builds cond only from what
                // the F001.LoadHashtableText and LoadHashtableTime calls return for each table or
                // date key.
                cond = "";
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
                cond += F001.LoadHashtableText("FOT_Location", "FOT_Location.LocID");
                cond += F001.LoadHashtableText("FOT_Organization", "FOT_Organization.OrgID");
                cond += F001.LoadHashtableText("FOT_Pos", "FOT_Pos.PosID");
                // The start key uses >= and the end key uses <, which mirrors the range LoadData
                // builds on SheetDate.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "BRT_PosSheet.SheetDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<", "BRT_PosSheet.SheetDate");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");
                parName.Add("@query");
                parValue.Add(cond);
                parName.Add("@UserID");
                parValue.Add("");
                parName.Add("@LocID");
                // In this path @LocID comes from F001.Locale instead of the location picker.
                parValue.Add(P100.M015.F001.Locale);
                parName.Add("@StoID");
                parValue.Add("");
                parName.Add("@IsSys");
                parValue.Add(true);
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_TerminalReport", parName, parValue, gv_TerminalReport, null);
                if (ds.Tables.Count == 0)
                    return;
                gc_TerminalReport.DataSource = ds.Tables["TerminalReport"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            msgForm = new MessageBoxForm();
            msgForm.PrintEvents += new MessageBoxForm.PrintEvent(this.PrintEvent);
            msgForm.ShowDialog();
        }

        private void PrintEvent()
        {
            // An Abort result from the dialog means do nothing and leave the dialog open. Any
            // other result is passed as an integer to PrintAndSetting, and then the dialog is
            // closed.
            if (msgForm._DialogResult != MyDialogResult.Abort)
            {
                this.PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }

        private void PrintAndSetting(int op)
        {
            // Prints the "R100.R10030" layout from the current ds, so the output reflects the last
            // query and not any grid filtering or sorting.
            DevReport.DevPrint.PrintDevReport_NoProc(op, "R100.R10030", ds);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a top filter panel and a fill-docked grid whose view holds
        /// the report columns. The BeginInit/SuspendLayout calls are paired with
        /// EndInit/ResumeLayout at the end so that layout runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_TerminalReport = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_TerminalReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_AccDate = new P001.M080.RepositoryItemTextEditDateTime();
            this.colSaleMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusiType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colSaleAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuideCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuideName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscBookPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpenDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZhou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeather = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.pceb_Loc = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Org = new P001.M010.PopupContainerEditBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pcbe_PosCode = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_TerminalReport)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_TerminalReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_AccDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_TerminalReport
            // 
            this.gc_TerminalReport.ContextMenuStrip = this.cms;
            this.gc_TerminalReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_TerminalReport.EmbeddedNavigator.Name = "";
            this.gc_TerminalReport.Location = new System.Drawing.Point(0, 75);
            this.gc_TerminalReport.MainView = this.gv_TerminalReport;
            this.gc_TerminalReport.Name = "gc_TerminalReport";
            this.gc_TerminalReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_Discount,
            this.rite_DateTime,
            this.rite_AccDate});
            this.gc_TerminalReport.Size = new System.Drawing.Size(1058, 577);
            this.gc_TerminalReport.TabIndex = 7;
            this.gc_TerminalReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TerminalReport});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem,
            this.打印报表ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 92);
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
            // 打印报表ToolStripMenuItem
            // 
            this.打印报表ToolStripMenuItem.Name = "打印报表ToolStripMenuItem";
            this.打印报表ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印报表ToolStripMenuItem.Text = "打印报表";
            this.打印报表ToolStripMenuItem.Click += new System.EventHandler(this.打印报表ToolStripMenuItem_Click);
            // 
            // gv_TerminalReport
            // 
            this.gv_TerminalReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_TerminalReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_TerminalReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colPosCode,
            this.colPosName,
            this.colSheetCode,
            this.colBillCode,
            this.colSheetDate,
            this.colAccDate,
            this.colSaleMode,
            this.colBusiType,
            this.colGoodsCode,
            this.colGCodeCode,
            this.colGCodeCode2,
            this.colGoodsName,
            this.colColor,
            this.colSizeCode,
            this.colSizeShowOrder,
            this.colQuantity,
            this.colPrice,
            this.colAmount,
            this.colSalePrice,
            this.colDiscPrice,
            this.colDiscount,
            this.colSaleAmount,
            this.colRemark,
            this.colDescription,
            this.colOkDate,
            this.colGuideCode,
            this.colGuideName,
            this.colUserCode,
            this.colUserName,
            this.colVipType,
            this.colVipCode,
            this.colVipName,
            this.colPromotionName,
            this.colDiscBookPrice,
            this.colOpenDate,
            this.colAreas,
            this.colPosTypeName,
            this.colPosSaleType,
            this.colMonth,
            this.colJi,
            this.colYear,
            this.colZhou,
            this.colWeather,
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
            this.gv_TerminalReport.GridControl = this.gc_TerminalReport;
            this.gv_TerminalReport.Name = "gv_TerminalReport";
            this.gv_TerminalReport.OptionsView.ColumnAutoWidth = false;
            this.gv_TerminalReport.OptionsView.ShowGroupPanel = false;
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
            this.colRegionCode.Caption = "区域编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "区域名称";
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
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 8;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 9;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 10;
            // 
            // colBillCode
            // 
            this.colBillCode.Caption = "销售小票编号";
            this.colBillCode.FieldName = "BillCode";
            this.colBillCode.Name = "colBillCode";
            this.colBillCode.OptionsColumn.ReadOnly = true;
            this.colBillCode.Visible = true;
            this.colBillCode.VisibleIndex = 11;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "销售日期";
            this.colSheetDate.ColumnEdit = this.rite_DateTime;
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 12;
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
            // colAccDate
            // 
            this.colAccDate.Caption = "过账时间";
            this.colAccDate.ColumnEdit = this.rite_AccDate;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 13;
            // 
            // rite_AccDate
            // 
            this.rite_AccDate.AutoHeight = false;
            this.rite_AccDate.DecimalType = "d";
            this.rite_AccDate.Mask.EditMask = "yyyy-MM-dd";
            this.rite_AccDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_AccDate.Mask.UseMaskAsDisplayFormat = true;
            this.rite_AccDate.Name = "rite_AccDate";
            // 
            // colSaleMode
            // 
            this.colSaleMode.Caption = "销售方式";
            this.colSaleMode.FieldName = "SaleMode";
            this.colSaleMode.Name = "colSaleMode";
            this.colSaleMode.OptionsColumn.ReadOnly = true;
            this.colSaleMode.Visible = true;
            this.colSaleMode.VisibleIndex = 14;
            // 
            // colBusiType
            // 
            this.colBusiType.Caption = "业务类型";
            this.colBusiType.FieldName = "BusiType";
            this.colBusiType.Name = "colBusiType";
            this.colBusiType.OptionsColumn.ReadOnly = true;
            this.colBusiType.Visible = true;
            this.colBusiType.VisibleIndex = 15;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 16;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 17;
            // 
            // colGCodeCode2
            // 
            this.colGCodeCode2.Caption = "编码2";
            this.colGCodeCode2.FieldName = "GCodeCode2";
            this.colGCodeCode2.Name = "colGCodeCode2";
            this.colGCodeCode2.OptionsColumn.ReadOnly = true;
            this.colGCodeCode2.Visible = true;
            this.colGCodeCode2.VisibleIndex = 18;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 19;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 20;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 21;
            // 
            // colSizeShowOrder
            // 
            this.colSizeShowOrder.Caption = "尺码排序";
            this.colSizeShowOrder.FieldName = "SizeShowOrder";
            this.colSizeShowOrder.Name = "colSizeShowOrder";
            this.colSizeShowOrder.OptionsColumn.ReadOnly = true;
            this.colSizeShowOrder.Visible = true;
            this.colSizeShowOrder.VisibleIndex = 22;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 23;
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
            this.colPrice.VisibleIndex = 24;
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
            this.colAmount.VisibleIndex = 25;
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
            // colSalePrice
            // 
            this.colSalePrice.Caption = "销售单价";
            this.colSalePrice.ColumnEdit = this.rite_Price;
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 26;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "折扣额";
            this.colDiscPrice.ColumnEdit = this.rite_Amount;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 27;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "销售折扣";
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
            // colSaleAmount
            // 
            this.colSaleAmount.Caption = "销售金额";
            this.colSaleAmount.ColumnEdit = this.rite_Amount;
            this.colSaleAmount.FieldName = "SaleAmount";
            this.colSaleAmount.Name = "colSaleAmount";
            this.colSaleAmount.OptionsColumn.ReadOnly = true;
            this.colSaleAmount.Visible = true;
            this.colSaleAmount.VisibleIndex = 29;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 30;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "注释";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 31;
            // 
            // colOkDate
            // 
            this.colOkDate.Caption = "确认日期";
            this.colOkDate.ColumnEdit = this.rite_DateTime;
            this.colOkDate.FieldName = "OkDate";
            this.colOkDate.Name = "colOkDate";
            this.colOkDate.OptionsColumn.ReadOnly = true;
            this.colOkDate.Visible = true;
            this.colOkDate.VisibleIndex = 32;
            // 
            // colGuideCode
            // 
            this.colGuideCode.Caption = "导购号";
            this.colGuideCode.FieldName = "GuideCode";
            this.colGuideCode.Name = "colGuideCode";
            this.colGuideCode.OptionsColumn.ReadOnly = true;
            this.colGuideCode.Visible = true;
            this.colGuideCode.VisibleIndex = 33;
            // 
            // colGuideName
            // 
            this.colGuideName.Caption = "导购名";
            this.colGuideName.FieldName = "GuideName";
            this.colGuideName.Name = "colGuideName";
            this.colGuideName.OptionsColumn.ReadOnly = true;
            this.colGuideName.Visible = true;
            this.colGuideName.VisibleIndex = 34;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "收银员号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 35;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "收银员名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 36;
            // 
            // colVipType
            // 
            this.colVipType.Caption = "VIP类型";
            this.colVipType.FieldName = "VipType";
            this.colVipType.Name = "colVipType";
            this.colVipType.OptionsColumn.ReadOnly = true;
            this.colVipType.Visible = true;
            this.colVipType.VisibleIndex = 37;
            // 
            // colVipCode
            // 
            this.colVipCode.Caption = "VIP号";
            this.colVipCode.FieldName = "VipCode";
            this.colVipCode.Name = "colVipCode";
            this.colVipCode.OptionsColumn.ReadOnly = true;
            this.colVipCode.Visible = true;
            this.colVipCode.VisibleIndex = 38;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "VIP名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 39;
            // 
            // colPromotionName
            // 
            this.colPromotionName.Caption = "促销方案名称";
            this.colPromotionName.FieldName = "PromotionName";
            this.colPromotionName.Name = "colPromotionName";
            this.colPromotionName.OptionsColumn.ReadOnly = true;
            this.colPromotionName.Visible = true;
            this.colPromotionName.VisibleIndex = 40;
            // 
            // colDiscBookPrice
            // 
            this.colDiscBookPrice.Caption = "营销折扣价格";
            this.colDiscBookPrice.ColumnEdit = this.rite_Price;
            this.colDiscBookPrice.FieldName = "DiscBookPrice";
            this.colDiscBookPrice.Name = "colDiscBookPrice";
            this.colDiscBookPrice.OptionsColumn.ReadOnly = true;
            this.colDiscBookPrice.Visible = true;
            this.colDiscBookPrice.VisibleIndex = 41;
            // 
            // colOpenDate
            // 
            this.colOpenDate.Caption = "店铺开业日期";
            this.colOpenDate.ColumnEdit = this.rite_DateTime;
            this.colOpenDate.FieldName = "OpenDate";
            this.colOpenDate.Name = "colOpenDate";
            this.colOpenDate.OptionsColumn.ReadOnly = true;
            this.colOpenDate.Visible = true;
            this.colOpenDate.VisibleIndex = 42;
            // 
            // colAreas
            // 
            this.colAreas.Caption = "营业面积";
            this.colAreas.FieldName = "Areas";
            this.colAreas.Name = "colAreas";
            this.colAreas.OptionsColumn.ReadOnly = true;
            this.colAreas.Visible = true;
            this.colAreas.VisibleIndex = 43;
            // 
            // colPosTypeName
            // 
            this.colPosTypeName.Caption = "门店类型";
            this.colPosTypeName.FieldName = "PosTypeName";
            this.colPosTypeName.Name = "colPosTypeName";
            this.colPosTypeName.OptionsColumn.ReadOnly = true;
            this.colPosTypeName.Visible = true;
            this.colPosTypeName.VisibleIndex = 44;
            // 
            // colPosSaleType
            // 
            this.colPosSaleType.Caption = "门店销售形式";
            this.colPosSaleType.FieldName = "PosSaleType";
            this.colPosSaleType.Name = "colPosSaleType";
            this.colPosSaleType.OptionsColumn.ReadOnly = true;
            this.colPosSaleType.Visible = true;
            this.colPosSaleType.VisibleIndex = 45;
            // 
            // colMonth
            // 
            this.colMonth.Caption = "月";
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.OptionsColumn.ReadOnly = true;
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 48;
            // 
            // colJi
            // 
            this.colJi.Caption = "季";
            this.colJi.FieldName = "Ji";
            this.colJi.Name = "colJi";
            this.colJi.OptionsColumn.ReadOnly = true;
            this.colJi.Visible = true;
            this.colJi.VisibleIndex = 49;
            // 
            // colYear
            // 
            this.colYear.Caption = "年";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.ReadOnly = true;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 50;
            // 
            // colZhou
            // 
            this.colZhou.Caption = "周";
            this.colZhou.FieldName = "Zhou";
            this.colZhou.Name = "colZhou";
            this.colZhou.OptionsColumn.ReadOnly = true;
            this.colZhou.Visible = true;
            this.colZhou.VisibleIndex = 51;
            // 
            // colWeather
            // 
            this.colWeather.Caption = "天气";
            this.colWeather.FieldName = "Weather";
            this.colWeather.Name = "colWeather";
            this.colWeather.OptionsColumn.ReadOnly = true;
            this.colWeather.Visible = true;
            this.colWeather.VisibleIndex = 52;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 53;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 54;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 55;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 56;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 57;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 58;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 59;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 60;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 61;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 62;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 63;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 64;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 65;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 66;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 67;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 68;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 67;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 70;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 71;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 72;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pceb_Org);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pcbe_PosCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1058, 75);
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
            this.pceb_Fabirc.Location = new System.Drawing.Point(511, 45);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.Goods;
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
            this.pceb_Fabirc.Size = new System.Drawing.Size(146, 23);
            this.pceb_Fabirc.TabIndex = 88;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = new System.Collections.Hashtable();
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(465, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 87;
            this.labelControl6.Text = "面料：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DataSource = null;
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.Location = new System.Drawing.Point(699, 16);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.Warehouse;
            this.pceb_Loc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Loc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Loc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Loc.Properties.PopupSizeable = false;
            this.pceb_Loc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.Properties.ShowPopupCloseButton = false;
            this.pceb_Loc.Properties.ShowPopupShadow = false;
            this.pceb_Loc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.Size = new System.Drawing.Size(146, 23);
            this.pceb_Loc.TabIndex = 85;
            this.pceb_Loc.ValueList = new System.Collections.Hashtable();
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(663, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 86;
            this.labelControl4.Text = "地点：";
            // 
            // pceb_Org
            // 
            this.pceb_Org.DataMember = "";
            this.pceb_Org.DataSource = null;
            this.pceb_Org.FieldsList = null;
            this.pceb_Org.FilterString = "";
            this.pceb_Org.InitDataSet = null;
            this.pceb_Org.Location = new System.Drawing.Point(511, 16);
            this.pceb_Org.Name = "pceb_Org";
            this.pceb_Org.PopupTypeStyle = P001.M010.PopupType.Warehouse;
            this.pceb_Org.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Org.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Org.Properties.PopupSizeable = false;
            this.pceb_Org.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Org.Properties.ShowPopupCloseButton = false;
            this.pceb_Org.Properties.ShowPopupShadow = false;
            this.pceb_Org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Org.Size = new System.Drawing.Size(146, 23);
            this.pceb_Org.TabIndex = 83;
            this.pceb_Org.ValueList = new System.Collections.Hashtable();
            this.pceb_Org.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(465, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 84;
            this.labelControl7.Text = "组织：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(245, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 82;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 81;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(311, 16);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(146, 23);
            this.deEndTime.TabIndex = 80;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(93, 16);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(146, 23);
            this.deStartTime.TabIndex = 79;
            // 
            // pcbe_PosCode
            // 
            this.pcbe_PosCode.DataMember = "";
            this.pcbe_PosCode.DataSource = null;
            this.pcbe_PosCode.FieldsList = null;
            this.pcbe_PosCode.FilterString = "";
            this.pcbe_PosCode.InitDataSet = null;
            this.pcbe_PosCode.Location = new System.Drawing.Point(93, 45);
            this.pcbe_PosCode.Name = "pcbe_PosCode";
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.Goods;
            this.pcbe_PosCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_PosCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_PosCode.Properties.PopupSizeable = false;
            this.pcbe_PosCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_PosCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_PosCode.Properties.ShowPopupShadow = false;
            this.pcbe_PosCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_PosCode.Size = new System.Drawing.Size(146, 23);
            this.pcbe_PosCode.TabIndex = 78;
            this.pcbe_PosCode.Tag = "";
            this.pcbe_PosCode.ValueList = new System.Collections.Hashtable();
            this.pcbe_PosCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(269, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 77;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(311, 45);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(146, 23);
            this.txt_GoodsCode.TabIndex = 76;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "门店编号：";
            // 
            // F010_040_003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_TerminalReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_003";
            this.Size = new System.Drawing.Size(1058, 652);
            ((System.ComponentModel.ISupportInitialize)(this.gc_TerminalReport)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_TerminalReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_AccDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
