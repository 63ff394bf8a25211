/*
 * Shows a sales-flow report in a DevExpress grid, filled from the "Report_TerminalReport" dataset.
 * The constructor first builds the controls, then InitData sets the default dates, the store and
 * fabric popups, the footer and group sums, the context-menu handlers and two cost columns that
 * need a permission. Search reads the top panel's filters and AdvancedSearch reads filters from
 * F001. Both write a SQL condition into cond, pass it with four fixed values to
 * F001.ReturnReportDataSet, and bind the returned "TerminalReport" table. The cond, parName and
 * parValue fields and the inherited ds are rebuilt on every query, and Export writes whatever ds
 * holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using MIVETRO.PublicModule;
using P001.M080;
using P001.M010;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;

namespace P100.M010
{
    /// <summary>
    /// Report control built on ModuleControl. It overrides Search, AdvancedSearch and Export and
    /// keeps the last result in the inherited ds.
    /// </summary>
    public class F010_040_001 : ModuleControl
    {
        #region 变量
        //数据集
        BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// Typed DSF002 set. InitData binds bsGoods to its FGT_Goods table, and that binding source
        /// feeds the fabric popup.
        /// </summary>
        DataSet dsGoods = new DSF002();

        //参数集
        System.Collections.ArrayList parName = new System.Collections.ArrayList();
        /// <summary>
        /// Parallel lists where entry i of parName names entry i of parValue. Both are recreated at
        /// the start of each query, so parameters never carry over between runs.
        /// </summary>
        System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;
        #endregion
        #region 窗体变量
        private GridControl gc_TerminalReport;
        private GridView gv_TerminalReport;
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
        private GridColumn colSaleMode;
        private GridColumn colGoodsCode;
        private GridColumn colGCodeCode;
        private GridColumn colGoodsName;
        private GridColumn colColor;
        private GridColumn colSizeCode;
        private GridColumn colSizeShowOrder;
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
        private GridColumn colOrgCode;
        private GridColumn colBusiType;
        private GridColumn colQuantity;
        private GridColumn colPrice;
        private GridColumn colAmount;
        private GridColumn colSalePrice;
        private GridColumn colDiscPrice;
        private GridColumn colDiscount;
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
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemTextEditDecimal rite_Discount;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private LabelControl labelControl5;
        private TextEdit txt_GoodsCode;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        private PopupContainerEditBase pceb_Fabirc;
        private LabelControl labelControl6;
        private GridColumn colAccDate;
        private RepositoryItemTextEditDateTime rite_AccDate;
        /// <summary>
        /// Store picker. LoadData only reads its "PosID" entry, and only when its ValueList is
        /// non-empty.
        /// </summary>
        private PopupContainerEditSearchBase pceb_Pos;
        /// <summary>
        /// Bound to TeamName; gridColumn2 shows MLAmount and gridColumn3 shows MLrate, each with
        /// its own summary set in the designer.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public F010_040_001()
        {
            // Must run before InitData, because InitData configures the controls created here and
            // would hit null fields otherwise.
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            try
            {
                // Gives ds an empty set so Export and the ds.Clear in each query have an object
                // before the first search returns.
                this.ds = new DataSet();
                // Both ends default to ClientSys.User.DDate, so a search with untouched dates
                // covers that single day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                //门店
                pceb_Pos.DisplayMember = "PosName";
                // Field pairs for the store popup. The "PosID" entry is the one LoadData later
                // reads from ValueList.
                pceb_Pos.FieldsList = new Fields[] 
                {
                    new Fields("PosName", "PosName"),
                    new Fields("PosCode", "PosCode"),
                    new Fields("PosID", "PosID")
                };
                pceb_Pos.PopupTypeStyle = PopupType.DefaultGrid | PopupType.Pos;

                // The fabric popup draws on bsGoods and is filtered through FGT_Fabric.Code in
                // LoadData.
                pceb_Fabirc.DataSource = this.bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[] 
					{
						new Fields("FabircID", "ID"),
						new Fields("FabircName", "Name"),
                        new Fields("FabircCode", "Code")
					};
                pceb_Fabirc.PopupTypeStyle = PopupType.Fabirc | PopupType.DefaultGrid;

                // These codes replace the empty DecimalType values set by the designer. The
                // quantity and amount codes are also passed to GetSumFormat below, so footers
                // follow the same options as the cells.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_Discount.DecimalType = "1004";
                rite_AccDate.DecimalType = "dt";

                gv_TerminalReport.OptionsView.ShowFooter = true;

                // Only these four columns, plus the cost column added under the permission, get
                // sums from this method; gridColumn2 and gridColumn3 get theirs in the designer.
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSaleAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                
                // The ?? "" keeps DisplayFormat from being null when GetSumFormat returns null for
                // a code.
                this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001")??"";
                this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colSaleAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                // Group summaries copy each column's footer type and format, so grouped rows show
                // the same sums as the footer. Each field name must match its column's FieldName.
                this.gv_TerminalReport.GroupSummary.AddRange(new GridSummaryItem[]{
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colQuantity.SummaryItem.SummaryType, "Quantity", this.colQuantity, this.colQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, this.colAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colDiscPrice.SummaryItem.SummaryType, "DiscPrice", this.colDiscPrice, this.colDiscPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSaleAmount.SummaryItem.SummaryType, "SaleAmount", this.colSaleAmount, this.colSaleAmount.SummaryItem.DisplayFormat)
                });

                // The menu handlers are attached here, not in InitializeComponent.
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                // The handler is named gridView1 but serves gv_TerminalReport.
                this.gv_TerminalReport.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                #region 操控权限
                // Only when this check returns true are the BalPrice and SaleBal columns created.
                // SaleBal also gets a footer sum and a group sum.
                if (PermissionManage.Permission("100010045", false))
                {
                    GridColumn colSaleBal = new GridColumn();
                    GridColumn colBalPrice = new GridColumn();
                    colBalPrice.Caption = "成本单价";
                    colBalPrice.ColumnEdit = this.rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 45;

                    colSaleBal.Caption = "销售成本额";
                    colSaleBal.ColumnEdit = this.rite_Amount;
                    colSaleBal.FieldName = "SaleBal";
                    colSaleBal.Name = "colSaleBal";
                    colSaleBal.OptionsColumn.ReadOnly = true;
                    colSaleBal.Visible = true;
                    colSaleBal.VisibleIndex = 46;
                    colSaleBal.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colSaleBal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.gv_TerminalReport.GroupSummary.AddRange(new GridSummaryItem[]{
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colSaleBal.SummaryItem.SummaryType, "SaleBal", colSaleBal, colSaleBal.SummaryItem.DisplayFormat)});

                    // Columns created at run time must be added to the view, or the group summary
                    // above would refer to a column that is not in the grid.
                    this.gv_TerminalReport.Columns.Add(colSaleBal);
                    this.gv_TerminalReport.Columns.Add(colBalPrice);
                }
                

                #endregion
            }
            catch (Exception ex)
            {
                // Any setup error is shown as full exception text, and the settings made before it
                // are kept.
                MessageBox.Show(ex.ToString());
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles, which are not data rows, keep their default text. Data handles are
            // shown 1-based, so handle 0 shows "1" and handle 4 shows "5".
            if (rowHandle >= 0)
            {
                rowHandle = rowHandle + 1;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Clears the indicator image on every row, data or not.
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ClearStyle is inherited and runs from the context menu.
            this.ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CSV export of the grid's current view, titled "销售流水表".
            this.ExportToSvc(gv_TerminalReport, "销售流水表");          
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_TerminalReport, "销售流水表");
        }
        #region 重载父类方法
        /// <summary>
        ///导出
        /// </summary>
        public override void Export()
        {
            // Exports ds as left by the last query. Before any query it is the empty set created
            // in InitData.
            F001.Export("NewTerminalReport", "销售流水表", ds, null);
        }
        /// <summary>
        ///查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // Errors from building or running the query are shown in a message box and do not
                // propagate.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        private void LoadData()
        {
            // The condition restarts from the location filter on every call, so filters from an
            // earlier search never stay in effect.
            cond = " and FOT_Location.LocID=" + F001.ExportLocationID;
            parName = new System.Collections.ArrayList();
            parValue = new System.Collections.ArrayList();

            // An empty date box drops that bound. Single quotes are doubled so the text stays
            // inside the SQL string literal; with both boxes set to the same day D, the clauses
            // become >= 'D' and <= 'D'.
            if (deStartTime.Text != "")
            {
                cond += " and BRT_PosSheet.SheetDate >='" + deStartTime.Text.Replace("'", "''") + "'";
            }
            if (deEndTime.Text != "")
            {
                cond += " and BRT_PosSheet.SheetDate <='" + deEndTime.Text.Replace("'", "''") + "'";
            }

            // The store filter is used only when the popup's ValueList has entries. PosID is
            // appended without quotes.
            if (pceb_Pos.ValueList.Count != 0)
            {
                cond += " and BRT_PosSheet.PosID=" + pceb_Pos.ValueList["PosID"];
            }

            if (txt_GoodsCode.Text != "")
            {
                cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }

            // The check is on ValueList, but the value compared with FGT_Fabric.Code is the
            // popup's displayed Text.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            // Five parameters in a fixed order, shared with AdvancedSearch. @StoID is always an
            // empty string.
            parName.Add("@query");
            parValue.Add(cond);
            parName.Add("@UserID");
            parValue.Add(ClientSys.User.UserID);
            parName.Add("@LocID");
            parValue.Add(ClientSys.User.LocationID);
            parName.Add("@StoID");
            parValue.Add("");
            parName.Add("@IsSys");
            parValue.Add(ClientSys.User.IsSys);

            // Empties the current set before ds is replaced by the set that comes back.
            ds.Clear();

            ds = F001.ReturnReportDataSet("Report_TerminalReport", parName, parValue, gv_TerminalReport, null);
            // With no tables returned, the grid stays bound to the previous table, which Clear has
            // just emptied, so it shows no rows.
            if (ds.Tables.Count == 0)
                return;

            // The returned table must be named "TerminalReport"; the view's columns bind to its
            // fields by FieldName.
            gc_TerminalReport.DataSource = ds.Tables["TerminalReport"];
        }

        public override void AdvancedSearch()
        {
            try
            {
                // Same reset as LoadData, but the filters come from F001 instead of the panel
                // controls.
                cond = " and FOT_Location.LocID=" + F001.ExportLocationID;
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();

                // Each call appends whatever fragment F001 returns for that key and column.
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                cond += F001.LoadHashtableText("FOT_Pos", "FOT_Pos.PosID");
                // The start date is inclusive (>=) and the end date exclusive (<), unlike the
                // inclusive end in LoadData.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "BRT_PosSheet.SheetDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<", "BRT_PosSheet.SheetDate");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");

                parName.Add("@query");
                parValue.Add(cond);
                parName.Add("@UserID");
                parValue.Add(ClientSys.User.UserID);
                parName.Add("@LocID");
                parValue.Add(ClientSys.User.LocationID);
                parName.Add("@StoID");
                parValue.Add("");
                parName.Add("@IsSys");
                parValue.Add(ClientSys.User.IsSys);
                // Clears the old set, as in LoadData, before the new one is assigned.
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
        #region 窗体代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_001));
            this.gc_TerminalReport = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_AccDate = new P001.M080.RepositoryItemTextEditDateTime();
            this.colSaleMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusiType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.pceb_Pos = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_Fabirc = new P001.M010.PopupContainerEditBase();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_TerminalReport
            // 
            this.gc_TerminalReport.ContextMenuStrip = this.cms;
            this.gc_TerminalReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_TerminalReport.EmbeddedNavigator.Name = "";
            this.gc_TerminalReport.Location = new System.Drawing.Point(0, 46);
            this.gc_TerminalReport.MainView = this.gv_TerminalReport;
            this.gc_TerminalReport.Name = "gc_TerminalReport";
            this.gc_TerminalReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_Discount,
            this.rite_DateTime,
            this.rite_AccDate});
            this.gc_TerminalReport.Size = new System.Drawing.Size(1031, 431);
            this.gc_TerminalReport.TabIndex = 5;
            this.gc_TerminalReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TerminalReport});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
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
            this.gridColumn1,
            this.colAccDate,
            this.colSaleMode,
            this.colBusiType,
            this.colGoodsCode,
            this.colGCodeCode,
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
            this.gridColumn2,
            this.gridColumn3,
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
            this.gv_TerminalReport.IndicatorWidth = 30;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售班次";
            this.gridColumn1.FieldName = "TeamName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 13;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "过账时间";
            this.colAccDate.ColumnEdit = this.rite_AccDate;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 14;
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
            this.colSaleMode.VisibleIndex = 15;
            // 
            // colBusiType
            // 
            this.colBusiType.Caption = "业务类型";
            this.colBusiType.FieldName = "BusiType";
            this.colBusiType.Name = "colBusiType";
            this.colBusiType.OptionsColumn.ReadOnly = true;
            this.colBusiType.Visible = true;
            this.colBusiType.VisibleIndex = 16;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 17;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 18;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "毛利额";
            this.gridColumn2.DisplayFormat.FormatString = "#,###.00";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "MLAmount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:N}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 30;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "毛利率";
            this.gridColumn3.DisplayFormat.FormatString = "{0:P}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "MLrate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:P}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 31;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 32;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "注释";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 33;
            // 
            // colOkDate
            // 
            this.colOkDate.Caption = "确认日期";
            this.colOkDate.ColumnEdit = this.rite_DateTime;
            this.colOkDate.FieldName = "OkDate";
            this.colOkDate.Name = "colOkDate";
            this.colOkDate.OptionsColumn.ReadOnly = true;
            this.colOkDate.Visible = true;
            this.colOkDate.VisibleIndex = 34;
            // 
            // colGuideCode
            // 
            this.colGuideCode.Caption = "导购号";
            this.colGuideCode.FieldName = "GuideCode";
            this.colGuideCode.Name = "colGuideCode";
            this.colGuideCode.OptionsColumn.ReadOnly = true;
            this.colGuideCode.Visible = true;
            this.colGuideCode.VisibleIndex = 35;
            // 
            // colGuideName
            // 
            this.colGuideName.Caption = "导购名";
            this.colGuideName.FieldName = "GuideName";
            this.colGuideName.Name = "colGuideName";
            this.colGuideName.OptionsColumn.ReadOnly = true;
            this.colGuideName.Visible = true;
            this.colGuideName.VisibleIndex = 36;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "收银员号";
            this.colUserCode.FieldName = "UserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 37;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "收银员名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 38;
            // 
            // colVipType
            // 
            this.colVipType.Caption = "VIP类型";
            this.colVipType.FieldName = "VipType";
            this.colVipType.Name = "colVipType";
            this.colVipType.OptionsColumn.ReadOnly = true;
            this.colVipType.Visible = true;
            this.colVipType.VisibleIndex = 39;
            // 
            // colVipCode
            // 
            this.colVipCode.Caption = "VIP号";
            this.colVipCode.FieldName = "VipCode";
            this.colVipCode.Name = "colVipCode";
            this.colVipCode.OptionsColumn.ReadOnly = true;
            this.colVipCode.Visible = true;
            this.colVipCode.VisibleIndex = 40;
            // 
            // colVipName
            // 
            this.colVipName.Caption = "VIP名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 41;
            // 
            // colPromotionName
            // 
            this.colPromotionName.Caption = "促销方案名称";
            this.colPromotionName.FieldName = "PromotionName";
            this.colPromotionName.Name = "colPromotionName";
            this.colPromotionName.OptionsColumn.ReadOnly = true;
            this.colPromotionName.Visible = true;
            this.colPromotionName.VisibleIndex = 42;
            // 
            // colDiscBookPrice
            // 
            this.colDiscBookPrice.Caption = "营销折扣价格";
            this.colDiscBookPrice.ColumnEdit = this.rite_Price;
            this.colDiscBookPrice.FieldName = "DiscBookPrice";
            this.colDiscBookPrice.Name = "colDiscBookPrice";
            this.colDiscBookPrice.OptionsColumn.ReadOnly = true;
            this.colDiscBookPrice.Visible = true;
            this.colDiscBookPrice.VisibleIndex = 43;
            // 
            // colOpenDate
            // 
            this.colOpenDate.Caption = "店铺开业日期";
            this.colOpenDate.ColumnEdit = this.rite_DateTime;
            this.colOpenDate.FieldName = "OpenDate";
            this.colOpenDate.Name = "colOpenDate";
            this.colOpenDate.OptionsColumn.ReadOnly = true;
            this.colOpenDate.Visible = true;
            this.colOpenDate.VisibleIndex = 44;
            // 
            // colAreas
            // 
            this.colAreas.Caption = "营业面积";
            this.colAreas.FieldName = "Areas";
            this.colAreas.Name = "colAreas";
            this.colAreas.OptionsColumn.ReadOnly = true;
            this.colAreas.Visible = true;
            this.colAreas.VisibleIndex = 45;
            // 
            // colPosTypeName
            // 
            this.colPosTypeName.Caption = "门店类型";
            this.colPosTypeName.FieldName = "PosTypeName";
            this.colPosTypeName.Name = "colPosTypeName";
            this.colPosTypeName.OptionsColumn.ReadOnly = true;
            this.colPosTypeName.Visible = true;
            this.colPosTypeName.VisibleIndex = 46;
            // 
            // colPosSaleType
            // 
            this.colPosSaleType.Caption = "门店销售形式";
            this.colPosSaleType.FieldName = "PosSaleType";
            this.colPosSaleType.Name = "colPosSaleType";
            this.colPosSaleType.OptionsColumn.ReadOnly = true;
            this.colPosSaleType.Visible = true;
            this.colPosSaleType.VisibleIndex = 47;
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
            this.colGenderCode.VisibleIndex = 69;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 68;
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
            this.panelControl1.Controls.Add(this.pceb_Pos);
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1031, 46);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Pos
            // 
            this.pceb_Pos.DataMember = "";
            this.pceb_Pos.DisplayMember = "";
            this.pceb_Pos.FieldsList = null;
            this.pceb_Pos.FilterString = "";
            this.pceb_Pos.InitDataSet = null;
            this.pceb_Pos.IsQuery = false;
            this.pceb_Pos.Location = new System.Drawing.Point(429, 16);
            this.pceb_Pos.Name = "pceb_Pos";
            this.pceb_Pos.PopupTypeStyle = P001.M010.PopupType.DefaultXTree;
            this.pceb_Pos.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Pos.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Pos.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Pos.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Pos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Pos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Pos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Pos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Pos.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Pos.Properties.PopupSizeable = false;
            this.pceb_Pos.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Pos.Properties.ShowPopupCloseButton = false;
            this.pceb_Pos.Properties.ShowPopupShadow = false;
            this.pceb_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Pos.Size = new System.Drawing.Size(108, 21);
            this.pceb_Pos.TabIndex = 85;
            this.pceb_Pos.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Pos.ValueList")));
            this.pceb_Pos.WhereString = "";
            // 
            // pceb_Fabirc
            // 
            this.pceb_Fabirc.DataMember = "";
            this.pceb_Fabirc.DataSource = null;
            this.pceb_Fabirc.FieldsList = null;
            this.pceb_Fabirc.FilterString = "";
            this.pceb_Fabirc.InitDataSet = null;
            this.pceb_Fabirc.Location = new System.Drawing.Point(743, 16);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.NextControl = null;
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.DefaultGrid;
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
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 21);
            this.pceb_Fabirc.TabIndex = 84;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(701, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 83;
            this.labelControl6.Text = "面料：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 20);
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
            this.deEndTime.Location = new System.Drawing.Point(265, 16);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 21);
            this.deEndTime.TabIndex = 80;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(93, 16);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 21);
            this.deStartTime.TabIndex = 79;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(543, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 77;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(585, 16);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 21);
            this.txt_GoodsCode.TabIndex = 76;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(371, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "门店编号：";
            // 
            // F010_040_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_TerminalReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_001";
            this.Size = new System.Drawing.Size(1031, 477);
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
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
