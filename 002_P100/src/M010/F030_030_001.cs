/*
 * Shows a read-only grid of sale and return sheet lines, filtered by date range, organization,
 * location, area, region and sheet type. The constructor runs InitializeComponent and then
 * InitData, which configures the designer-created editors, footer and group sums, lookup pickers,
 * menu handlers and row numbering. It also adds two cost columns when the user has the cost
 * permission. Choosing an organization filters the location picker. Search joins the selected
 * filters into one condition string and passes it, with the sheet type, to the [Report_SaleSheet]
 * procedure. The resulting data set is kept in ds, which Search binds to the grid and Export hands
 * on.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using MIVETRO.PublicModule;
using P001;
using P001.M010;
using P001.M080;


namespace P100.M010
{
    public partial class F030_030_001 : ModuleControl
    {
        public F030_030_001()
        {
            // InitData must run after InitializeComponent because every control it configures is
            // created there.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Creating ds here means Search's ds.Clear() and Export have an object to work on
                // before the first search.
                ds = new DataSet();

                // Both bounds default to User.DDate, so a search without edits covers that single
                // day.
                deStartTime.EditValue = User.DDate;
                deEndTime.EditValue = User.DDate;

                #region 格式化数据

                // Quantity, price and amount get the codes "1001", "1002" and "1003". Quantity and
                // amount reuse these same codes for their sum formats below. AccDate's editor gets
                // "dt", while the other date columns share "d".
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                rite_DateTime2.DecimalType = "dt";

                #endregion

                #region 显示合计

                gv_Report_SaleSheet.OptionsView.ShowFooter = true;

                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The ?? "" turns a missing format into an empty string, so the grid falls back to
                // its default number display.
                colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                // Group summaries repeat the three footer sums for each group when the grid is
                // grouped.
                gv_Report_SaleSheet.GroupSummary.AddRange(new[]
                                                              {
                                                                  new DevExpress.XtraGrid.GridGroupSummaryItem(
                                                                      colQuantity.SummaryItem.SummaryType, "Quantity",
                                                                      colQuantity,
                                                                      colQuantity.SummaryItem.DisplayFormat),
                                                                  new DevExpress.XtraGrid.GridGroupSummaryItem(
                                                                      colAmount.SummaryItem.SummaryType, "Amount",
                                                                      colAmount,
                                                                      colAmount.SummaryItem.DisplayFormat),
                                                                  new DevExpress.XtraGrid.GridGroupSummaryItem(
                                                                      colDiscAmount.SummaryItem.SummaryType, "DiscAmount",
                                                                      colDiscAmount,
                                                                      colDiscAmount.SummaryItem.DisplayFormat)
                                                              });

                #endregion

                #region 带回值的条件

                // Each FieldsList fills the picker's ValueList, and the code reads keys from it
                // later. Those keys are OrgID here, LocID for the location picker, and ID for the
                // region and area pickers.
                pceb_Org.DisplayMember = "OrgName";
                pceb_Org.FieldsList = new[]
                                          {
                                              new Fields("OrgName", "OrgName"),
                                              new Fields("OrgCode", "OrgCode"),
                                              new Fields("OrgID", "OrgID")
                                          };
                pceb_Org.PopupTypeStyle = PopupType.Org;

                pceb_Loc.DisplayMember = "LocName";
                pceb_Loc.FieldsList = new[]
                                          {
                                              new Fields("LocName", "LocName"),
                                              new Fields("LocCode", "LocCode"),
                                              new Fields("LocID", "LocID")
                                          };
                pceb_Loc.PopupTypeStyle = PopupType.Loc;


                pceb_Region.DisplayMember = "Name";
                pceb_Region.FieldsList = new[]
                                             {
                                                 new Fields("Name", "Name"),
                                                 new Fields("Code", "Code"),
                                                 new Fields("ID", "ID")
                                             };
                pceb_Region.PopupTypeStyle = PopupType.F_Region;


                pceb_Area.DisplayMember = "Name";
                pceb_Area.FieldsList = new[]
                                           {
                                               new Fields("Name", "Name"),
                                               new Fields("Code", "Code"),
                                               new Fields("ID", "ID")
                                           };
                pceb_Area.PopupTypeStyle = PopupType.F_Area;

                // Only the organization picker has a handler; the others feed Search directly.
                pceb_Org.QueryResultValue += pceb_Org_QueryResultValue;

                #endregion

                #region 给菜单单击事件

                导出ExcelToolStripMenuItem.Click += 导出ExcelToolStripMenuItem_Click;
                导出CsvToolStripMenuItem.Click += 导出CsvToolStripMenuItem_Click;
                清除表格样式ToolStripMenuItem.Click += 清除表格样式ToolStripMenuItem_Click;

                #endregion

                #region 显示行号

                gv_Report_SaleSheet.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;

                #endregion

                #region 作为功能块对待
                // Only users holding the cost permission get the two cost columns.
                if (ClientUtility.PermissionManage.Permission("100010053", false))     //成本
                {
                    // VisibleIndex 43 and 44 fill the gap the designer leaves between DiscAmount
                    // (42) and BrandCode (45).
                    var gridColumnCostBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                    var gridColumnCostBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    gridColumnCostBalPrice.Caption = "成本单价";
                    gridColumnCostBalPrice.ColumnEdit = rite_Price;
                    gridColumnCostBalPrice.FieldName = "BalCostPrice";
                    gridColumnCostBalPrice.Name = "colBalCostPrice";
                    gridColumnCostBalPrice.OptionsColumn.ReadOnly = true;
                    gridColumnCostBalPrice.Visible = true;
                    gridColumnCostBalPrice.VisibleIndex = 43;

                    gridColumnCostBalAmount.Caption = "成本额";
                    gridColumnCostBalAmount.ColumnEdit = rite_Amount;
                    gridColumnCostBalAmount.FieldName = "BalCostAmount";
                    gridColumnCostBalAmount.Name = "colBalCostAmount";
                    gridColumnCostBalAmount.OptionsColumn.ReadOnly = true;
                    gridColumnCostBalAmount.Visible = true;
                    gridColumnCostBalAmount.VisibleIndex = 44;
                    gridColumnCostBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridColumnCostBalAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                    // The cost amount gets its own group sum, matching the footer sum set just
                    // above.
                    gv_Report_SaleSheet.GroupSummary.AddRange(new[]
                                                              {
                                                                  new DevExpress.XtraGrid.GridGroupSummaryItem(
                                                                      gridColumnCostBalAmount.SummaryItem.SummaryType, "BalCostAmount",gridColumnCostBalAmount,gridColumnCostBalAmount.SummaryItem.DisplayFormat)

                                                              });
                    // The columns are added only after they are fully configured, so they appear
                    // with their editors and summary already set.
                    gv_Report_SaleSheet.Columns.Add(gridColumnCostBalPrice);
                    gv_Report_SaleSheet.Columns.Add(gridColumnCostBalAmount);

                }

                #endregion

            }
            catch (Exception)
            {
            }
        }
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no organization chosen, the location picker keeps its designer settings.
            if (pceb_Org.ValueList.Count == 0) return;
            // For example, OrgID 12 gives " where OrgID=12". This also switches the picker to
            // query mode and makes it editable.
            pceb_Loc.WhereString = " where OrgID=" + ToIdLiteral(pceb_Org.ValueList["OrgID"]);
            pceb_Loc.IsQuery = true;
            pceb_Loc.Properties.ReadOnly = false;
            return;
        }
        private static string ToIdLiteral(object value)
        {
            // The value is converted to a long with the invariant culture. For example, "0042"
            // becomes "42" and null becomes "0". Non-numeric text throws FormatException, and
            // values beyond the long range throw OverflowException.
            return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // add data-unbound serial numbers 
            var rowHanlde = e.RowHandle;
            // Only data rows, which have handles of 0 or more, are numbered: handle 0 shows "1".
            // Negative handles keep their default text.
            if (rowHanlde >= 0)
            {
                rowHanlde++;
                e.Info.DisplayText = rowHanlde.ToString();
            }
            // Setting ImageIndex to -1 removes the indicator glyph on every row, so only the
            // number is drawn.
            e.Info.ImageIndex = -1;
        }
        //清除表格样式
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        //导出Csv
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu exports pass the grid view, whereas Export passes the ds data set.
            ExportToSvc(gv_Report_SaleSheet, "分销发退货明细查询");
        }
        //导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Report_SaleSheet, "分销发退货明细查询");
        }
        public override void Export()
        {
            // Export sends whatever ds holds from the last Search; before any search this is the
            // empty set created in InitData.
            F001.Export("SaleSheet", "分销发退货明细查询", ds, null);
        }
        public override void Search()
        {
            try
            {
                // Each filter appends a clause that starts with " and ". With a location and an
                // area chosen, for example, the condition reads " and SheetLocID='7' and
                // FOD_Area.ID=3".
                string queryCond = "";

              

                // The two lists are parallel, so the nth value in vList goes with the nth name
                // here and the Add order below must match.
                var aList = new ArrayList { "@QueryCond", "@SheetTypeID" };
                var vList = new ArrayList();
                if (pceb_Loc.ValueList.Count != 0)
                {
                    // LocID is compared as quoted text, with any single quote doubled.
                    queryCond = queryCond + " and SheetLocID='" + Convert.ToString(pceb_Loc.ValueList["LocID"]).Replace("'", "''") + "'";
                }


                //地区
                if (pceb_Area.ValueList.Count != 0)
                {
                    // If the area or region ID is not numeric, ToIdLiteral throws, and the catch
                    // below abandons the search and shows the error message.
                    queryCond = queryCond + " and FOD_Area.ID=" + ToIdLiteral(pceb_Area.ValueList["ID"]);
                }
                // The region filter uses the same numeric conversion and error path as the area
                // filter.
                if (pceb_Region.ValueList.Count != 0)
                {
                    queryCond = queryCond + " and FOD_Region.ID=" + ToIdLiteral(pceb_Region.ValueList["ID"]);
                }
                // The date bounds use the editor's display text, not its EditValue, and clearing
                // an editor drops that bound.
                if (deStartTime.Text != "")
                {
                    queryCond = queryCond + " and SheetDate>='" + deStartTime.Text.Replace("'", "''") + "'";
                }
                if (deEndTime.Text != "")
                {
                    queryCond = queryCond + " and SheetDate<='" + deEndTime.Text.Replace("'", "''") + "'";
                }

                vList.Add(queryCond);
                // The "全部" item's value is the integer -1 and the other items hold "3", "4", "1"
                // and "2", so the procedure receives "-1" for all types.
                vList.Add(icbe_SheetType.EditValue.ToString());

                // Clearing empties the tables that are still bound to the grid before the new data
                // set replaces ds.
                ds.Clear();              
                ds = F001.ReturnReportDataSet("[Report_SaleSheet]", aList, vList, gv_Report_SaleSheet, null);
                // If no table comes back, the grid stays bound to the table that ds.Clear() just
                // emptied, so it shows no rows.
                if (ds.Tables.Count == 0) return;
                // The procedure's result must contain a table named Report_SaleSheet, or the grid
                // is bound to null.
                gc_Report_SaleSheet.DataSource = ds.Tables["Report_SaleSheet"];
            }
            catch (Exception ex)
            {
                // Any failure, including the FormatException or OverflowException from
                // ToIdLiteral, ends the search here and only shows its message.
                XtraMessageBox.Show(ex.Message);
            }

        }
    }
}
