/*
 * Lets the user query a sales summary report, filtered by date range, location or store, and shows
 * the rows in a grid with row numbers, footer totals and group totals. The constructor builds the
 * designer controls and then runs InitData, which sets default dates, binds the two lookup popups
 * and wires all handlers. Picking a location rewrites the store popup's filter, so the store list
 * follows the chosen location. Search calls LoadData, which builds one condition string, sends it
 * as the @query parameter of the Report_SalesGroup report and binds the returned SalesGroup table.
 * Export writes out whatever ds holds from the last LoadData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using MIVETRO.PublicModule;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace P100.M010
{
    public partial class F010_040_002 : ModuleControl
    {
        #region 界面初始化


        public F010_040_002()
        {
            InitializeComponent();
            // InitData configures controls created by InitializeComponent, so it must run second.
            InitData();
        }
        /// <summary>
        /// Both lookup popups bind to the FGT_Goods table of dsGoods through this one
        /// BindingSource.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are rebuilt from empty on every LoadData, so they only ever hold
        /// the current query.
        /// </summary>
        ArrayList parName = new ArrayList();
        ArrayList parValue = new ArrayList();
        string cond = string.Empty;
        private void InitData()
        {
            try
            {
                ds = new DataSet();
                // Both dates start at the user's DDate, so a first search covers that one day,
                // because LoadData makes the end date exclusive at the next day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                pcbe_PosCode.DataSource = bsGoods;
                pcbe_PosCode.DataMember = "PosCode";
                pcbe_PosCode.FieldsList = new P001.M010.Fields[]
                {
                    new P001.M010.Fields("PosID", "StoID"),
                    new P001.M010.Fields("PosCode", "PosCode"),
                    new P001.M010.Fields("PosName", "PosName")
                };
                pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.门店查询权限;
                // The store list stays restricted to LocID -1 until pcbe_LocName_QueryResultValue
                // replaces this clause with the chosen location.
                pcbe_PosCode.WhereString = " and FOT_Pos.LocID=-1";

                pcbe_LocName.DataSource = bsGoods;
                pcbe_LocName.DataMember = "LocName";
                pcbe_LocName.FieldsList = new P001.M010.Fields[]
                {
                    new P001.M010.Fields("LocID", "LocID"),
                    new P001.M010.Fields("LocCode","LocCode"),
                    new P001.M010.Fields("LocName", "LocName")
                };
                pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.地点查询权限;

                // Cells and footers share codes: 1001 and 1003 are also passed to GetSumFormat
                // below, so quantity and amount footers format like their cells.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";

                gv_SalesGroup.OptionsView.ShowFooter = true;
                colSheetNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                coSheetAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // The ?? "" fallback means a missing sum format gives an unformatted total instead
                // of a null format.
                colSheetNumber.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                coSheetAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // The group summaries copy the footer summary types and formats set just above, so
                // those lines must stay before this call.
                gv_SalesGroup.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
                {
                   new DevExpress.XtraGrid.GridGroupSummaryItem(colSheetNumber.SummaryItem.SummaryType, "SheetNumber",colSheetNumber,colSheetNumber.SummaryItem.DisplayFormat),
                   new DevExpress.XtraGrid.GridGroupSummaryItem(coSheetAmount.SummaryItem.SummaryType, "SheetAmount",coSheetAmount,coSheetAmount.SummaryItem.DisplayFormat)
                });
                导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new EventHandler(this.导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                pcbe_LocName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.pcbe_LocName_QueryResultValue);
                // The indicator is widened so the row numbers drawn in gv_CustomDrawRowIndicator
                // fit.
                gv_SalesGroup.IndicatorWidth = 30;
                gv_SalesGroup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 绑定序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                // Row handles start at zero, so handle 0 shows as 1. Negative handles keep their
                // default text.
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // ImageIndex -1 hides the indicator's focus arrow, which would otherwise overlap the
            // number.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }
        /// <summary>
        /// 地点选择后更新门店筛选条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcbe_LocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no location chosen, the earlier store filter stays as it was.
            if (this.pcbe_LocName.ValueList.Count == 0)  //判断是否选择数据，若选择了，则进行更改。若没选择，则不更改。pcbe_LocName为选择地点编辑框
                return;
            // For example, LocID 5 gives " and FOT_Pos.LocID=5", replacing the initial -1 clause.
            pcbe_PosCode.WhereString = " and FOT_Pos.LocID=" + pcbe_LocName.ValueList["LocID"];//进一步筛选动态sql语句
            pcbe_PosCode.IsQuery = true;
            // IsQuery is set before the call so the store popup reloads its list under the new
            // filter. The popup is then made editable.
            pcbe_PosCode.PopupContainerEditBase_QueryPopUp(null, null); //更改门店的筛选条件，重新加载数据集
            pcbe_PosCode.Properties.ReadOnly = false;
        }
        /// <summary>
        /// 导出Csv菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_SalesGroup, "销售汇总查询");
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_SalesGroup, "销售汇总查询");
        }
        /// <summary>
        /// Excel按钮事件
        /// </summary>
        public override void Export()
        {
            P100.M010.F001.Export("SalesGroup", "销售汇总查询", ds, null);
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        public override void Search()
        {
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
        /// 数据加载
        /// </summary>
        private void LoadData()
        {
            parName = new ArrayList();
            parValue = new ArrayList();
            // Every query starts with the current user's location restriction; the other filters
            // are appended to it.
            cond = " and FOR_LocationUser.UserID='" + ClientSys.User.UserID + "'";
            if (deStartTime.EditValue != null)
            {
                cond += " and BRT_PosSheet.SheetDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // Adding one day and using < makes the end date inclusive: an end of day D gives
                // SheetDate below midnight of D+1, so all of D is kept.
                cond += " and BRT_PosSheet.SheetDate <'" + DateTime.Parse((deEndTime.EditValue).ToString()).AddDays(1) + "'";
            }
            // A chosen store takes precedence, so the location name is applied only when no store
            // is set.
            if (pcbe_PosCode.EditValue != null)  //判断门店条件是否空
            {
                // Single quotes in the store text are doubled so they stay inside the quoted
                // literal.
                cond += " and FOT_Pos.PosCode ='" + pcbe_PosCode.Text.ToString().Replace("'", "''") + "'"; //门店编码条件拼接
            }
            else if (pcbe_LocName.EditValue != null)//判断地点条件是否为空
            {
                cond += " and FOT_Location.LocName ='" + pcbe_LocName.Text.ToString().Replace("'", "''") + "'"; //地点名称条件拼接
            }
            // The whole condition goes to the report as a single @query value.
            parName.Add("@query");
            parValue.Add(cond);

            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_SalesGroup", parName, parValue, gv_SalesGroup, null);
            // If the report returns no tables, the grid keeps its previous data source.
            if (ds.Tables.Count == 0)
                return;
            gc_SalesGroup.DataSource = ds.Tables["SalesGroup"];
        }
        #endregion
    }
}
