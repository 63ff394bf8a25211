/*
 * Shows a receivable write-off report for a date range in a DevExpress grid. The constructor runs
 * the designer setup and then InitData, which sets default dates and decimal settings, adds footer
 * and group totals for the five amount columns, wires the context-menu items and numbers the grid
 * rows. Search calls LoadData, which builds matching name and value lists, fetches the
 * "Report_ReceivableCancel" data through F001 and binds its "ReceivableCancel" table to the grid.
 * The ds field holds the latest result, and Export also reads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using ClientSys;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using System.Data.SqlClient;
namespace P100.M010
{
    public partial class F020_010_003 : MIVETRO.PublicModule.ModuleControl
    {
        #region 变量定义

        /// <summary>
        /// Controls created and laid out by InitializeComponent. All five money columns share
        /// rite_Amount as their cell editor, so one change to it affects all of them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_ReceivableCancel;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ReceivableCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelType;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNotCancelShipmentsSheetBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNotCancelCollectionSheetBalance;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        #region 变量定义

        /// <summary>
        /// The context menu is attached to the grid by the designer, but its three items get their
        /// Click handlers in InitData.
        /// </summary>
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;

        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();


        //公共变量

        private ArrayList parName = new ArrayList();
        /// <summary>
        /// parName and parValue are matched by index: the name at position i goes with the value at
        /// position i. LoadData replaces both lists on every call.
        /// </summary>
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;


        #endregion
        #endregion
        /// <summary>
        /// InitializeComponent must run first, because InitData reads and configures the controls
        /// it creates.
        /// </summary>
        public F020_010_003()
        {
            InitializeComponent();
            InitData(); 
        }
        #region 初始化数据

        private void InitData()
        {

            try
            {
                // Gives ds a non-null starting value, so Export and the ds.Clear call in LoadData
                // have an object to work on before the first search.
                ds = new DataSet();

                //设置时间点

                deStartTime.EditValue = User.DDate;
                // Both dates start at User.DDate, so a search with no edits covers that single
                // day.
                deEndTime.EditValue = User.DDate;
                //设置数量小数
                rite_Price.DecimalType = "1002";
                // The amount editor uses code "1003", the same code passed to GetSumFormat below,
                // so cell values and totals follow one setting.
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";


                //小计

                gv_ReceivableCancel.OptionsView.ShowFooter = true;

                //求和

                colShipmentsAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                colCancelAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                colNotCancelShipmentsSheetBalance.SummaryItem.SummaryType = SummaryItemType.Sum;
                colCollectionAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
                colNotCancelCollectionSheetBalance.SummaryItem.SummaryType = SummaryItemType.Sum;

              
                // The ?? "" keeps DisplayFormat non-null if GetSumFormat returns null.
                colShipmentsAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colCancelAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colNotCancelShipmentsSheetBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colCollectionAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                colNotCancelCollectionSheetBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";

                // Each group item copies the column's SummaryType and DisplayFormat when it is
                // built, so these must be set first. Changing a column's summary settings later
                // does not update the group totals.
                gv_ReceivableCancel.GroupSummary.AddRange(
                    new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(
                            colShipmentsAmount.SummaryItem.SummaryType,
                            "ShipmentsAmount",
                            colShipmentsAmount,
                            colShipmentsAmount.SummaryItem.DisplayFormat
                        ),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(
                            colCancelAmount.SummaryItem.SummaryType,
                            "CancelAmount",
                            colCancelAmount,
                            colCancelAmount.SummaryItem.DisplayFormat
                        ),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(
                            colNotCancelShipmentsSheetBalance.SummaryItem.SummaryType,
                            "NotCancelShipmentsSheetBalance",
                            colNotCancelShipmentsSheetBalance,
                            colNotCancelShipmentsSheetBalance.SummaryItem.DisplayFormat
                        ),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(
                            colCollectionAmount.SummaryItem.SummaryType,
                            "CollectionAmount",
                            colCollectionAmount,
                            colCollectionAmount.SummaryItem.DisplayFormat
                        ),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(
                            colNotCancelCollectionSheetBalance.SummaryItem.SummaryType,
                            "NotCancelCollectionSheetBalance",
                            colNotCancelCollectionSheetBalance,
                            colNotCancelCollectionSheetBalance.SummaryItem.DisplayFormat
                        )

                    }
                );

                //导出
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                //清除表格样式
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

 

            }
            catch (Exception ex) 
            {
                // A failure during setup is only shown in a message box. The row-number wiring
                // below still runs.
                MessageBox.Show(ex.ToString());
            }
            // Gives the row indicator 30 pixels, enough for the numbers that the handler below
            // draws.
            gv_ReceivableCancel.IndicatorWidth = 30; //改变行标宽度以适应序数  
            ////绘制行指示器上的行编号  
            gv_ReceivableCancel.CustomDrawRowIndicator +=
                new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Turns the zero-based row handle into a one-based row number: handle 0 shows "1" and
        /// handle 9 shows "10". Negative handles keep the default text.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle += 1;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Removes the indicator's icon on every row, so only the number is shown.
            e.Info.ImageIndex = -1;
        }
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid view's current rows as CSV, with the report title as the name.
            ExportToSvc(gv_ReceivableCancel, "应收核销查询");

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_ReceivableCancel, "应收核销查询");
        }
        #endregion

        public override void Export()
        {
            // Exports whatever ds holds at the time: the last search result, or the empty DataSet
            // if no search has run.
            F001.Export("ReceivableCancel", "应收核销查询", ds, null);
        }

        #region 查找按钮

        /// <summary>
        /// Any error while loading is shown in a message, and a failed search leaves the grid as
        /// LoadData left it.
        /// </summary>
        public override void Search()
        {
            try
            {
                LoadData();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 加载数据


        /// <summary>
        /// Builds new parameter lists on each call, so parameters from earlier searches never pile
        /// up.
        /// </summary>
        private  void LoadData()
        {
            parName = new ArrayList();
            parValue = new ArrayList();

            cond = "";
            // The report receives @query, here always empty, and the two dates.
            parName.Add("@query"); parValue.Add(cond);
            // The dates are sent as the editors' display text, not as DateTime values, so the
            // report receives them in whatever format the DateEdit shows.
            parName.Add("@BeginDate"); parValue.Add(deStartTime.Text);
            parName.Add("@EndDate"); parValue.Add(deEndTime.Text);

            // Clearing empties the table the grid is bound to. If the report call then throws, the
            // grid shows no rows.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_ReceivableCancel", parName, parValue, gv_ReceivableCancel, null);

            ////如果没有数据，则退出
            if (ds.Tables.Count == 0) return;

            // The table is looked up by name. If the result has tables but none named
            // "ReceivableCancel", the lookup returns null and the grid is left with no data
            // source.
            gc_ReceivableCancel.DataSource = ds.Tables["ReceivableCancel"];

        }
        #endregion
    }
}
