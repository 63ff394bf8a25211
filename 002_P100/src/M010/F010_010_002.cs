/*
 * Backs a report screen that queries a stored procedure and shows purchase futures-contract
 * results in the grid. The constructor runs InitData, which binds the three popup pickers to
 * bsGoods, sets number formats, and wires up footer and group sums and the context-menu handlers.
 * Search builds a filter string from the panel's date, warehouse, supplier, goods-code and fabric
 * inputs. AdvancedSearch builds the same string from F001's stored condition tables instead. Both
 * send it, with the user's IDs, as parallel name/value lists to F001.ReturnReportDataSet and bind
 * the returned "OrderReportContractFlow" table to gc_OrderReport. The ds, cond, parName and
 * parValue fields are rebuilt on every query.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace P100.M010
{
    public partial class F010_010_002 : MIVETRO.PublicModule.ModuleControl
    {
        #region "加载数据"
        public F010_010_002()
        {
            // The designer setup must run first, because InitData reads and changes the controls
            // and columns it creates.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Starts with an empty DataSet so Search or AdvancedSearch can call ds.Clear
                // before the first query has produced one.
                ds = new DataSet();
                // Both date pickers start on the same day, so the first Search covers a single
                // full day: the start bound is inclusive and the end bound is pushed one day
                // later.
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;
                this.bsGoods.DataSource = dsGoods;
                // All three popup pickers below share this one BindingSource over the "FGT_Goods"
                // table of dsGoods, and each one picks its own column through its DataMember.
                this.bsGoods.DataMember = "FGT_Goods";

                //仓库编号
                this.pcbe_StoCode.DataSource = this.bsGoods;
                this.pcbe_StoCode.DataMember = "StoCode";
                // Each Fields pair maps a popup column to a key. Search later reads the "StoID"
                // key back from ValueList to fill the @StoID parameter.
                this.pcbe_StoCode.FieldsList = new P001.M010.Fields[] {
               new P001.M010.Fields("StoID", "StoID"),
               new P001.M010.Fields("StoCode", "StoCode"),
               new P001.M010.Fields("StoName", "StoName")};
                this.pcbe_StoCode.PopupTypeStyle = P001.M010.PopupType.Unit40;

                //供应商编号
                this.pcbe_RelCode.DataSource = this.bsGoods;
                this.pcbe_RelCode.DataMember = "RelCode";
                this.pcbe_RelCode.FieldsList = new P001.M010.Fields[] {
               new P001.M010.Fields("RelID", "RelID"),
               new P001.M010.Fields("RelName", "RelName"),
               new P001.M010.Fields("RelCode","RelCode"),
               new P001.M010.Fields("ContactPerson", "ContactName"),
                new P001.M010.Fields("Address", "AddressName")};
                this.pcbe_RelCode.PopupTypeStyle = P001.M010.PopupType.Unit45;


                //面料
                this.pceb_Fabirc.DataSource = this.bsGoods;
                this.pceb_Fabirc.DataMember = "FabircCode";
                // The Fields pairs here use the names exactly as written, "Fabirc" included. The
                // fabric condition in Search reads only the picker's Text, not these keys.
                this.pceb_Fabirc.FieldsList = new P001.M010.Fields[] {
               new P001.M010.Fields("FabircID", "ID"),
               new P001.M010.Fields("FabircName", "Name"),
               new P001.M010.Fields("FabircCode","Code"),
              };
                this.pceb_Fabirc.PopupTypeStyle = P001.M010.PopupType.Fabric;

                //定义数量、金额格式
                this.rite_Price.DecimalType = "1002";
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";

                //合计
                #region
                this.colReceiveQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReceiveDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReceiveRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReturnDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReturnRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.col_ReturnQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.col_ReturnDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.col_ReturnPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colSumQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colSumDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colSumRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // A null format from GetSumFormat becomes an empty string, so the summary falls
                // back to the grid's default display rather than getting a null format.
                this.colReceiveQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                this.colReceiveDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colReceiveRetailPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colReturnQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                this.colReturnDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colReturnRetailPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.col_ReturnQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                this.col_ReturnDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.col_ReturnPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colSumQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                this.colSumDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colSumRetailPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colMonthQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colMonthAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colNoMonthQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colNoMonthAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // These four month columns all take their summary format from "1003", the quantity
                // ones included. colMonthRate has no summary at all, because summing a rate column
                // would give a meaningless total.
                this.colMonthQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colMonthAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colNoMonthQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colNoMonthAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";

                // Group summaries copy each column's footer type and format. Footer totals and
                // per-group subtotals therefore always agree in kind and format, and a format
                // change above carries through to both.
                this.gv_OrderReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReceiveQuantity.SummaryItem.SummaryType, "ReceiveQuantity", this.colReceiveQuantity, this.colReceiveQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReceiveDiscPrice.SummaryItem.SummaryType, "ReceiveDiscPrice", this.colReceiveDiscPrice, this.colReceiveDiscPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReceiveRetailPrice.SummaryItem.SummaryType, "ReceiveRetailPrice", this.colReceiveRetailPrice, this.colReceiveRetailPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReturnQuantity.SummaryItem.SummaryType, "ReturnQuantity", this.colReturnQuantity, this.colReturnQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReturnDiscPrice.SummaryItem.SummaryType, "ReturnDiscPrice", this.colReturnDiscPrice, this.colReturnDiscPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReturnRetailPrice.SummaryItem.SummaryType, "ReturnRetailPrice", this.colReturnRetailPrice, this.colReturnRetailPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.col_ReturnQuantity.SummaryItem.SummaryType, "_ReturnQuantity", this.col_ReturnQuantity, this.col_ReturnQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.col_ReturnDiscPrice.SummaryItem.SummaryType, "_ReturnDiscPrice", this.col_ReturnDiscPrice, this.col_ReturnDiscPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.col_ReturnPrice.SummaryItem.SummaryType, "_ReturnPrice", this.col_ReturnPrice, this.col_ReturnPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSumQuantity.SummaryItem.SummaryType, "SumQuantity", this.colSumQuantity, this.colSumQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSumDiscPrice.SummaryItem.SummaryType, "SumDiscPrice", this.colSumDiscPrice, this.colSumDiscPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSumRetailPrice.SummaryItem.SummaryType, "SumRetailPrice", this.colSumRetailPrice, this.colSumRetailPrice.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colMonthQuantity.SummaryItem.SummaryType, "MonthQuantity", this.colMonthQuantity, this.colMonthQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colMonthAmount.SummaryItem.SummaryType, "MonthAmount", this.colMonthAmount, this.colMonthAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colNoMonthQuantity.SummaryItem.SummaryType, "NoMonthQuantity", this.colNoMonthQuantity, this.colNoMonthQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colNoMonthAmount.SummaryItem.SummaryType, "NoMonthAmount", this.colNoMonthAmount, this.colNoMonthAmount.SummaryItem.DisplayFormat),
                });
                #endregion

                // The handlers are attached here rather than in the designer, so the menu items
                // only work once InitData has got this far. An exception earlier in the try block
                // is caught and discarded, and the handlers then stay unattached.
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                this.gv_OrderReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the indicator column, whose width of 30 is set in the
        /// designer. For example, row handle 0 shows "1" and handle 41 shows "42".
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles, such as group rows, are left without a number so that only data
            // rows are counted.
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Setting ImageIndex to -1 hides the indicator glyph on every row, so only the number
            // is drawn.
            e.Info.ImageIndex = -1;

        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CSV and Excel export both take the grid view itself, so what they receive follows
            // the view's current columns and layout.
            this.ExportToSvc(gv_OrderReport, "采购期货合同执行率查询");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_OrderReport, "采购期货合同执行率查询");
        }

        //导出
        public override void Export()
        {
            // This export works from the DataSet ds instead of the grid view, so it reflects the
            // last query result rather than the on-screen layout.
            F001.Export("OrderReportContractFlow", "采购期货合同执行率查询", this.ds, null);
        }
        #endregion
        //查询
        #region
        public override void Search()
        {//根据设定条件进行查询
            try
            {
                // Every fragment of cond begins with " and ", so cond is a chain of conditions
                // passed whole as the @query value. The location condition is always first.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                if (this.deStartTime.EditValue != null)
                {
                    cond += " and AccDate >='" + deStartTime.EditValue + "'";
                }

                if (this.deEndTime.EditValue != null)
                {
                    // The end bound is exclusive and set one day later. For an end date D, rows
                    // with AccDate on day D at any time still qualify, because the bound becomes
                    // D+1 at midnight.
                    cond += " and AccDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1) + "'";
                }
                if (this.pcbe_StoCode.EditValue != null)
                {
                    // The condition tests EditValue but takes the value from the picker's Text.
                    // Single quotes are doubled so that a value like O'Neil stays inside the
                    // quoted literal.
                    cond += " and FOT_Storage.StoCode ='" + this.pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
                }
                if (this.pcbe_RelCode.EditValue != null)
                {
                    cond += " and FOT_RelatedUnit.RelCode ='" + this.pcbe_RelCode.Text.ToString().Replace("'", "''") + "'";
                }
                // An empty goods-code box adds no condition. Any other text, even whitespace, is
                // matched exactly.
                if (this.txt_GoodsCode.Text != "")
                {
                    cond += " and FGT_Goods.GoodsCode ='" + this.txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
                }
                // Fabric is filtered only when the picker's ValueList holds entries, not when its
                // EditValue is set as with the other pickers.
                if (this.pceb_Fabirc.ValueList.Count != 0)
                {
                    cond += " and FGT_Fabric.Code ='" + this.pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
                }

                // parName and parValue are matched by index, so every Add to one list must be
                // paired with an Add to the other in the same order.
                this.parName = new ArrayList();
                this.parValue = new ArrayList();
                this.parName.Add("@query");
                this.parValue.Add(cond);

                this.parName.Add("@UserID");
                this.parValue.Add(ClientSys.User.UserID);
                this.parName.Add("@LocID");
                this.parValue.Add(ClientSys.User.LocationID);

                this.parName.Add("@StoID");
                // With no warehouse chosen, @StoID is sent as an empty string rather than null.
                if (this.pcbe_StoCode.ValueList["StoID"] == null)
                {
                    this.parValue.Add("");
                }
                else
                {
                    this.parValue.Add(this.pcbe_StoCode.ValueList["StoID"]);
                }
                this.parName.Add("@IsSys");
                this.parValue.Add(ClientSys.User.IsSys);

                // DataSet.Clear empties the table the grid is still bound to. If the new call
                // returns no tables, the early return below leaves the grid empty instead of
                // showing the previous rows.
                ds.Clear();
                ds = F001.ReturnReportDataSet("[Report_OrderReportContractFlow]", this.parName, this.parValue, gv_OrderReport, null);

                if (this.ds.Tables.Count == 0)
                    return;
                // The grid binds by table name, so the stored procedure's result table must be
                // named "OrderReportContractFlow" to be displayed.
                this.gc_OrderReport.DataSource = this.ds.Tables["OrderReportContractFlow"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region "高级查询"
        ////高级查询条件引入 
        public override void AdvancedSearch()
        {
            try
            {
                // Ignores the panel inputs. The conditions come from F001's loaded condition
                // tables, each key adding its fragment only through LoadHashtableText or
                // LoadHashtableTime.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                this.parName = new ArrayList();
                this.parValue = new ArrayList();

                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                // Unlike Search, the end date here uses "<=" with no added day, so the bound is
                // whatever value LoadHashtableTime produces for EndAccDate.
                cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                cond += F001.LoadHashtableTime("EndAccDate", "<=", "AccDate");
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");



                parName.Add("@query");
                parValue.Add(cond);

                this.parName.Add("@UserID");
                this.parValue.Add(ClientSys.User.UserID);
                this.parName.Add("@LocID");
                this.parValue.Add(ClientSys.User.LocationID);

                this.parName.Add("@StoID");
                // @StoID comes from P100.M015.F001.Storage here, not from the warehouse picker, so
                // the two search paths can send different warehouse IDs.
                this.parValue.Add(P100.M015.F001.Storage);
                this.parName.Add("@IsSys");
                this.parValue.Add(ClientSys.User.IsSys);

                ds.Clear();
                // This call gives the procedure name without the square brackets used in Search.
                // The parameter order matches Search, so the same name/value pairing rule holds.
                ds = F001.ReturnReportDataSet("Report_OrderReportContractFlow", this.parName, this.parValue, gv_OrderReport, null);

                if (this.ds.Tables.Count == 0)
                    return;
                this.gc_OrderReport.DataSource = this.ds.Tables["OrderReportContractFlow"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
