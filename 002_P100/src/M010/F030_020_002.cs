/*
 * Sets up a statistics report screen and runs it. InitData configures the grid's summed columns
 * and group summaries, the organization, location, region and area pickers, and the default date
 * range, and it adds a cost column only when the user has the required permission. Search turns
 * the selected pickers and dates into a condition string and passes it, with the sheet type, to
 * the "[Report_BuyStat]" procedure through F001.ReturnReportDataSet. The result goes into the
 * shared ds field, which is bound to the grid and also used by Export. Picking an organization
 * narrows the location picker to that organization.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using MIVETRO.PublicModule;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using P001.M010;

namespace P100.M010
{
    public partial class F030_020_002 : ModuleControl
    {
        public F030_020_002()
        {
            // InitializeComponent must run first, because InitData configures the controls it
            // creates.
            InitializeComponent();

            InitData();
        }

        private void InitData()
        {
            try
            {
                // Starting with an empty DataSet means Export has a dataset to pass even before
                // any Search.
                ds = new DataSet();

                // Both dates default to the user's DDate, so the first search covers one day,
                // since SheetDate is checked with >= and <= against the same value.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                // Quantity uses code "1001" and amounts use "1003", the same codes passed to
                // GetSumFormat below, so cell and footer formats follow the same setting.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                rite_DateTime2.DecimalType = "dt";
                //gv_Report_BuyStat
                gv_Report_BuyStat.OptionsView.ShowFooter = true;
                // These footer sums need ShowFooter, which is set just above.
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                //小数位数
                colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                // If GetSumFormat returns null, the ?? gives an empty display format instead of
                // null.
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                //添加ITEM
                gv_Report_BuyStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{  
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colQuantity.SummaryItem.SummaryType, "Quantity", this.colQuantity, this.colQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, this.colAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colDiscAmount.SummaryItem.SummaryType, "DiscPrice", this.colDiscAmount, this.colDiscAmount.SummaryItem.DisplayFormat)
                });
                //pceb_Org
                pceb_Org.DisplayMember = "OrgName";
                // The picker fills ValueList with these fields, and both Search and
                // pceb_Org_QueryResultValue read "OrgID" from it.
                pceb_Org.FieldsList = new Fields[3]{
                    new Fields("OrgName", "OrgName"),
                    new Fields("OrgCode", "OrgCode"),
                    new Fields("OrgID", "OrgID")};
                pceb_Org.PopupTypeStyle = PopupType.OrgForm;
                //pceb_Loc
                pceb_Loc.DisplayMember = "LocName";
                // Search reads "LocID" from this picker's ValueList.
                pceb_Loc.FieldsList = new Fields[3]{
                    new Fields("LocName", "LocName"),
                    new Fields("LocCode", "LocCode"),
                    new Fields("LocID", "LocID")};
                pceb_Loc.PopupTypeStyle = PopupType.LocForm;
                //区域
                pceb_Region.DisplayMember = "Name";
                // Search reads "ID" from ValueList to filter on FOD_Region.ID.
                pceb_Region.FieldsList = new Fields[]{ new Fields("Name", "Name"),
                        new Fields("Code", "Code"),
                        new Fields("ID","ID")
                    };

                pceb_Region.PopupTypeStyle = PopupType.RegionForm;
                pceb_Area.DisplayMember = "Name";
                // Search reads "ID" from ValueList to filter on FOD_Area.ID.
                pceb_Area.FieldsList = new Fields[]{ new Fields("Name", "Name"),
                        new Fields("Code", "Code"),
                        new Fields("ID","ID")
                    };
                pceb_Area.PopupTypeStyle = PopupType.AreaForm;
                //-----------------------------事件操作----------------------------------------- 
                pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                // Menu handlers are attached here in code, so each runs once per click as long as
                // InitData runs only once.
                导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                //-----------------------------表格行头-----------------------------------------
                gv_Report_BuyStat.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

                //查看成本额权限
                if (PermissionManage.Permission("100010052", false))
                {
                    // This column exists only when permission "100010052" is granted, and it is
                    // built and added at run time.
                    GridColumn newGridCol = new GridColumn();
                    newGridCol.Caption = "成本额";
                    newGridCol.ColumnEdit = this.rite_Amount;
                    newGridCol.FieldName = "BalCostAmount";
                    newGridCol.Name = "colBalCostAmount";
                    newGridCol.OptionsColumn.ReadOnly = true;
                    newGridCol.Visible = true;
                    newGridCol.VisibleIndex = 33;
                    newGridCol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    newGridCol.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    // This group summary is added separately from the three above, so the cost
                    // total shows in group rows only when the column exists.
                    gv_Report_BuyStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{  
                    new DevExpress.XtraGrid.GridGroupSummaryItem(newGridCol.SummaryItem.SummaryType, "BalCostAmount", newGridCol, newGridCol.SummaryItem.DisplayFormat)});

                    gv_Report_BuyStat.Columns.Add(newGridCol);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When an organization is chosen, the location picker is limited to that organization and
        /// unlocked. If ValueList is empty, the location picker keeps its current filter and state.
        /// </summary>
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Org.ValueList.Count == 0)
                return;

            // For example, OrgID 5 gives the filter " where OrgID=5".
            pceb_Loc.WhereString = " where OrgID=" + pceb_Org.ValueList["OrgID"];
            pceb_Loc.IsQuery = true;
            pceb_Loc.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 表格序号显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, such as group rows, so they get no number.
            // Data row handle 0 shows as "1".
            int number = e.RowHandle;
            if (number >= 0)
            {
                number = number + 1;
                e.Info.DisplayText = number.ToString();
            }
            // The indicator image is cleared for every row, whether or not it was numbered.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// 导出CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_Report_BuyStat, "采购收退货统计查询");
        }

        /// <summary>
        /// 导出Excell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Report_BuyStat, "采购收退货统计查询");
        }

        public override void Export()
        {
            // This exports whatever ds holds now: the last Search result, or the empty set if no
            // search has run.
            F001.Export("BuyStat", "采购收退货统计查询", ds, null);
        }

        public override void Search()
        {
            try
            {
                // Every condition starts with " and ", so the result is a fragment to be appended
                // to a condition. For example, OrgID A1 and LocID 3 give " and
                // FOT_Organization.OrgID='A1' and SheetLocID=3".
                string whereStr = "";
                ArrayList spParam = new ArrayList();
                // Parameter names pair with varParam by position: @QueryCond gets whereStr and
                // @SheetTypeID gets the sheet type.
                spParam.Add("@QueryCond");
                spParam.Add("@SheetTypeID");
                ArrayList varParam = new ArrayList();

                if (pceb_Org.ValueList.Count != 0)
                {
                    // OrgID is compared as a quoted string, with any embedded single quote
                    // doubled.
                    whereStr = whereStr + " and FOT_Organization.OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
                }
                if (pceb_Loc.ValueList.Count != 0)
                {
                    // LocID, area ID and region ID are added without quotes, as numeric values.
                    whereStr = whereStr + " and SheetLocID=" + pceb_Loc.ValueList["LocID"];
                }

                if (pceb_Area.ValueList.Count != 0)
                {
                    whereStr = whereStr + " and FOD_Area.ID=" + pceb_Area.ValueList["ID"];
                }

                if (pceb_Region.ValueList.Count != 0)
                {
                    whereStr = whereStr + " and FOD_Region.ID=" + pceb_Region.ValueList["ID"];
                }

                if (deStartTime.Text != "")
                {
                    // The date filters use the editors' display text as it appears, quoted, with
                    // single quotes doubled.
                    whereStr = whereStr + " and SheetDate>='" + deStartTime.Text.Replace("'", "''") + "'";
                }

                if (deEndTime.Text != "")
                {
                    whereStr = whereStr + " and SheetDate<='" + deEndTime.Text.Replace("'", "''") + "'";
                }

                varParam.Add(whereStr);
                // If the sheet type has no value, ToString throws, and the catch below shows the
                // failure message.
                varParam.Add(icbe_SheetType.EditValue.ToString());

                // Clearing empties the previously bound table before ds is replaced with the new
                // result.
                ds.Clear();
                ds = F001.ReturnReportDataSet("[Report_BuyStat]", spParam, varParam, gv_Report_BuyStat, null);

                // If no tables come back, the grid keeps its old, now empty, table, because of the
                // Clear above.
                if (ds.Tables.Count == 0)
                    return;

                // The table is looked up by the name "Report_BuyStat", so the result must contain
                // a table with that name for rows to appear.
                gc_MoveSheet.DataSource = ds.Tables["Report_BuyStat"];
            }
            catch (Exception ex)
            {
                // Any error from building the query or loading data is shown to the user with the
                // failure prefix, and the search then stops.
                System.Windows.Forms.MessageBox.Show("查询失败：" + ex.Message);
            }
        }
    }
}
