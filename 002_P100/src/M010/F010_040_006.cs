/*
 * Queries and shows a store information-gathering report. Search turns the date range and the
 * chosen store into one string of " and ..." conditions. It passes that string as the single
 * @QueryCond parameter to F001.ReturnReportDataSet and binds the returned table to the grid.
 * Picking a location first narrows the store picker to that location's stores. The grid's context
 * menu exports to Csv or Excel or clears grid styling, while Export writes the data set from the
 * latest Search.
 */
using System;
using System.Data;
using System.Windows.Forms;

//处理
namespace P100.M010
{
    public partial class F010_040_006 : MIVETRO.PublicModule.ModuleControl
    {
        BindingSource bsGoods = new BindingSource();

        DataSet dsGoods = new DSF002();
        /// <summary>
        /// Parallel lists: the name at each index pairs with the value at the same index; Search
        /// rebuilds both on every call.
        /// </summary>
        System.Collections.ArrayList parName = new System.Collections.ArrayList();
        System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;
        public F010_040_006()
        {
            InitializeComponent();
            InitData();

        }

        private void InitData()
        {
            try
            {
                // Gives ds an object before any Search, so the first ds.Clear() and an early
                // Export have something to work on.
                ds = new DataSet();
                //默认本日
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;

                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";

                pcbe_PosCode.DisplayMember = "PosCode";
                pcbe_PosCode.FieldsList = new P001.M010.Fields[]{new P001.M010.Fields("PosID","PosID"),
                                                              new P001.M010.Fields("PosCode","PosCode"),
                                                              new P001.M010.Fields("PosName","PosName")};
                pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.PopupStyle|P001.M010.PopupType.Query|P001.M010.PopupType.Control;
                // The store picker stays filtered to LocID -1 until pcbe_LocName_QueryResultValue
                // swaps in the chosen location's LocID.
                pcbe_PosCode.WhereString = " and FOT_Pos.LocID=-1";


                pcbe_LocName.DisplayMember = "LocName";
                pcbe_LocName.FieldsList = new P001.M010.Fields[]{new P001.M010.Fields("LocID","LocID"),
                                                              new P001.M010.Fields("LocCode","LocCode"),
                                                              new P001.M010.Fields("LocName","LocName")};
                // Unlike the store picker, the location picker is not given the PopupStyle flag.
                pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.Query|P001.M010.PopupType.Control;


                rite_DateTime.DecimalType = "d";
               

                导出ExcelToolStripMenuItem.Click += 导出ExcelToolStripMenuItem_Click;
                导出CsvToolStripMenuItem.Click += 导出CsvToolStripMenuItem_Click;
                清除表格样式ToolStripMenuItem.Click += 清除表格样式ToolStripMenuItem_Click;
                gv_PosGatherInfo.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;

                pcbe_LocName.QueryResultValue += pcbe_LocName_QueryResultValue;
            


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void pcbe_LocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no location chosen, the store picker keeps its current filter and read-only
            // state.
            if (pcbe_LocName.ValueList.Count == 0)
                return;
            // For example, a location with LocID 12 gives " and FOT_Pos.LocID=12".
            pcbe_PosCode.WhereString = " and FOT_Pos.LocID=" + pcbe_LocName.ValueList["LocID"];
            pcbe_PosCode.IsQuery = true;
            pcbe_PosCode.Properties.ReadOnly = false;
        }

        //给GridView添加序号
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int row = e.RowHandle;
            // Only data rows (handle 0 and up) are numbered: handle 0 shows "1". Negative handles
            // get no number.
            if (row >= 0)
            {
                row = row + 1;
                e.Info.DisplayText = row.ToString();
            }
            // Runs for every indicator cell, so no indicator icon is drawn.
            e.Info.ImageIndex = -1;
        }

        //清除样式
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_PosGatherInfo, "门店信息收集统计表");
        }

        //Gridview导出Excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_PosGatherInfo, "门店信息收集统计表");
        }

        //重载-导出数据（导出到Excel）
        public override void Export()
        {
            // Writes ds as it stood after the last Search, not the grid's current filtered or
            // sorted view.
            F001.Export("PosGatherInfo", "门店信息收集统计表", ds, null);
           
        }

        //重载-查询功能
        public override void Search()
        {
            try
            {
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();
                // One parameter only: every filter below is folded into its single string value.
                parName.Add("@QueryCond");

                string strTemp = "";

                //开始日期
                if (deStartTime.Text != "")
                {
                    // Single quotes are doubled so the date text stays inside the quoted literal.
                    // Both bounds are inclusive.
                    strTemp = strTemp + " and FOT_PosGatherInfo.GatherDate >='" + deStartTime.Text.Trim().Replace("'", "''") + "'";
                }
                //结束日期
                if (deEndTime.Text != "")
                {
                    strTemp = strTemp + " and FOT_PosGatherInfo.GatherDate <='" + deEndTime.Text.Trim().Replace("'", "''")  + "'";
                }
                //地点
                if (pcbe_PosCode.ValueList.Count != 0)
                {
                    // The store filter uses the PosID from the store picker's ValueList. With no
                    // store chosen, all stores in the date range are returned.
                    strTemp = strTemp + " and FOT_PosGatherProject.Posid=" + pcbe_PosCode.ValueList["PosID"];
                }
                
                
                parValue.Add(strTemp);
                ds.Clear();
             
                // The grid view is passed along with the query name, and ds is replaced by the
                // returned data set.
                ds = F001.ReturnReportDataSet("Report_PosGatherInfo", parName, parValue, gv_PosGatherInfo, null);
                // DataMember is set before DataSource, so the grid binds straight to the
                // Report_PosGatherInfo table.
                gc_PosGatherInfo.DataMember = "Report_PosGatherInfo";
                gc_PosGatherInfo.DataSource = ds;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
