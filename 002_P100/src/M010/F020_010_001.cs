/*
 * Receivable-balance report screen. Construction defaults both date editors to User.DDate, sets up
 * footer and group sums for the four amount columns, and wires the grid's context menu to CSV
 * export, Excel export and style reset. Search calls LoadData, which turns the date range into a
 * condition string and sends it as the single @query parameter of the "Report_ReceivableBalance"
 * report, then binds the returned "ReceivableBalance" table to the grid. Export passes the shared
 * ds field, as left by the most recent load, to F001.Export; before any search that is the empty
 * DataSet created in InitData.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using MIVETRO.PublicModule;
using ClientUtility;


namespace P100.M010
{
    public partial class F020_010_001 : ModuleControl
    {
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        private System.Collections.ArrayList parName = new System.Collections.ArrayList();
        private System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;

        public F020_010_001()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                ds = new DataSet();
                deStartTime.EditValue = User.DDate;
                deEndTime.EditValue = User.DDate;
                // The same "1003" key is used below to look up the summary display format, so cell
                // and total formatting come from one setting.
                rite_Amount.DecimalType = "1003";

                gv_ReceivableBalance.OptionsView.ShowFooter = true;
                colBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colPeriodReceivable.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colPeriodWithdraw.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // When no sum format is configured, the empty string is used as the display
                // format.
                colBeginAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colPeriodReceivable.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colPeriodWithdraw.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colBalance.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Group summaries copy the type and format of each column's footer summary, so
                // group subtotals and grand totals are shown the same way.
                gv_ReceivableBalance.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                            new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginAmount.SummaryItem.SummaryType, "BeginAmount",  colBeginAmount, colBeginAmount.SummaryItem.DisplayFormat), 
                            new DevExpress.XtraGrid.GridGroupSummaryItem(colPeriodReceivable.SummaryItem.SummaryType, "PeriodReceivable",  colPeriodReceivable, colPeriodReceivable.SummaryItem.DisplayFormat),
                            new DevExpress.XtraGrid.GridGroupSummaryItem(colPeriodWithdraw.SummaryItem.SummaryType, "PeriodWithdraw",  colPeriodWithdraw, colPeriodWithdraw.SummaryItem.DisplayFormat),
                            new DevExpress.XtraGrid.GridGroupSummaryItem(colBalance.SummaryItem.SummaryType, "Balance",  colBalance, colBalance.SummaryItem.DisplayFormat)});

                导出ExcelToolStripMenuItem.Click += new System.EventHandler(导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new System.EventHandler(导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new System.EventHandler(清除表格样式ToolStripMenuItem_Click);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // These lines sit outside the try block, so row numbering is still set up if the
            // summary or menu setup above throws.
            gv_ReceivableBalance.IndicatorWidth = 30;
            gv_ReceivableBalance.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles of 0 or more and are shown 1-based: handle 0 displays "1".
            // Negative handles, such as group rows, keep their default text.
            int Index = e.RowHandle;
            if (Index >= 0)
            {
                Index += 1;
                e.Info.DisplayText = Index.ToString();
            }
            // An ImageIndex of -1 removes the indicator image from every row, so the number is the
            // only thing drawn.
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_ReceivableBalance, "应收余额表");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_ReceivableBalance, "应收余额表");
        }

        //导出
        public override void Export()
        {
            F001.Export("ReceivableBalance", "应收余额表", ds, null);
        }

        //搜索
        public override void Search()
        {
            try
            {
                // Any failure while loading is shown to the user in a message box.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void LoadData()
        {
            // Fresh lists are created on each load so parameters from earlier searches do not pile
            // up.
            parName = new ArrayList();
            parValue = new ArrayList();
            cond = "";

            if (deStartTime.EditValue != null)
            {
                // The start date is an inclusive bound, inserted as its ToString text inside
                // quotes.
                cond = cond + " and BVT_RecCurtAccDetail.AccDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // The end bound is exclusive and set to the day after the chosen end date, so all
                // records dated on the end day itself are included.
                cond = cond + " and BVT_RecCurtAccDetail.AccDate <'" + (DateTime.Parse(deEndTime.EditValue.ToString()).AddDays(1)).ToString() + "'";
            }
            parName.Add("@query");
            parValue.Add(cond);
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_ReceivableBalance", parName, parValue, gv_ReceivableBalance, null);
            // If the report returns no tables, the method stops and the grid stays bound to
            // whatever it showed before.
            if (ds.Tables.Count == 0) return;
            gc_ReceivableBalance.DataSource = ds.Tables["ReceivableBalance"];
        }
    }
}
