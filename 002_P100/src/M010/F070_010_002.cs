/*
 * Shows a stock movement report in a grid, filled from a stored procedure call and filtered by
 * location, storage and a start and end date. The constructor runs InitializeComponent and then
 * InitData, which sets defaults, picker fields, group summaries and event handlers, and hides the
 * cost-amount columns unless a permission check passes. Choosing a location narrows the storage
 * picker through its WhereString, and Search later reads the IDs from both pickers. Search builds
 * three condition strings plus the two date texts, calls F001.ReturnReportDataSet and binds the
 * returned table. The field ds is shared by Search and Export, so Export always works on the
 * result of the last Search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using P001.M010;
using P001.M040;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

namespace P100.M010
{
    public partial class F070_010_002 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// InitData has to run after InitializeComponent because it sets properties on controls the
        /// designer creates; in the other order those fields would still be null.
        /// </summary>
        public F070_010_002()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            // An exception at any step ends the method through the empty catch, so every step
            // after it is skipped, including the handler wiring and the permission check.
            try
            {
                // Both editors start on the same user date, so a first Search with no edits covers
                // a single day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                // ds is created here so that Export and the ds.Clear() in Search have a DataSet to
                // work on before any search has run.
                ds = new DataSet();

                // The designer leaves DecimalType empty on both editors. Every amount column
                // shares rite_Amount and every quantity column shares rite_Quantity, so each
                // assignment here covers all columns of that kind.
                rite_Amount.DecimalType = "1003";             
                rite_Quantity.DecimalType = "1001";             

                // The group summaries below copy each column's SummaryItem type and format at this
                // moment. A later change to a column's SummaryItem does not reach those group
                // items.
                gv_Report_JXCFinance.OptionsView.ShowFooter = true;

                pceb_Loc.DisplayMember = "LocName";
                // LocID is the key that the location handler and Search read from
                // pceb_Loc.ValueList, so it must stay in this list.
                pceb_Loc.FieldsList = new Fields[] { new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode"), new Fields("LocID", "LocID") };
                pceb_Loc.PopupTypeStyle = PopupType.DataSet;

                pceb_Sto.DisplayMember = "StoName";
                // StoID must stay in this list because Search reads it from pceb_Sto.ValueList.
                pceb_Sto.FieldsList = new Fields[] { new Fields("StoName", "StoName"), new Fields("StoCode", "StoCode"), new Fields("StoID", "StoID") };
                pceb_Sto.PopupTypeStyle = PopupType.DataSetIsFilter | PopupType.DataSet;//只做地点的筛选

                // One group summary item is added per numeric column: 13 movement kinds ×
                // (quantity, retail amount, cost amount) = 39 items. The code, name, date and
                // storage columns get none.
                gv_Report_JXCFinance.GroupSummary.AddRange(
               new DevExpress.XtraGrid.GridSummaryItem[]{
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginQuantity.SummaryItem.SummaryType,colBeginQuantity.FieldName,colBeginQuantity,colBeginQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginAmount.SummaryItem.SummaryType,colBeginAmount.FieldName,colBeginAmount,colBeginAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginBalAmount.SummaryItem.SummaryType,colBeginBalAmount.FieldName,colBeginBalAmount,colBeginBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReceiveQuantity.SummaryItem.SummaryType,colBuyReceiveQuantity.FieldName,colBuyReceiveQuantity,colBuyReceiveQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReceiveAmount.SummaryItem.SummaryType,colBuyReceiveAmount.FieldName,colBuyReceiveAmount,colBuyReceiveAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReceiveBalAmount.SummaryItem.SummaryType,colBuyReceiveBalAmount.FieldName,colBuyReceiveBalAmount,colBuyReceiveBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReturnQuantity.SummaryItem.SummaryType,colBuyReturnQuantity.FieldName,colBuyReturnQuantity,colBuyReturnQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReturnAmount.SummaryItem.SummaryType,colBuyReturnAmount.FieldName,colBuyReturnAmount,colBuyReturnAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBuyReturnBalAmount.SummaryItem.SummaryType,colBuyReturnBalAmount.FieldName,colBuyReturnBalAmount,colBuyReturnBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colMoveReceiveQuantity.SummaryItem.SummaryType,colMoveReceiveQuantity.FieldName,colMoveReceiveQuantity,colMoveReceiveQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colMoveReceiveAmount.SummaryItem.SummaryType,colMoveReceiveAmount.FieldName,colMoveReceiveAmount,colMoveReceiveAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colMoveReceiveBalAmount.SummaryItem.SummaryType,colMoveReceiveBalAmount.FieldName,colMoveReceiveBalAmount,colMoveReceiveBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_MoveSendQuantity.SummaryItem.SummaryType,colBMT_MoveSendQuantity.FieldName,colBMT_MoveSendQuantity,colBMT_MoveSendQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_MoveSendAmount.SummaryItem.SummaryType,colBMT_MoveSendAmount.FieldName,colBMT_MoveSendAmount,colBMT_MoveSendAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_MoveSendBalAmount.SummaryItem.SummaryType,colBMT_MoveSendBalAmount.FieldName,colBMT_MoveSendBalAmount,colBMT_MoveSendBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBST_InventoryAdjustQuantity.SummaryItem.SummaryType,colBST_InventoryAdjustQuantity.FieldName,colBST_InventoryAdjustQuantity,colBST_InventoryAdjustQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBST_InventoryAdjustAmount.SummaryItem.SummaryType,colBST_InventoryAdjustAmount.FieldName,colBST_InventoryAdjustAmount,colBST_InventoryAdjustAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBST_InventoryAdjustBalAmount.SummaryItem.SummaryType,colBST_InventoryAdjustBalAmount.FieldName,colBST_InventoryAdjustBalAmount,colBST_InventoryAdjustBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetQuantity.SummaryItem.SummaryType,colBRT_PosSheetQuantity.FieldName,colBRT_PosSheetQuantity,colBRT_PosSheetQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetAmount.SummaryItem.SummaryType,colBRT_PosSheetAmount.FieldName,colBRT_PosSheetAmount,colBRT_PosSheetAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetBalAmount.SummaryItem.SummaryType,colBRT_PosSheetBalAmount.FieldName,colBRT_PosSheetBalAmount,colBRT_PosSheetBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetReturnQuantity.SummaryItem.SummaryType,colBRT_PosSheetReturnQuantity.FieldName,colBRT_PosSheetReturnQuantity,colBRT_PosSheetReturnQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetReturnAmount.SummaryItem.SummaryType,colBRT_PosSheetReturnAmount.FieldName,colBRT_PosSheetReturnAmount,colBRT_PosSheetReturnAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBRT_PosSheetReturnBalAmount.SummaryItem.SummaryType,colBRT_PosSheetReturnBalAmount.FieldName,colBRT_PosSheetReturnBalAmount,colBRT_PosSheetReturnBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleSendQuantity.SummaryItem.SummaryType,colBDT_SaleSendQuantity.FieldName,colBDT_SaleSendQuantity,colBDT_SaleSendQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleSendAmount.SummaryItem.SummaryType,colBDT_SaleSendAmount.FieldName,colBDT_SaleSendAmount,colBDT_SaleSendAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleSendBalAmount.SummaryItem.SummaryType,colBDT_SaleSendBalAmount.FieldName,colBDT_SaleSendBalAmount,colBDT_SaleSendBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleReturnQuantity.SummaryItem.SummaryType,colBDT_SaleReturnQuantity.FieldName,colBDT_SaleReturnQuantity,colBDT_SaleReturnQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleReturnAmount.SummaryItem.SummaryType,colBDT_SaleReturnAmount.FieldName,colBDT_SaleReturnAmount,colBDT_SaleReturnAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBDT_SaleReturnBalAmount.SummaryItem.SummaryType,colBDT_SaleReturnBalAmount.FieldName,colBDT_SaleReturnBalAmount,colBDT_SaleReturnBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherOutQuantity.SummaryItem.SummaryType,colBMT_OtherOutQuantity.FieldName,colBMT_OtherOutQuantity,colBMT_OtherOutQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherOutAmount.SummaryItem.SummaryType,colBMT_OtherOutAmount.FieldName,colBMT_OtherOutAmount,colBMT_OtherOutAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherOutBalAmount.SummaryItem.SummaryType,colBMT_OtherOutBalAmount.FieldName,colBMT_OtherOutBalAmount,colBMT_OtherOutBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherInQuantity.SummaryItem.SummaryType,colBMT_OtherInQuantity.FieldName,colBMT_OtherInQuantity,colBMT_OtherInQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherInAmount.SummaryItem.SummaryType,colBMT_OtherInAmount.FieldName,colBMT_OtherInAmount,colBMT_OtherInAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colBMT_OtherInBalAmount.SummaryItem.SummaryType,colBMT_OtherInBalAmount.FieldName,colBMT_OtherInBalAmount,colBMT_OtherInBalAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colEndQuantity.SummaryItem.SummaryType,colEndQuantity.FieldName,colEndQuantity,colEndQuantity.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colEndAmount.SummaryItem.SummaryType,colEndAmount.FieldName,colEndAmount,colEndAmount.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colEndBalAmount.SummaryItem.SummaryType,colEndBalAmount.FieldName,colEndBalAmount,colEndBalAmount.SummaryItem.DisplayFormat)
               });

                // Choosing a location fires this handler, which sets the storage picker's filter;
                // that is the link between the two pickers.
                pceb_Loc.QueryResultValue += pceb_Loc_QueryResultValue;
                导出ExcelToolStripMenuItem.Click += 导出ExcelToolStripMenuItem_Click;
                导出CsvToolStripMenuItem.Click += 导出CsvToolStripMenuItem_Click;
                清除表格样式ToolStripMenuItem.Click += 清除表格样式ToolStripMenuItem_Click;
                gv_Report_JXCFinance.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                // This runs last in InitData, so if an earlier step throws, the cost columns keep
                // the visibility the designer gave them, which is visible.
                SetColumnIsVisible(ClientUtility.PermissionManage.Permission("100010050", false));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 切换权限
        /// </summary>
        /// <param name="flag"></param>
        private void SetColumnIsVisible(bool flag)
        {
            // The column and group-panel menus are switched with the same flag, so a user without
            // the permission also loses the header menus.
            gv_Report_JXCFinance.OptionsMenu.EnableColumnMenu = flag;
            gv_Report_JXCFinance.OptionsMenu.EnableGroupPanelMenu = flag;
            // Only the 13 BalAmount (cost) columns are toggled. Quantity and retail-amount columns
            // stay visible whatever the flag is.
            colBeginBalAmount.Visible = flag;
            colBuyReceiveBalAmount.Visible = flag;
            colBuyReturnBalAmount.Visible = flag;
            colMoveReceiveBalAmount.Visible = flag;
            colBMT_MoveSendBalAmount.Visible = flag;
            colBST_InventoryAdjustBalAmount.Visible = flag;
            colBRT_PosSheetBalAmount.Visible = flag;
            colBRT_PosSheetReturnBalAmount.Visible = flag;
            colBDT_SaleSendBalAmount.Visible = flag;
            colBDT_SaleReturnBalAmount.Visible = flag;
            colBMT_OtherOutBalAmount.Visible = flag;
            colBMT_OtherInBalAmount.Visible = flag;
            colEndBalAmount.Visible = flag;
        }

        /// <summary>
        /// Fires after a location is picked. It limits the storage list to that location and makes
        /// the storage picker editable.
        /// </summary>
        void pceb_Loc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means no location is chosen. The storage picker then keeps
            // whatever WhereString and state it already had.
            if (pceb_Loc.ValueList.Count == 0)
                return;
            // Example: a chosen LocID of 5 gives " and LocID=5", which is appended to the storage
            // picker's query.
            pceb_Sto.WhereString = " and LocID=" + pceb_Loc.ValueList["LocID"];
            pceb_Sto.IsQuery = true;
            pceb_Sto.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Numbers the rows in the 30-pixel indicator column set in the designer.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int i = e.RowHandle;
            // Data rows have handles from 0 upward; group rows and other special rows have
            // negative handles and get no number. Handle 0 is shown as "1".
            if (i >= 0)
            {
                i = i + 1;
                e.Info.DisplayText = i.ToString();
            }
            // This runs for every row, including negative handles, so the indicator shows no image
            // on any row.
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The CSV and Excel items export the grid view, so they follow its current columns and
            // filters. Export below works on ds instead.
            ExportToSvc(gv_Report_JXCFinance, "进销存报表－财务");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Report_JXCFinance, "进销存报表－财务");
        }

        public override void Export()
        {
            // Sends ds, the raw result of the last Search. Before any search, this is the empty
            // DataSet made in InitData.
            F001.Export("JXCFinance", "进销存报表－财务", ds);
        }

        public override void Search()
        {
            try
            {
                // QueryCond covers the SheetDate range, QueryCond2 covers the AccDate on the start
                // day, and QueryCond3 covers the AccDate on the end day. Each starts as " 1=1 " so
                // that every filter can be added with a leading " and".
                string QueryCond = " 1=1 ";
                string QueryCond2 = " 1=1 ";
                string QueryCond3 = " 1=1 ";


                // Names and values are two parallel lists matched by position, so the Add order in
                // both lists must stay the same.
                ArrayList parameterNames = new ArrayList();
                parameterNames.Add("@QueryCond");
                parameterNames.Add("@BeginDate");
                parameterNames.Add("@EndDate");
                parameterNames.Add("@QueryCond2");
                parameterNames.Add("@QueryCond3");

                ArrayList parameterValues = new ArrayList();

                // The location and storage filters go into all three strings using the aliases b
                // and fot_storage. The procedure's queries must use those names in every part.
                if (pceb_Loc.ValueList.Count != 0)
                {
                    QueryCond += " and b.LocID=" + pceb_Loc.ValueList["LocID"];
                    QueryCond2 += " and b.LocID=" + pceb_Loc.ValueList["LocID"];
                    QueryCond3 += " and b.LocID=" + pceb_Loc.ValueList["LocID"];
                }

                // Example: LocID 5 and StoID 7 make each string " 1=1  and b.LocID=5 and
                // fot_storage.StoID=7" before the date terms are added.
                if (pceb_Sto.ValueList.Count != 0)
                {
                    QueryCond += " and fot_storage.StoID=" + pceb_Sto.ValueList["StoID"];
                    QueryCond2 += " and fot_storage.StoID=" + pceb_Sto.ValueList["StoID"];
                    QueryCond3 += " and fot_storage.StoID=" + pceb_Sto.ValueList["StoID"];
                }

                if (deStartTime.Text != "")
                {
                    // Dates are parsed from the editor text and written as yyyy-MM-dd, so a time
                    // of day in the editor is dropped.
                    QueryCond += " and SheetDate>='" + DateTime.Parse(deStartTime.Text).ToString("yyyy-MM-dd") + "'";//汇总数据
                    QueryCond2 += " and convert(varchar(10),AccDate,120)='" + DateTime.Parse(deStartTime.Text).ToString("yyyy-MM-dd") + "'";//期初数据
                }
                else
                {
                    // A formatted AccDate is never an empty string, so with no start date the
                    // opening part matches no rows.
                    QueryCond2 += " and convert(varchar(10),AccDate,120)=''";
                }
                // With no end date, QueryCond3 gets no date term and keeps only the location and
                // storage filters. QueryCond also gets no upper bound.
                if (deEndTime.Text != "")
                {
                    QueryCond += " and SheetDate<='" + DateTime.Parse(deEndTime.Text).ToString("yyyy-MM-dd") + "'";
                    QueryCond3 += " and convert(varchar(10),AccDate,120)='" + DateTime.Parse(deEndTime.Text).ToString("yyyy-MM-dd") + "'";//期末数据
                }


                parameterValues.Add(QueryCond);
                // The date parameters are passed as the editors' display text, not the yyyy-MM-dd
                // form used in the condition strings.
                parameterValues.Add(deStartTime.Text);
                parameterValues.Add(deEndTime.Text);
                parameterValues.Add(QueryCond2);
                parameterValues.Add(QueryCond3);


                // The old result is cleared before the call, so the table the grid is showing is
                // emptied even if the query then fails.
                ds.Clear();
                ds = F001.ReturnReportDataSet("[Report_JXCFinance]", parameterNames, parameterValues, gv_Report_JXCFinance);

                // When no tables come back, the method returns without rebinding. The grid stays
                // on the old table, which ds.Clear() has already emptied.
                if (ds.Tables.Count == 0)
                    return;

                // The table is looked up by name. If the returned set has tables but none with
                // this name, the indexer gives null and the grid is bound to nothing.
                gc_Report_PosSaleStat.DataSource = ds.Tables["Report_JXCFinance"];
            }
            catch (Exception ex)
            {
                // If the call returned null, ds.Tables throws and ends up here with ds null.
                // Making a new DataSet keeps Export and the next ds.Clear() working.
                if (ds == null)
                    ds = new DataSet();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
