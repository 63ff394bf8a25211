/*
 * A report control for other stock-in and stock-out lines. The constructor builds the designer
 * layout, then InitData sets default dates, cell and footer formats, the four pickers and the
 * event handlers. When a permission check passes, InitData also adds two cost columns. Search
 * joins the chosen organization, location, area, region and date range into one condition string,
 * sends it with the sheet type to the stored procedure and binds the returned table to the grid.
 * The field ds is shared: InitData creates it, Search replaces it, and Export passes it on.
 */
using System;
using MIVETRO.PublicModule;
using System.Data;
using System.Collections;
using ClientUtility;
using P001.M010;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using P001.M080;
using DevExpress.XtraEditors;

namespace P100.M010{
    /// <summary>
    /// 其他出入库明细查询
    /// </summary>
    public partial class F030_010_003 : ModuleControl {
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls it
        /// creates; in the other order those fields would still be null.
        /// </summary>
        public F030_010_003() {
            InitializeComponent();
            InitData();
        }
        
        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData() {
            try {
                // Search calls ds.Clear() before it replaces ds, and Export passes ds on, so both
                // need an object to exist before the first search.
                ds = new DataSet();
                //对日期类型赋初值
                deStartTime.EditValue = ClientSys.User.DDate;
                // Both dates start on the user's date, so the first search covers that one day,
                // since Search keeps rows with SheetDate from start to end inclusive.
                deEndTime.EditValue = ClientSys.User.DDate;

                // These keys replace the designer's empty DecimalType values; GetSumFormat below
                // is called with the same keys, so a column's cells and its footer total use the
                // same key.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                // AccDate's editor gets "dt" while the other date editor keeps "d", so the posting
                // time can be formatted differently from SheetDate and OnLineDate.
                rite_DateTime2.DecimalType = "dt";

                //释放footer
                this.gv_Report_MoveOutputSheet.OptionsView.ShowFooter = true;

                //初始化footer
                this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The ?? "" turns a missing format into an empty one. The same types and formats
                // are then reused for the group-row sums added next.
                this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                //创建footer合计
                this.gv_Report_MoveOutputSheet.GroupSummary.AddRange(new GridSummaryItem[]{
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colQuantity.SummaryItem.SummaryType, "Quantity", this.colQuantity, this.colQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, this.colAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colDiscAmount.SummaryItem.SummaryType, "DiscAmount", this.colDiscAmount, this.colDiscAmount.SummaryItem.DisplayFormat)
                });

                //产品组织
                this.pceb_Org.DisplayMember = "OrgName";
                // Search and pceb_Org_QueryResultValue read the "OrgID" key from this picker's
                // ValueList, so OrgID has to stay among these fields.
                this.pceb_Org.FieldsList = new Fields[] { new Fields("OrgName", "OrgName"), new Fields("OrgCode", "OrgCode"), new Fields("OrgID", "OrgID") };
                this.pceb_Org.PopupTypeStyle = PopupType.Org;

                //区域地点
                this.pceb_Loc.DisplayMember = "LocName";
                this.pceb_Loc.FieldsList = new Fields[] { new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode"), new Fields("LocID", "LocID") };
                // Each PopupTypeStyle set here replaces the Region value that the designer gave to
                // all four pickers.
                this.pceb_Loc.PopupTypeStyle = PopupType.VWStocLoc;

                //区域
                this.pceb_Region.DisplayMember = "Name";
                // Search reads the "ID" key for both the region and the area picker, so both lists
                // keep ID.
                this.pceb_Region.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                this.pceb_Region.PopupTypeStyle = PopupType.Region;

                //地区
                this.pceb_Area.DisplayMember = "Name";
                this.pceb_Area.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                this.pceb_Area.PopupTypeStyle = PopupType.Area;

                //事件
                this.pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);

                // The menu handlers are attached here, not in the designer, so this is where they
                // can be removed or swapped.
                导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                this.gv_Report_MoveOutputSheet.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                // The cost columns exist only for users who pass this check. Their indexes 34 and
                // 35 fill the gap between DiscAmount at 33 and BrandCode at 36.
                if (PermissionManage.Permission("100010057", false))
                {
                    //成本
                    GridColumn colBalCostPrice = new GridColumn();
                    GridColumn colBalCostAmount = new GridColumn();
                    colBalCostPrice.Caption = "成本单价";
                    colBalCostPrice.ColumnEdit = this.rite_Price;
                    colBalCostPrice.FieldName = "BalCostPrice";
                    colBalCostPrice.Name = "colBalCostPrice";
                    colBalCostPrice.OptionsColumn.ReadOnly = true;
                    colBalCostPrice.Visible = true;
                    colBalCostPrice.VisibleIndex = 34;

                    colBalCostAmount.Caption = "成本额";
                    colBalCostAmount.ColumnEdit = this.rite_Amount;
                    colBalCostAmount.FieldName = "BalCostAmount";
                    colBalCostAmount.Name = "colBalCostAmount";
                    colBalCostAmount.OptionsColumn.ReadOnly = true;
                    colBalCostAmount.Visible = true;
                    colBalCostAmount.VisibleIndex = 35;
                    // The cost amount uses the same sum format key as the other amount columns and
                    // gets its own group summary.
                    colBalCostAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.gv_Report_MoveOutputSheet.GroupSummary.AddRange(new GridSummaryItem[]{
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colBalCostAmount.SummaryItem.SummaryType, "BalCostAmount", colBalCostAmount, colBalCostAmount.SummaryItem.DisplayFormat)});

                    this.gv_Report_MoveOutputSheet.Columns.Add(colBalCostPrice);
                    this.gv_Report_MoveOutputSheet.Columns.Add(colBalCostAmount);
                }

            } catch { }
        }

        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no organization chosen, the location picker keeps its current filter and state.
            if (this.pceb_Org.ValueList.Count == 0) return;
            // Quotes are doubled inside the value; OrgID 12 gives " where OrgID='12'".
            this.pceb_Loc.WhereString = " where OrgID='" + Convert.ToString(this.pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
            this.pceb_Loc.IsQuery = true;
            // Making the location picker editable lets the user pick a location once an
            // organization has been chosen.
            this.pceb_Loc.Properties.ReadOnly = false;
        }
        #endregion

        #region 行号获取
        /// <summary>
        /// 绘制表格行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e) {

            // Data rows have handles from 0; negative handles get no number. Handle 0 is shown as
            // "1".
            int rowhandle = e.RowHandle;
            if (rowhandle >= 0) {
                rowhandle++;
                e.Info.DisplayText = rowhandle.ToString();
            }
            // An ImageIndex of -1 hides the indicator glyph, so only the number is drawn.
            e.Info.ImageIndex = -1;
        }
        #endregion

        #region   右键
        /// <summary>
        /// 清除表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e) {
            ClearStyle();
        }

        /// <summary>
        /// 导出Csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e) {
            // Both exports receive the grid view and the report title; Export below receives ds
            // instead.
            ExportToSvc(gv_Report_MoveOutputSheet, "其他出入库明细查询");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e) {
            ExportDetailToExcel(gv_Report_MoveOutputSheet, "其他出入库明细查询");
        }
        #endregion

        #region 继承Export
        /// <summary>
        /// 导出当前页表格
        /// </summary>
        public override void Export() {
            // ds holds the table from the last Search, or the empty set from InitData if nothing
            // has been searched yet.
            F001.Export("MoveOutputSheet", "其他出入库明细查询", ds, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // Each fragment starts with " and", so the procedure has to append QueryCond after
                // a condition of its own. An empty string adds no filter; an organization alone
                // gives " and FOT_Organization.OrgID='5'".
                string QueryCond = "";
                // The names and the values are matched by position: QueryCond is added first and
                // the sheet type second.
                ArrayList paraname = new ArrayList{
                                "@QueryCond",
                                "@SheetTypeID"
                            };
                ArrayList partvalue = new ArrayList();
                if (pceb_Org.ValueList.Count != 0)
                {
                    QueryCond = QueryCond + " and FOT_Organization.OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
                }
                if (pceb_Loc.ValueList.Count != 0)
                {
                    QueryCond = QueryCond + " and BP_JXC.LocID='" + Convert.ToString(pceb_Loc.ValueList["LocID"]).Replace("'", "''") + "'";
                }
                if (pceb_Area.ValueList.Count != 0)
                {
                    QueryCond = QueryCond + " and FOD_Area.ID='" + Convert.ToString(pceb_Area.ValueList["ID"]).Replace("'", "''") + "'";
                }
                if (pceb_Region.ValueList.Count != 0)
                {
                    QueryCond = QueryCond + " and FOD_Region.ID='" + Convert.ToString(pceb_Region.ValueList["ID"]).Replace("'", "''") + "'";
                }
                // The dates are passed as the editors' display text, not as DateTime values, so
                // the procedure compares whatever that text holds.
                if (deStartTime.Text != "")
                {
                    QueryCond = QueryCond + " and SheetDate>='" + this.deStartTime.Text.Replace("'", "''") + "'";
                }
                if (deEndTime.Text != "")
                {
                    QueryCond = QueryCond + " and SheetDate<='" + this.deEndTime.Text.Replace("'", "''") + "'";
                }

                partvalue.Add(QueryCond);
                // The value is -1 for "all" and "25010" or "25020" otherwise, taken from the items
                // set in the designer. The procedure gets it as text and has to treat -1 as no
                // type filter. A null EditValue would throw here, and the catch would
                // report it.
                partvalue.Add(this.icbe_SheetType.EditValue.ToString());
                ds.Clear();
                // The grid view is passed along with the procedure name and the two parameter
                // lists.
                ds = F001.ReturnReportDataSet("[Report_MoveOutputSheet]", paraname, partvalue, gv_Report_MoveOutputSheet, null);
                // If no table comes back, the method returns before rebinding, so the grid keeps
                // showing its previous rows.
                if (ds.Tables.Count == 0)
                {
                    return;
                }
                // DataSet.Tables returns null for a name it does not hold, so if the returned
                // table has another name the grid ends up empty.
                gc_Report_MoveOutputSheet.DataSource = ds.Tables["Report_MoveOutputSheet"];
            }
            catch (Exception ex)
            {
                // Any failure while building the query or calling the procedure is shown to the
                // user as its message text.
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
