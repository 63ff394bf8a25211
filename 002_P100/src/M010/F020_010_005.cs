/*
 * Shows a sales report in a grid with totals, row numbers and export and clear-style menu actions.
 * The constructor builds the designer controls and then InitData configures editors, footer and
 * group totals, menu handlers and grid events. Search calls LoadData, which sends one @query
 * parameter to a report procedure and binds the returned "InnInInnSale" table. The ratio column's
 * totals come from a custom summary handler that keeps running sums in two shared fields.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using MIVETRO.PublicModule;
using ClientSys;

namespace P100.M010
{
    public partial class F020_010_005 : MIVETRO.PublicModule.ModuleControl
    {
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel lists, so the n-th name goes with the n-th value;
        /// LoadData replaces both on each load.
        /// </summary>
        ArrayList parName = new ArrayList();
        ArrayList parValue = new ArrayList();
        string cond = string.Empty;
        public F020_010_005()
        {
            InitializeComponent();
            // InitData must follow InitializeComponent, because it sets properties on the columns,
            // editors and menu items that the designer code creates.
            InitData();

        }
        private void InitData()
        {
            try
            {
                ds = new DataSet();

                //初始化数值列编辑
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                //合计显示
                gv_InnInInnSale.OptionsView.ShowFooter = true;
                colActualSaleIncome.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colPlanSaleIncome.SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;
                // The ratio's footer and group totals are actual over plan of their rows, worked out
                // in gv_InnInInnSale_CustomSummaryCalculate.
                colActualPlanProportion.SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Custom;
                colDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // Every total, the ratio's included, uses the format returned for "1003", or an
                // empty format when that call returns null.
                colActualSaleIncome.SummaryItem.DisplayFormat =  ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "" ;
                colPlanSaleIncome.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colActualPlanProportion.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscountAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                //分组合计
                gv_InnInInnSale.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colActualSaleIncome.SummaryItem.SummaryType, "ActualSaleIncome", colActualSaleIncome, colActualSaleIncome.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colPlanSaleIncome.SummaryItem.SummaryType, "PlanSaleIncome", colPlanSaleIncome, colPlanSaleIncome.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colActualPlanProportion.SummaryItem.SummaryType, "ActualPlanProportion", colActualPlanProportion, colActualPlanProportion.SummaryItem.DisplayFormat),
                                  new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscountAmount.SummaryItem.SummaryType, "DiscountAmount", colDiscountAmount, colDiscountAmount.SummaryItem.DisplayFormat),
                });



                // Each handler is attached only here; attaching it a second time would run the
                // action twice per click.
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            }
            catch (Exception err)
            {
                // A setup failure is shown in a message box, and the indicator and summary setup
                // below still runs.
                MessageBox.Show(err.ToString());
            }

            this.gv_InnInInnSale.IndicatorWidth = 30;//设置显示行号区域的宽度
            this.gv_InnInInnSale.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // The ratio column's Custom totals get their values only from this handler.
            this.gv_InnInInnSale.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gv_InnInInnSale_CustomSummaryCalculate);

        }
        /// <summary>
        /// Running sums shared across the calls for one total; the Start step resets them, so each
        /// footer or group total begins at zero.
        /// </summary>
        private decimal actualSum, planSum;
        // Adds up the actual and planned income of the summed rows and gives their ratio in percent, as the rows show it.
        private void gv_InnInInnSale_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                actualSum = 0;
                planSum = 0;
            }
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                // Convert.ToDecimal turns a null cell value into 0.
                actualSum += Convert.ToDecimal(gv_InnInInnSale.GetRowCellValue(e.RowHandle, "ActualSaleIncome"));
                planSum += Convert.ToDecimal(gv_InnInInnSale.GetRowCellValue(e.RowHandle, "PlanSaleIncome"));
            }
            else if (planSum != 0)
            {
                // Reached at the final step. For example, actual 150 and plan 200 give
                // Math.Round(100 * 150 / 200, 2) = 75.00. A plan sum of zero skips this step, so
                // no total is assigned.
                e.TotalValue = Math.Round(100 * actualSum / planSum, 2);
            }
        }
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are non-data rows and keep their text; data rows are numbered from
            // 1, so handle 0 shows "1".
            int i = e.RowHandle;
            if (i >= 0)   //行的索引从0开始
            {
                i++;
                e.Info.DisplayText = i.ToString();   //此次为加一
            }
            // Clearing the image leaves only the number in the indicator cell.
            e.Info.ImageIndex = -1;

        }


        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(this.gv_InnInInnSale, "店中店销售管理");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_InnInInnSale, "店中店销售管理");//將表格中的數據導出為EXCEL文件
        }



        public override void Export()
        {
            // Exports ds, the dataset from the last load, rather than the grid view.
            F001.Export("InnInInnSale", "店中店销售管理", ds, null);
        }

        //加载数据
        public override void Search()
        {

            try
            {
                // Load errors are shown to the user; the grid keeps whatever it held before.
                LoadData();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }
        private void LoadData()
        {


            // 初始化存储过程参数
            parName = new ArrayList();
            parValue = new ArrayList();

            // The condition is always empty, so every load sends @query = "".
            cond = "";

            parName.Add("@query");
            parValue.Add(cond);

            //执行查询
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_InnInInnSale", parName, parValue, gv_InnInInnSale, null);
            // With no tables in the result, this returns without rebinding the grid.
            if (ds.Tables.Count == 0) return;
            // The table is looked up by name; if the result has no "InnInInnSale" table, the
            // indexer returns null and the grid is left with no data source.
            this.gc_InnInInnSale.DataSource = ds.Tables["InnInInnSale"];

        }
    }
}
