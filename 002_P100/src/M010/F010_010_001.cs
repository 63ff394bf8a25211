/*
 * Shows a purchase receiving report grouped by supplier in a grid and reloads it on each search.
 * The report can be filtered by date range, warehouse, supplier, style code and fabric.
 * InitializeComponent builds the controls and InitData then wires data, formats and events onto
 * them. Search and AdvancedSearch both build a condition string `cond` plus parallel
 * parameter-name and parameter-value lists. They pass these to F001.ReturnReportDataSet and bind
 * the "OrderReport" table of the result to gc_OrderReport. Export and the context-menu items reuse
 * the view or the last loaded `ds`, so they show whatever the most recent search returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Columns;

namespace P100.M010
{
    /// <summary>
    /// Report module control whose results live in the inherited `ds` field, which is replaced on
    /// every search and read by Export.
    /// </summary>
    public class F010_010_001 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// Grid control and its single view; columns bind by FieldName to columns of the returned
        /// "OrderReport" table, so renaming a report column needs the matching FieldName changed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_OrderReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OrderReport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReturnDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReturnPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSumQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSumDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSumRetailPrice;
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
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Shared cell editors: one instance formats many columns, so changing a mask here changes
        /// every column that uses it.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        /// <summary>
        /// Popup pickers whose selected row lands in ValueList; Search reads their Text, and for
        /// the warehouse also ValueList["StoID"].
        /// </summary>
        private P001.M010.PopupContainerEditBase pcbe_RelCode;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
        /// <summary>
        /// Right-click menu of the grid, holding the CSV export, Excel export and style-reset items
        /// wired in InitData.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        /// <summary>
        /// One binding source over a DSF002 set, shared as DataSource by all three popup pickers.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();

        /// <summary>
        /// Parameter names and values are matched by position, so every Add to parName must be
        /// followed by exactly one Add to parValue.
        /// </summary>
        System.Collections.ArrayList parName = new System.Collections.ArrayList();
        System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on controls that
        /// only exist after it.
        /// </summary>
        public F010_010_001()
		{
			InitializeComponent();
			InitData();
        }

        /// <summary>
        /// 初始化数据加载
        /// </summary>
        private void InitData()
        {
         
            // Runs once from the constructor; it sets data bindings, number formats, footer and
            // group sums, and event handlers.
            try
            {
                ds = new DataSet();
                // Both dates start on ClientSys.User.DDate, so with the end-date handling in
                // Search a first search covers exactly that one day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                // The first entry of FieldsList is StoID, the key Search later reads from
                // ValueList to fill @StoID.
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                pcbe_StoCode.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields( "StoID","StoID"),
                new P001.M010.Fields ( "StoCode","StoCode"),
                new P001.M010.Fields ("StoName","StoName")};
                pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.Type6;

                pcbe_RelCode.DataSource = bsGoods;
                pcbe_RelCode.DataMember = "RelCode";
                pcbe_RelCode.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("RelID","RelID"),
                new P001.M010.Fields("RelName","RelName"),
                new P001.M010.Fields("RelCode","RelCode"),
                new P001.M010.Fields("ContactPerson", "ContactName"),
                new P001.M010.Fields("Address", "AddressName")};
                pcbe_RelCode.PopupTypeStyle = P001.M010.PopupType.Type45;
                //面料
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("FabircID","ID"),
                new P001.M010.Fields ( "FabircName","Name"),
                new P001.M010.Fields ("FabircCode","Code")};
                pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.Type29;

                // Each editor gets a decimal type; quantity columns use "1001" and amount columns
                // "1003", the same codes passed to GetSumFormat below so cells and totals format
                // alike.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                // Footer totals for the twelve quantity and amount columns; they show because the
                // view has ShowFooter set.
                colReceiveQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colReceiveDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colReceiveRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colReturnDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colReturnRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                col_ReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                col_ReturnDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                col_ReturnPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSumQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSumDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSumRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // `?? ""` gives an empty display format when GetSumFormat returns null, so the
                // total still shows as a plain number.
                colReceiveQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colReceiveDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colReceiveRetailPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colReturnQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colReturnDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colReturnRetailPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                col_ReturnQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                col_ReturnDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                col_ReturnPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colSumQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colSumDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colSumRetailPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Group sums copy each column's summary type and format, so the column summaries
                // above must be set before this line; the second argument must equal the column's
                // FieldName.
                gv_OrderReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReceiveQuantity.SummaryItem.SummaryType,"ReceiveQuantity",colReceiveQuantity,colReceiveQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReceiveDiscPrice.SummaryItem.SummaryType,"ReceiveDiscPrice",colReceiveDiscPrice,colReceiveDiscPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReceiveRetailPrice.SummaryItem.SummaryType,"ReceiveRetailPrice",colReceiveRetailPrice,colReceiveRetailPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReturnQuantity.SummaryItem.SummaryType,"ReturnQuantity",colReturnQuantity,colReturnQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReturnDiscPrice.SummaryItem.SummaryType,"ReturnDiscPrice",colReturnDiscPrice,colReturnDiscPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colReturnRetailPrice.SummaryItem.SummaryType,"ReturnRetailPrice",colReturnRetailPrice,colReturnRetailPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(col_ReturnQuantity.SummaryItem.SummaryType,"_ReturnQuantity",col_ReturnQuantity,col_ReturnQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(col_ReturnDiscPrice.SummaryItem.SummaryType,"_ReturnDiscPrice",col_ReturnDiscPrice,col_ReturnDiscPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(col_ReturnPrice.SummaryItem.SummaryType,"_ReturnPrice",col_ReturnPrice,col_ReturnPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colSumQuantity.SummaryItem.SummaryType,"SumQuantity",colSumQuantity,colSumQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colSumDiscPrice.SummaryItem.SummaryType,"SumDiscPrice",colSumDiscPrice,colSumDiscPrice.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colSumRetailPrice.SummaryItem.SummaryType,"SumRetailPrice",colSumRetailPrice,colSumRetailPrice.SummaryItem.DisplayFormat)});

                // Menu and row-number handlers are attached here, so running InitData twice would
                // attach each handler twice.
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                gv_OrderReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
            }

            catch
            {
            }
        }

        /// <summary>
        /// 绘制GridView的行索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            // Data rows have handles 0 and up and are shown counting from one; handle 0 shows "1"
            // and handle 9 shows "10". Negative handles keep their own text.
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Clears the indicator image on every row so the number is not drawn over the focus
            // glyph; IndicatorWidth 30 leaves room for the digits.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets grid layout styling through the inherited ClearStyle.
            ClearStyle();
        }

        /// <summary>
        /// 导出Csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the view as displayed, with its current filter, sort and grouping, under the
            // report title.
            ExportToSvc(gv_OrderReport, "采购收货统计表(根据供应商)");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Excel export of the same view and title as the CSV item.
            ExportDetailToExcel(gv_OrderReport, "采购收货统计表(根据供应商)");
        }

        /// <summary>
        /// Toolbar export of the raw last loaded `ds` under the "OrderReport" key; it holds no data
        /// until a search has run.
        /// </summary>
        public override void Export()
        {
            F001.Export("OrderReport", "采购收货统计表（根据供应商）", this.ds, null);
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        public override void Search()
        {
            // Any exception from building the filter or loading the report is shown in a message
            // box, and the grid keeps its previous binding.
            try
            {

                // Every piece of the filter starts with " and ", so the pieces can be added in any
                // order after this first location condition.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                if (deStartTime.EditValue != null)
                    cond += " and AccDate >='" + deStartTime.EditValue + "'";
                if (deEndTime.EditValue != null)
                    cond += " and AccDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1) + "'";


                // Filters on the code shown in the picker's Text and not on an ID; doubling single
                // quotes turns a'b into a''b so the value stays one quoted literal.
                if (pcbe_StoCode.EditValue != null)  //仓库编号
                {
                    cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
                }
                if (pcbe_RelCode.EditValue != null) //供应商编号
                {
                    cond += " and FOT_RelatedUnit.RelCode ='" + pcbe_RelCode.Text.ToString().Replace("'", "''") + "'";
                }
                // An empty text box adds no style filter; any other text must match GoodsCode
                // exactly.
                if (txt_GoodsCode.Text != "") //款号
                {
                    cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
                }
                //面料
                if (pceb_Fabirc.ValueList.Count != 0)   
                {
                    cond += " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
                }

                // Fresh lists, so parameters from an earlier search never carry over.
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();

                parName.Add("@query");
                parValue.Add(cond);

                parName.Add("@UserID");
                parValue.Add(ClientSys.User.UserID);

                parName.Add("@LocID");
                parValue.Add(ClientSys.User.LocationID);
                parName.Add("@StoID");
                // With no warehouse picked, @StoID is sent as an empty string rather than null.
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

                // Clearing the old set also empties the table the grid is still bound to, so a
                // result with no tables leaves the grid blank rather than stale.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_OrderReport", parName, parValue, gv_OrderReport, null);
                if (ds.Tables.Count == 0) return;
                // Binds only the "OrderReport" table; a different table name in the result would
                // leave the grid with no data.
                gc_OrderReport.DataSource = ds.Tables["OrderReport"];
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            // Same report call as Search, but the filter text comes from the advanced-search
            // values and not from the panel controls.
            try
            {
                // Starts with the same location condition as Search, so both paths report on the
                // same location.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();

                // Each call returns a fragment for one advanced-search key, mapped to the given
                // column, and the fragments are appended in this order.
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                // Start and end dates use ">=" and "<" on AccDate, matching the half-open range
                // Search builds.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<", "AccDate");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");

                parName.Add("@query");
                parValue.Add(cond);

                parName.Add("@UserID");
                parValue.Add(ClientSys.User.UserID);

                parName.Add("@LocID");
                parValue.Add(ClientSys.User.LocationID);

                parName.Add("@StoID");
                // The warehouse comes from P100.M015.F001.Storage here, not from the panel's
                // warehouse picker.
                parValue.Add(P100.M015.F001.Storage);

                parName.Add("@IsSys");
                parValue.Add(ClientSys.User.IsSys);

                // As in Search, clearing first empties the bound table before the new result
                // replaces `ds`.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_OrderReport", parName, parValue, gv_OrderReport, null);
                if (ds.Tables.Count == 0) return;
                gc_OrderReport.DataSource = ds.Tables["OrderReport"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the container of components and then the base control.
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
        /// Creates the panel of filter controls docked at the top and the grid filling the rest. It
        /// registers the four shared editors with the grid and binds every column read-only to its
        /// FieldName. MonthCode is hidden while the others show in VisibleIndex order, and the
        /// footer and a 30-pixel row indicator are turned on. The pickers' initial ValueList tables
        /// are loaded from resources. BeginInit and EndInit pairs bracket the setup so property
        /// changes apply once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_010_001));
            this.gc_OrderReport = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_OrderReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colMonthCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colReceiveQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colReceiveDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colReceiveRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReturnDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReturnPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.pcbe_RelCode = new P001.M010.PopupContainerEditBase();
            this.pcbe_StoCode = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrderReport)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_RelCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_OrderReport
            // 
            this.gc_OrderReport.ContextMenuStrip = this.cms;
            this.gc_OrderReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_OrderReport.EmbeddedNavigator.Name = "";
            this.gc_OrderReport.Location = new System.Drawing.Point(0, 46);
            this.gc_OrderReport.MainView = this.gv_OrderReport;
            this.gc_OrderReport.Name = "gc_OrderReport";
            this.gc_OrderReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_OrderReport.Size = new System.Drawing.Size(1070, 563);
            this.gc_OrderReport.TabIndex = 3;
            this.gc_OrderReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_OrderReport});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(153, 92);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // gv_OrderReport
            // 
            this.gv_OrderReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colSearchDate,
            this.colMonthCode,
            this.colStoCode,
            this.colStoName,
            this.colRelCode,
            this.colRelName,
            this.colGoodsCode,
            this.colGCodeCode,
            this.colGoodsName,
            this.colColor,
            this.colSizeCode,
            this.colSizeShowOrder,
            this.colPrice,
            this.colReceiveQuantity,
            this.colReceiveDiscPrice,
            this.colReceiveRetailPrice,
            this.colReturnQuantity,
            this.colReturnDiscPrice,
            this.colReturnRetailPrice,
            this.col_ReturnQuantity,
            this.col_ReturnDiscPrice,
            this.col_ReturnPrice,
            this.colSumQuantity,
            this.colSumDiscPrice,
            this.colSumRetailPrice,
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
            this.gv_OrderReport.GridControl = this.gc_OrderReport;
            this.gv_OrderReport.IndicatorWidth = 30;
            this.gv_OrderReport.Name = "gv_OrderReport";
            this.gv_OrderReport.OptionsView.ColumnAutoWidth = false;
            this.gv_OrderReport.OptionsView.ShowFooter = true;
            this.gv_OrderReport.OptionsView.ShowGroupPanel = false;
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
            // colSearchDate
            // 
            this.colSearchDate.Caption = "查询日期";
            this.colSearchDate.ColumnEdit = this.rite_DateTime;
            this.colSearchDate.FieldName = "SearchDate";
            this.colSearchDate.Name = "colSearchDate";
            this.colSearchDate.OptionsColumn.ReadOnly = true;
            this.colSearchDate.Visible = true;
            this.colSearchDate.VisibleIndex = 8;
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
            // colMonthCode
            // 
            this.colMonthCode.Caption = "合同月";
            this.colMonthCode.FieldName = "MonthCode";
            this.colMonthCode.Name = "colMonthCode";
            this.colMonthCode.OptionsColumn.ReadOnly = true;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 9;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 10;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 11;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 12;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 13;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 14;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 15;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 16;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 17;
            // 
            // colSizeShowOrder
            // 
            this.colSizeShowOrder.Caption = "尺码排序";
            this.colSizeShowOrder.FieldName = "SizeShowOrder";
            this.colSizeShowOrder.Name = "colSizeShowOrder";
            this.colSizeShowOrder.OptionsColumn.ReadOnly = true;
            this.colSizeShowOrder.Visible = true;
            this.colSizeShowOrder.VisibleIndex = 18;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 19;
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
            // colReceiveQuantity
            // 
            this.colReceiveQuantity.Caption = "到货数量";
            this.colReceiveQuantity.ColumnEdit = this.rite_Quantity;
            this.colReceiveQuantity.FieldName = "ReceiveQuantity";
            this.colReceiveQuantity.Name = "colReceiveQuantity";
            this.colReceiveQuantity.OptionsColumn.ReadOnly = true;
            this.colReceiveQuantity.Visible = true;
            this.colReceiveQuantity.VisibleIndex = 20;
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
            // colReceiveDiscPrice
            // 
            this.colReceiveDiscPrice.Caption = "到货进价额";
            this.colReceiveDiscPrice.ColumnEdit = this.rite_Amount;
            this.colReceiveDiscPrice.FieldName = "ReceiveDiscPrice";
            this.colReceiveDiscPrice.Name = "colReceiveDiscPrice";
            this.colReceiveDiscPrice.OptionsColumn.ReadOnly = true;
            this.colReceiveDiscPrice.Visible = true;
            this.colReceiveDiscPrice.VisibleIndex = 21;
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
            // colReceiveRetailPrice
            // 
            this.colReceiveRetailPrice.Caption = "到货零售额";
            this.colReceiveRetailPrice.ColumnEdit = this.rite_Amount;
            this.colReceiveRetailPrice.FieldName = "ReceiveRetailPrice";
            this.colReceiveRetailPrice.Name = "colReceiveRetailPrice";
            this.colReceiveRetailPrice.OptionsColumn.ReadOnly = true;
            this.colReceiveRetailPrice.Visible = true;
            this.colReceiveRetailPrice.VisibleIndex = 22;
            // 
            // colReturnQuantity
            // 
            this.colReturnQuantity.Caption = "退货数量";
            this.colReturnQuantity.ColumnEdit = this.rite_Quantity;
            this.colReturnQuantity.FieldName = "ReturnQuantity";
            this.colReturnQuantity.Name = "colReturnQuantity";
            this.colReturnQuantity.OptionsColumn.ReadOnly = true;
            this.colReturnQuantity.Visible = true;
            this.colReturnQuantity.VisibleIndex = 23;
            // 
            // colReturnDiscPrice
            // 
            this.colReturnDiscPrice.Caption = "退货进价额";
            this.colReturnDiscPrice.ColumnEdit = this.rite_Amount;
            this.colReturnDiscPrice.FieldName = "ReturnDiscPrice";
            this.colReturnDiscPrice.Name = "colReturnDiscPrice";
            this.colReturnDiscPrice.OptionsColumn.ReadOnly = true;
            this.colReturnDiscPrice.Visible = true;
            this.colReturnDiscPrice.VisibleIndex = 24;
            // 
            // colReturnRetailPrice
            // 
            this.colReturnRetailPrice.Caption = "退货零售额";
            this.colReturnRetailPrice.ColumnEdit = this.rite_Amount;
            this.colReturnRetailPrice.FieldName = "ReturnRetailPrice";
            this.colReturnRetailPrice.Name = "colReturnRetailPrice";
            this.colReturnRetailPrice.OptionsColumn.ReadOnly = true;
            this.colReturnRetailPrice.Visible = true;
            this.colReturnRetailPrice.VisibleIndex = 25;
            // 
            // col_ReturnQuantity
            // 
            this.col_ReturnQuantity.Caption = "返还数量";
            this.col_ReturnQuantity.ColumnEdit = this.rite_Quantity;
            this.col_ReturnQuantity.FieldName = "_ReturnQuantity";
            this.col_ReturnQuantity.Name = "col_ReturnQuantity";
            this.col_ReturnQuantity.OptionsColumn.ReadOnly = true;
            this.col_ReturnQuantity.Visible = true;
            this.col_ReturnQuantity.VisibleIndex = 26;
            // 
            // col_ReturnDiscPrice
            // 
            this.col_ReturnDiscPrice.Caption = "返还进价额";
            this.col_ReturnDiscPrice.ColumnEdit = this.rite_Amount;
            this.col_ReturnDiscPrice.FieldName = "_ReturnDiscPrice";
            this.col_ReturnDiscPrice.Name = "col_ReturnDiscPrice";
            this.col_ReturnDiscPrice.OptionsColumn.ReadOnly = true;
            this.col_ReturnDiscPrice.Visible = true;
            this.col_ReturnDiscPrice.VisibleIndex = 27;
            // 
            // col_ReturnPrice
            // 
            this.col_ReturnPrice.Caption = "返还零售额";
            this.col_ReturnPrice.ColumnEdit = this.rite_Amount;
            this.col_ReturnPrice.FieldName = "_ReturnPrice";
            this.col_ReturnPrice.Name = "col_ReturnPrice";
            this.col_ReturnPrice.OptionsColumn.ReadOnly = true;
            this.col_ReturnPrice.Visible = true;
            this.col_ReturnPrice.VisibleIndex = 28;
            // 
            // colSumQuantity
            // 
            this.colSumQuantity.Caption = "总数量";
            this.colSumQuantity.ColumnEdit = this.rite_Quantity;
            this.colSumQuantity.FieldName = "SumQuantity";
            this.colSumQuantity.Name = "colSumQuantity";
            this.colSumQuantity.OptionsColumn.ReadOnly = true;
            this.colSumQuantity.Visible = true;
            this.colSumQuantity.VisibleIndex = 29;
            // 
            // colSumDiscPrice
            // 
            this.colSumDiscPrice.Caption = "总进价额";
            this.colSumDiscPrice.ColumnEdit = this.rite_Amount;
            this.colSumDiscPrice.FieldName = "SumDiscPrice";
            this.colSumDiscPrice.Name = "colSumDiscPrice";
            this.colSumDiscPrice.OptionsColumn.ReadOnly = true;
            this.colSumDiscPrice.Visible = true;
            this.colSumDiscPrice.VisibleIndex = 30;
            // 
            // colSumRetailPrice
            // 
            this.colSumRetailPrice.Caption = "总零售额";
            this.colSumRetailPrice.ColumnEdit = this.rite_Amount;
            this.colSumRetailPrice.FieldName = "SumRetailPrice";
            this.colSumRetailPrice.Name = "colSumRetailPrice";
            this.colSumRetailPrice.OptionsColumn.ReadOnly = true;
            this.colSumRetailPrice.Visible = true;
            this.colSumRetailPrice.VisibleIndex = 31;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 32;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 33;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 34;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 35;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 36;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 37;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 38;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 39;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 40;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 41;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 42;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 43;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 44;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 45;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 46;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 47;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 48;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 49;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 50;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 51;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.pcbe_RelCode);
            this.panelControl1.Controls.Add(this.pcbe_StoCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1070, 46);
            this.panelControl1.TabIndex = 2;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Fabirc
            // 
            this.pceb_Fabirc.DataMember = "";
            this.pceb_Fabirc.DataSource = null;
            this.pceb_Fabirc.FieldsList = null;
            this.pceb_Fabirc.FilterString = "";
            this.pceb_Fabirc.InitDataSet = null;
            this.pceb_Fabirc.Location = new System.Drawing.Point(915, 12);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.NextControl = null;
            this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.Type1;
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
            this.pceb_Fabirc.TabIndex = 47;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(873, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "面料：";
            // 
            // pcbe_RelCode
            // 
            this.pcbe_RelCode.DataMember = "";
            this.pcbe_RelCode.DataSource = null;
            this.pcbe_RelCode.FieldsList = null;
            this.pcbe_RelCode.FilterString = "";
            this.pcbe_RelCode.InitDataSet = null;
            this.pcbe_RelCode.Location = new System.Drawing.Point(618, 13);
            this.pcbe_RelCode.Name = "pcbe_RelCode";
            this.pcbe_RelCode.NextControl = null;
            this.pcbe_RelCode.PopupTypeStyle = P001.M010.PopupType.Type1;
            this.pcbe_RelCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_RelCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_RelCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_RelCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_RelCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_RelCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_RelCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_RelCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_RelCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_RelCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_RelCode.Properties.PopupSizeable = false;
            this.pcbe_RelCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_RelCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_RelCode.Properties.ShowPopupShadow = false;
            this.pcbe_RelCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_RelCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_RelCode.TabIndex = 45;
            this.pcbe_RelCode.Tag = "";
            this.pcbe_RelCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_RelCode.ValueList")));
            this.pcbe_RelCode.WhereString = "";
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(434, 13);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.NextControl = null;
            this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.Type1;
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
            this.pcbe_StoCode.TabIndex = 44;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(724, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(766, 13);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 42;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(540, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "供应商编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(368, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "仓库编号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(196, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(262, 13);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 35;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(90, 13);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 34;
            // 
            // F010_010_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_OrderReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_010_001";
            this.Size = new System.Drawing.Size(1070, 609);
            ((System.ComponentModel.ISupportInitialize)(this.gc_OrderReport)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_OrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_RelCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
