/*
 * Shows a grid of organizations, regions, areas, locations and related parties with their credit
 * amount, payable balance and maximum order amount. The data comes from a report query, with
 * totals in the footer and in group rows. The constructor builds the controls, then InitData sets
 * number formats, summaries, menu handlers and row-number drawing. Search calls LoadData, which
 * fetches a new data set into the shared ds field and binds its PayableAvailable table to the
 * grid. Export writes from ds, while the context menu items export from the grid view.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using ClientUtility;
using P001;
namespace P100.M010
{
    /// <summary>
    /// <description>供应商可用要货额度查询</description>
    /// </summary>
    public partial class F020_010_009 : MIVETRO.PublicModule.ModuleControl
    {

        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        private new ArrayList parName = new ArrayList();
        private new ArrayList parValue = new ArrayList();
        private string cond = string.Empty;

        public F020_010_009()
        {
            InitializeComponent();

            // InitData has to run after InitializeComponent, because it sets properties on
            // columns, editors and menu items that InitializeComponent creates.
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            try
            {

                // ds starts as an empty data set, so Export and the Clear call in LoadData have an
                // object to work on before the first search.
                ds = new DataSet();
                // Each decimal editor gets its own type code here, replacing the empty DecimalType
                // it has in the designer.
                this.rite_Price.DecimalType = "1002";

                this.rite_Amount.DecimalType = "1003";

                this.rite_Quantity.DecimalType = "1001";

                // The footer has to be visible for the column Sum summaries below to appear.
                gv_PayableAvailable.OptionsView.ShowFooter = true;
                this.colCreditAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum; 
                this.colPayableCreditBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum; 
                this.colCanAbrufbildungMaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // A null format from GetSumFormat becomes an empty display format.
                this.colCreditAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colPayableCreditBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colCanAbrufbildungMaxAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") == null ? "" : ClientUtility.SysOptionManage.GetSumFormat("1003");

                // Group summaries reuse each column's Sum type and format, so group rows total the
                // same three amount fields as the footer.
                this.gv_PayableAvailable.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                   
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colCreditAmount.SummaryItem.SummaryType, "CreditAmount", this.colCreditAmount, colCreditAmount.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colPayableCreditBalance.SummaryItem.SummaryType, "PayableCreditBalance", this.colPayableCreditBalance, colPayableCreditBalance.SummaryItem.DisplayFormat),
                      new DevExpress.XtraGrid.GridGroupSummaryItem(colCanAbrufbildungMaxAmount.SummaryItem.SummaryType, "CanAbrufbildungMaxAmount", this.colCanAbrufbildungMaxAmount, colCanAbrufbildungMaxAmount.SummaryItem.DisplayFormat)
                });

             
                 

                // The three context menu items get their click handlers here; the designer only
                // creates and labels them.
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
            }
            catch (Exception ex)
            {
                // An error shows its full text, and the setup steps left in the try block are
                // skipped, but the row indicator setup below still runs.
                MessageBox.Show(ex.ToString());
            }

            // A 30-pixel indicator column gives room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            this.gv_PayableAvailable.IndicatorWidth = 30;
            this.gv_PayableAvailable.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int iCou = e.RowHandle;
            // Rows with negative handles, such as group rows, get no number; row handle 0 shows as
            // 1 and handle 4 as 5.
            if (iCou >= 0)
            {
                iCou = iCou + 1;
                e.Info.DisplayText = iCou.ToString();

            }
            // Setting the image index to -1 removes the indicator glyph on every row, numbered or
            // not.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式菜单选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        /// <summary>
        /// 导出csv菜单选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu exports pass the grid view, not ds, along with the same title.
            this.ExportToSvc(this.gv_PayableAvailable, "供应商可用要货额度查询");
        }

        /// <summary>
        /// 导出excel菜单选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_PayableAvailable, "供应商可用要货额度查询");
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the last loaded ds under the table name "PayableAvailable".
            F001.Export("PayableAvailable", "供应商可用要货额度查询", ds, null);

        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Any load error is shown in a message box, and the grid is left as it was.
            try
            {
                this.LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Load data
        /// </summary>
        private void LoadData()
        {
            // New lists on each load, so parameters from an earlier load do not pile up.
            parName = new ArrayList();
            parValue = new ArrayList();

            cond = "";
            parName.Add("@query");
            parValue.Add(cond);
            //Get data
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_PayableAvailable", parName, parValue, gv_PayableAvailable, null);
            // If no table comes back, the method returns and the grid keeps its earlier data
            // source.
            if (ds.Tables.Count == 0)
                return;
            // The table is looked up by name; if the returned set has no PayableAvailable table,
            // the lookup yields null and the grid shows no rows.
            gc_PayableAvailable.DataSource = ds.Tables["PayableAvailable"];

        }
    }
}
