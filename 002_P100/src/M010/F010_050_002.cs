/*
 * Loads a per-storage stock movement detail report and shows it in a read-only grid with sums. The
 * constructor builds the controls and then calls InitData, which binds the storage, fabric and
 * season pickers to one shared binding source and sets the number formats. InitData also sets up
 * the footer and group sums, and adds cost columns only when the permission check passes. Search
 * and AdvancedSearch each rebuild cond, parName and parValue from scratch, call
 * F001.ReturnReportDataSet and bind its JXCReportDetail table to the grid. Export and the
 * context-menu items output whatever the last query loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using P001.M010;
using Excel = Microsoft.Office.Interop.Excel;
using MIVETRO.PublicModule;
using ClientUtility;

namespace P100.M010
{
    /// <summary>
    /// 类名：F010_050_002
    /// 描述：进销存-分仓库统计-明细
    /// 权限：100010050
    /// 创建时间：2014-06-09
    /// </summary>
    public partial class F010_050_002 : ModuleControl
    {   
        #region 全局变量声明区
            /// <summary>
            /// One binding source feeds all three popup pickers; InitData points it at the
            /// FGT_Goods table of dsGoods, and each picker then chooses its own DataMember.
            /// </summary>
            private BindingSource bsGoods = new BindingSource();         // 查询组织信息
            private System.Data.DataSet dsGoods = new DSF002();
            /// <summary>
            /// parName and parValue are parallel lists: the name at index i belongs to the value at
            /// index i, so they must always be appended in pairs and in the same order.
            /// </summary>
            ArrayList parName = new ArrayList();
            ArrayList parValue = new ArrayList();
            string cond = string.Empty;
        #endregion

        #region 页面Load事件
            /// <summary>
            /// 构造函数
            /// </summary>
            public F010_050_002()
            {
                // Must run before InitData, because InitData reads and changes the controls
                // created here.
                InitializeComponent();
                InitData();//初始化数据

         
            }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Any exception during setup is shown in full and then swallowed, so a failure partway
            // leaves every later step undone (for example, no cost columns and no menu handlers).
            try
            {
                
                ds = new DataSet();
                // Both date editors start on User.DDate, so a first search with no changes covers
                // that single day once LoadData extends the end bound.
                deStartTime.EditValue = User.DDate;
                deEndTime.EditValue = User.DDate;
               
         
                //加载仓库信息
                bsGoods.DataSource = dsGoods;
                // All three pickers share this one source; changing its DataMember here changes
                // what every picker is bound to.
                bsGoods.DataMember = "FGT_Goods";
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // Each Fields pair maps a column of the picker's data to a key; LoadData later
                // reads the selection back through ValueList using the same keys ("StoID",
                // "SeasonID").
                pcbe_StoCode.FieldsList = new Fields[]{new Fields("StoID","StoID"),
                                                        new Fields("StoCode","StoCode"),
                                                        new Fields("StoName","StoName")};
                // Overrides the PopupType.Org style set in the designer; the fabric and season
                // pickers below do the same.
                pcbe_StoCode.PopupTypeStyle = PopupType.Sto;

                //加载面料信息
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[]{new Fields("FabircID","ID"),
                                        new Fields("FabircName","Name"),
                                        new Fields("FabircCode","Code")};
                pceb_Fabirc.PopupTypeStyle = PopupType.Fabirc;
                //加载季节信息
                pceb_Season.DataSource = bsGoods;
                pceb_Season.DataMember = "SeasonCode";
                pceb_Season.FieldsList = new Fields[]{new Fields("SeasonID","ID"),
                                        new Fields("SeasonName","Name"),
                                        new Fields("SeasonCode","Code")};
                pceb_Season.PopupTypeStyle = PopupType.Season;

                //加载数量、单价、金额列的显示格式
                rite_Quantity.DecimalType = "1001";
                // The key strings set here on the cell editors are the same keys later passed to
                // SysOptionManage.GetSumFormat: "1001" for quantity columns and "1003" for amount
                // columns. This keeps cell and footer formatting in step.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";

                //底部统计项
                gv_JXCReportDetail.OptionsView.ShowFooter = true;//显示底部统计行
                colBeginQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colInQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colOutQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSaleQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colEndQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colInRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colOutRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSaleRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colEndRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


             
                // GetSumFormat may return null; the ?? "" turns that into an empty DisplayFormat,
                // so the sum then shows with the default formatting.
                colBeginQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";//期初数量
                colBeginAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//期初金额
                colInQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";//入库数量
                colOutQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";//出库数量 
                colSaleQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";//销售数量
                colDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//折扣金额
                colEndQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";//期末数量 
                colInRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//入库零售金额
                colOutRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//出库零售金额
                colSaleRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//销售零售金额
                colEndRetailAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//期末零售金额
                //设置明细行合计
                gv_JXCReportDetail.GroupSummary.AddRange(new   DevExpress.XtraGrid.GridSummaryItem[]{
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginQuantity.SummaryItem.SummaryType, "BeginQuantity", colBeginQuantity, colBeginQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colBeginAmount.SummaryItem.SummaryType, "BeginAmount", colBeginAmount, colBeginAmount.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colInQuantity.SummaryItem.SummaryType, "InQuantity", colInQuantity, colInQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colOutQuantity.SummaryItem.SummaryType, "OutQuantity", colOutQuantity, colOutQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colSaleQuantity.SummaryItem.SummaryType, "SaleQuantity", colSaleQuantity, colSaleQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscPrice.SummaryItem.SummaryType, "DiscPrice", colDiscPrice, colDiscPrice.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colEndQuantity.SummaryItem.SummaryType, "EndQuantity", colEndQuantity, colEndQuantity.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colInRetailAmount.SummaryItem.SummaryType, "InRetailAmount", colInRetailAmount, colInRetailAmount.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colOutRetailAmount.SummaryItem.SummaryType, "OutRetailAmount", colOutRetailAmount, colOutRetailAmount.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colSaleRetailAmount.SummaryItem.SummaryType, "SaleRetailAmount", colSaleRetailAmount, colSaleRetailAmount.SummaryItem.DisplayFormat),
                     new DevExpress.XtraGrid.GridGroupSummaryItem(colEndRetailAmount.SummaryItem.SummaryType, "EndRetailAmount", colEndRetailAmount, colEndRetailAmount.SummaryItem.DisplayFormat)
               });

                //菜单注册事件
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                // Widens the row-indicator column so the row numbers drawn by
                // gv_CustomDrawRowIndicator have room.
                gv_JXCReportDetail.IndicatorWidth = 30;//设置序列宽度
                gv_JXCReportDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);//自定义显示序列
                // Only when this permission check passes are the five cost columns created, summed
                // and added. Without it the grid never has these columns, so cost fields returned
                // by the report stay hidden.
                if (PermissionManage.Permission("100010048", false))//仓库成本
                {
                    DevExpress.XtraGrid.Columns.GridColumn colInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colOutAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colSaleAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colEndAmount = new DevExpress.XtraGrid.Columns.GridColumn();

                    colInAmount.Caption = "入库成本金额";
                    colInAmount.ColumnEdit = this.rite_Amount;
                    colInAmount.FieldName = "InAmount";
                    colInAmount.Name = "colInAmount";
                    colInAmount.OptionsColumn.ReadOnly = true;
                    colInAmount.Visible = true;
                    // The VisibleIndex values set in this block place each cost column among the
                    // designer columns when it is added, shifting later columns to the right.
                    colInAmount.VisibleIndex = 20;

                    colOutAmount.Caption = "出库成本金额";
                    colOutAmount.ColumnEdit = this.rite_Amount;
                    colOutAmount.FieldName = "OutAmount";
                    colOutAmount.Name = "colOutAmount";
                    colOutAmount.OptionsColumn.ReadOnly = true;
                    colOutAmount.Visible = true;
                    colOutAmount.VisibleIndex = 23;

                    colSaleAmount.Caption = "销售成本金额";
                    colSaleAmount.ColumnEdit = this.rite_Amount;
                    colSaleAmount.FieldName = "SaleAmount";
                    colSaleAmount.Name = "colSaleAmount";
                    colSaleAmount.OptionsColumn.ReadOnly = true;
                    colSaleAmount.Visible = true;
                    colSaleAmount.VisibleIndex = 26;

                    // BalPrice uses the price editor, and it is the only cost column that gets no
                    // sum or group summary.
                    colBalPrice.Caption = "成本单价";
                    colBalPrice.ColumnEdit = this.rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 32;

                    colEndAmount.Caption = "期末成本金额";
                    colEndAmount.ColumnEdit = this.rite_Amount;
                    colEndAmount.FieldName = "EndAmount";
                    colEndAmount.Name = "colEndAmount";
                    colEndAmount.OptionsColumn.ReadOnly = true;
                    colEndAmount.Visible = true;
                    colEndAmount.VisibleIndex = 30;

                    colInAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colOutAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colSaleAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colEndAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    colInAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//入库成本金额
                    colOutAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//出库成本金额
                    colSaleAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//销售成本金额
                    colEndAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";//期末成本金额

                    // Group summaries for the cost amounts are added in the same way as above, so
                    // grouped rows show these totals too.
                    gv_JXCReportDetail.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(colInAmount.SummaryItem.SummaryType, "InAmount", colInAmount, colInAmount.SummaryItem.DisplayFormat),
                         new DevExpress.XtraGrid.GridGroupSummaryItem(colOutAmount.SummaryItem.SummaryType, "OutAmount", colOutAmount, colOutAmount.SummaryItem.DisplayFormat),
                         new DevExpress.XtraGrid.GridGroupSummaryItem(colSaleAmount.SummaryItem.SummaryType, "SaleAmount", colSaleAmount, colSaleAmount.SummaryItem.DisplayFormat),
                         new DevExpress.XtraGrid.GridGroupSummaryItem(colEndAmount.SummaryItem.SummaryType, "EndAmount", colEndAmount, colEndAmount.SummaryItem.DisplayFormat)
                   });

                 

                    //添加到表格视图
                    this.gv_JXCReportDetail.Columns.Add(colOutAmount);
                    // The columns are added after their summaries have been set up; the order of
                    // Add calls does not decide the display position, because VisibleIndex does.
                    this.gv_JXCReportDetail.Columns.Add(colInAmount);
                    this.gv_JXCReportDetail.Columns.Add(colSaleAmount);
                    this.gv_JXCReportDetail.Columns.Add(colBalPrice);
             
                    this.gv_JXCReportDetail.Columns.Add(colEndAmount);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace, to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 自定义序列显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles from 0 upward, so handle 0 is shown as "1" and handle 4 as
            // "5". Negative handles (group rows and similar) skip the numbering and keep their
            // default text.
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle += 1;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Setting -1 removes the default indicator glyph (such as the focused-row arrow), so
            // only the number is drawn.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void 清除表格样式ToolStripMenuItem_Click(object sender,EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// 菜单导出Csv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the grid view and a fixed title to the inherited CSV export; the export works
            // from the view, so it follows its current columns and layout.
            ExportToSvc(gv_JXCReportDetail,"进销存-分仓库统计-明细" );
        }

        /// <summary>
        /// 菜单导出到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_JXCReportDetail, "进销存-分仓库统计-明细");
        }

        #endregion

        #region 工具栏按钮事件
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports ds, which holds the result of the last Search or AdvancedSearch. Before any
            // query, this is the empty DataSet created in InitData.
            F001.Export("JXCReportDetail", "进销存-分仓库统计-明细", ds, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // Errors from building the condition or running the report are caught here and
                // shown in a message box, so a failed query never leaves the toolbar action.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void LoadData()
        {
            // Every query is limited to F001.ExportLocationID first; each filter below adds one
            // more " and ..." clause to this string.
            cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
            parName = new ArrayList();
            parValue = new ArrayList();

            if (deStartTime.EditValue != null)
                cond = cond + " and AccDate >='" + deStartTime.EditValue + "'";

            if (deEndTime.EditValue != null)
                cond = cond + " and AccDate <'" + (DateTime.Parse(deEndTime.EditValue.ToString())).AddDays(1) .ToString()+ "'";

            // The filter applies only when the picker has an EditValue, but it compares against
            // the picker's displayed Text; single quotes are doubled to fit inside the quoted
            // literal.
            if (pcbe_StoCode.EditValue!=null)
                cond = cond + " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";

            if (txt_GoodsCode.Text!="")
                cond = cond + " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";

            // Fabric and season filters depend on the picker's ValueList having entries rather
            // than on EditValue. An empty ValueList means the clause is left out.
            if ((pceb_Fabirc.ValueList).Count != 0)
                cond = cond + " and FGT_Fabric.Code ='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";

            if ((pceb_Season.ValueList).Count != 0)
                cond = cond + " and FGT_Goods.SeasonID=" + pceb_Season.ValueList["SeasonID"]; 

            parName.Add("@query");
            parValue.Add(cond);
            parName.Add("@UserID");
            parValue.Add(User.UserID);
            parName.Add("@LocID");
            parValue.Add(User.LocationID);
            parName.Add("@StoID");
            // When no storage has been chosen, an empty string is sent as @StoID instead of null.
            if (pcbe_StoCode.ValueList["StoID"] == null)
                parValue.Add("");
            else
                parValue.Add(pcbe_StoCode.ValueList["StoID"]);
            parName.Add("@IsSys");
            parValue.Add(User.IsSys);

            // Clearing empties the DataSet the grid is currently bound to. If the new result has
            // no tables, the early return below leaves the grid on that emptied table, so it shows
            // no rows rather than stale data.
            ds.Clear();

            // The grid view is passed along with the report name and parameters; the returned
            // DataSet replaces ds and is expected to contain a table named JXCReportDetail.
            ds = F001.ReturnReportDataSet("Report_JXCReportDetail",parName,parValue,gv_JXCReportDetail);

            if (ds.Tables.Count == 0)
                return;
            // Binding by table name: if the result has tables but none named JXCReportDetail, the
            // grid gets a null source and shows nothing.
            gc_JXCReportDetail.DataSource = ds.Tables["JXCReportDetail"];
        }


        /// <summary>
        /// 高级查询
        /// </summary>
        public override void AdvancedSearch()
        {
            try
            {
                // Like LoadData, this starts again from the location clause, but it ignores the
                // filter bar and builds every further clause from F001 helper calls.
                cond = " and FOT_Location.Locid=" + F001.ExportLocationID;
                parName = new ArrayList();
                parValue = new ArrayList();

                // Each LoadHashtableText call returns text that is appended to cond, keyed by a
                // table name and the column to compare against.
                cond = cond + F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                cond = cond + F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                cond = cond + F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                cond = cond + F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                cond = cond + F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                cond = cond + F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                cond = cond + F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                cond = cond + F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                cond = cond + F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                cond = cond + F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoID");

                // The start and end bounds on AccDate use ">=" and "<". This is the same half-open
                // range that LoadData builds from the date editors.
                cond = cond + F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                cond = cond + F001.LoadHashtableTime("EndAccDate", "<", "AccDate");
                cond = cond + F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");
               
                parName.Add("@query");
                parValue.Add(cond);
                parName.Add("@UserID");
                parValue.Add(User.UserID);
                parName.Add("@LocID");
                parValue.Add(User.LocationID);
                parName.Add("@StoID");
                // @StoID comes from P100.M015.F001.Storage here, not from the storage picker used
                // by Search.
                parValue.Add(P100.M015.F001.Storage);
                parName.Add("@IsSys");
                parValue.Add(User.IsSys);


                // Same clear, replace and bind sequence as LoadData, with the same empty-grid
                // result when the report returns no tables.
                ds.Clear();

                ds = F001.ReturnReportDataSet("Report_JXCReportDetail", parName, parValue, gv_JXCReportDetail);

                if (ds.Tables.Count == 0)
                    return;
                gc_JXCReportDetail.DataSource = ds.Tables["JXCReportDetail"];
            }
            catch (Exception ex)
            {
                // Shows the full exception text; the previous grid contents may already have been
                // cleared by then.
                MessageBox.Show(ex.ToString());
                
            }

        }
        #endregion
    }
}
