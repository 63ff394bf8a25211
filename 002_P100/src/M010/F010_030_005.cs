/*
 * Provides a stock-distribution report screen. The constructor configures the grid, its footer and
 * group sums, the organization, location, store and fabric pickers and the context menu. Search
 * and AdvancedSearch each build a SQL condition string and a pair of parallel name/value parameter
 * lists, then load Report_StockReport_1 into ds and bind its StockReport_1 table to the grid.
 * Choosing an organization narrows and resets the location picker, and choosing a location narrows
 * and resets the store picker, so filters cascade from top to bottom. Export reuses whatever ds
 * the last search left behind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClientUtility;
using MIVETRO.PublicModule;
using P001;
using P001.M010;
using P001.M080;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using System.Data;
using P100.M015;

namespace P100.M010
{
    public partial class F010_030_005 : ModuleControl
    {
        /// <summary>
        /// Binds the store and fabric pickers to the first table of dsGoods. Its DataMember must be
        /// set before those pickers read it to build their own DataMember.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel lists: the value at index i belongs to the name at
        /// index i. Every Add to one list must be paired with an Add to the other.
        /// </summary>
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;
        private BindingSource bsOrgAndLoc = new BindingSource();

        public F010_030_005()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it configures the controls created
            // there.
            InitData();
        }

        private void InitData()
        {
            try
            {
                //数据集
                ds = new DataSet();
                //门店数据
                bsGoods.DataSource = dsGoods;
                // The table name becomes the "Table.Column" prefix in each picker's DataMember
                // below.
                bsGoods.DataMember = dsGoods.Tables[0].TableName;

                //门店弹出编码
                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = bsGoods.DataMember + "." + "StoCode";
                // StoID from this field list is read back out of ValueList by LoadData to fill the
                // @StoID parameter.
                pcbe_StoCode.FieldsList = new Fields[3] 
                                              { 
                                                  new Fields("StoID", "StoID"), 
                                                  new Fields("StoCode", "StoCode"),
                                                  new Fields("StoName", "StoName")                                                 
                                              };
                //弹出窗体类型
                pcbe_StoCode.PopupTypeStyle = PopupType.FOT_Storage;
                //弹出where条件
                pcbe_StoCode.WhereString = " and FOR_LocationStorage.LocID=-1";

                //面料弹出
                pceb_Fabirc.DataSource = bsGoods;
                pceb_Fabirc.DataMember = bsGoods.DataMember + "." + "FabircCode";
                pceb_Fabirc.FieldsList = new Fields[3] { new Fields("FabircID", "ID"), new Fields("FabircName", "Name"), new Fields("FabircCode", "Code") };
                //弹出窗体类型
                pceb_Fabirc.PopupTypeStyle = PopupType.FGT_Fabric;

                //金额
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                // These codes match the GetSumFormat calls below: 1001 for quantity and 1003 for
                // amount.
                rite_Quantity.DecimalType = "1001";

                gv_StockReport_1.OptionsView.ShowFooter = true;
                // The footer sums these columns, and the same type is passed into the group
                // summaries below.
                colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
                // The group rows copy the column's summary type and format at this point. Changing
                // the column summaries later does not update these group items.
                gv_StockReport_1.GroupSummary.AddRange(
                            new DevExpress.XtraGrid.GridSummaryItem[] {
                             new DevExpress.XtraGrid.GridGroupSummaryItem(colBalQuantity.SummaryItem.SummaryType,
                             "BalQuantity", colBalQuantity, colBalQuantity.SummaryItem.DisplayFormat),
                             new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType,
                             "Amount", colAmount, colAmount.SummaryItem.DisplayFormat)});

                #region 组织、地点
                //数据集
                dsOrgAndLoc = new DSF003();
                //组织和地点弹出                
                bsOrgAndLoc.DataSource = dsOrgAndLoc;
                bsOrgAndLoc.DataMember = dsOrgAndLoc.Tables[0].TableName;
                //弹出显示的列名与数据源列名一致
                pceb_Org.DataSource = bsOrgAndLoc;
                pceb_Org.DataMember = bsOrgAndLoc.DataMember + "." + "OrgCode";
                pceb_Org.FieldsList = new Fields[3] { new Fields("OrgID", "OrgID"), new Fields("OrgName", "OrgName"), new Fields("OrgCode", "OrgCode") };
                //弹出窗体类型
                pceb_Org.PopupTypeStyle = PopupType.FOT_Organization;

                pceb_Loc.DataSource = bsOrgAndLoc;
                pceb_Loc.DataMember = bsOrgAndLoc.DataMember + "." + "LocCode";
                pceb_Loc.FieldsList = new Fields[3] { new Fields("LocID", "LocID"), new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode") };
                //弹出窗体类型
                pceb_Loc.PopupTypeStyle = PopupType.FOT_Location;
                //弹出where条件
                pceb_Loc.WhereString = " where OrgID=-1";

                // These two handlers form the organization → location → store cascade.
                this.pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                this.pceb_Loc.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Loc_QueryResultValue);



                #endregion
                #region 右键菜单事件
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                #endregion
                #region 序号
                gv_StockReport_1.IndicatorWidth = 30; //增加单元格宽度，一般3个数字为30，4个数字为40
                gv_StockReport_1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);
                #endregion
                #region 成本可以通过权限管理
                // The cost columns are created only when this permission check passes. Otherwise
                // nothing in this block runs and no cost columns are added here.
                if (PermissionManage.Permission("100010044", false))
                {
                    //成本单价                
                    GridColumn colBalPrice = new GridColumn();
                    colBalPrice.Caption = "成本单价";
                    // Reuses the retail price and amount editors, so cost values get the same
                    // decimal types and masks.
                    colBalPrice.ColumnEdit = rite_Price;
                    colBalPrice.FieldName = "BalPrice";
                    colBalPrice.Name = "colBalPrice";
                    colBalPrice.OptionsColumn.ReadOnly = true;
                    colBalPrice.Visible = true;
                    colBalPrice.VisibleIndex = 18;
                    //成本金额
                    GridColumn colBalAmount = new GridColumn();
                    colBalAmount.Caption = "成本金额";
                    colBalAmount.ColumnEdit = rite_Amount;
                    colBalAmount.FieldName = "BalAmount";
                    colBalAmount.Name = "colBalAmount";
                    colBalAmount.OptionsColumn.ReadOnly = true;
                    colBalAmount.Visible = true;
                    colBalAmount.VisibleIndex = 20;
                    colBalAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003");
                    colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Only the cost amount gets a group sum; the cost price column has no summary.
                    gv_StockReport_1.GroupSummary.AddRange(
                             new DevExpress.XtraGrid.GridSummaryItem[] {
                             new DevExpress.XtraGrid.GridGroupSummaryItem(colBalAmount.SummaryItem.SummaryType,"BalAmount", colBalAmount, colBalAmount.SummaryItem.DisplayFormat)});
                    gv_StockReport_1.Columns.Add(colBalAmount);
                    gv_StockReport_1.Columns.Add(colBalPrice);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception during setup shows its full text and skips every remaining setup
                // step.
                MessageBox.Show(ex.ToString());
            }

        }

        void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowIndex = e.RowHandle;
            // Negative handles, for example group rows, keep their default text. Data row handle 0
            // is shown as "1", handle 9 as "10".
            if (rowIndex >= 0)
            {
                rowIndex = rowIndex + 1;
                e.Info.DisplayText = rowIndex.ToString();
            }
            // Clears the indicator image on every row, data or not.
            e.Info.ImageIndex = -1;
        }
        //清除表格样式
        void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        //导出CSV格式
        void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same report title as the Excel export below.
            ExportToSvc(gv_StockReport_1, "实时区域库存分布报表-明细-组织");
        }
        //导出EXCEL格式
        void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_StockReport_1, "实时区域库存分布报表-明细-组织");
        }




        // 组织弹出的过滤器，决定地点弹出的查询语句
        void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means no organization was picked, so the location filter stays as
            // it was.
            if (pceb_Org.ValueList.Count == 0)
                return;
            pceb_Loc.WhereString = " where OrgID=" + pceb_Org.ValueList["OrgID"];
            pceb_Loc.IsQuery = true;
            // Re-runs the location query with the new OrgID clause. It then clears the location
            // and store values so choices made under another organization are not kept.
            pceb_Loc.PopupContainerEditBase_QueryPopUp(null, null);
            pceb_Loc.Properties.ReadOnly = false;
            pceb_Loc.EditValue = null;
            pcbe_StoCode.EditValue = null;
        }
        // 地点弹出的过滤器，决定门店弹出的查询语句
        void pceb_Loc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Loc.ValueList.Count == 0)
                return;
            // The store clause starts with " and ", unlike the location clause's " where "; the
            // picker's query text decides which prefix fits.
            pcbe_StoCode.WhereString = " and FOR_LocationStorage.LocID=" + pceb_Loc.ValueList["LocID"];
            pcbe_StoCode.IsQuery = true;
            pcbe_StoCode.PopupContainerEditBase_QueryPopUp(null, null);
            pcbe_StoCode.Properties.ReadOnly = false;
            pcbe_StoCode.EditValue = null;
        }

        public override void Export()
        {
            // Exports ds as the last search left it, under the same "StockReport_1" name used to
            // bind the grid.
            F001.Export("StockReport_1", "实时区域库存分布报表-明细-组织", ds, null);
        }


        public override void Search()
        {
            try
            {
                // A failed load leaves the grid as it was and shows the error as a message.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        void LoadData()
        {
            // cond and both parameter lists are rebuilt from scratch on each search, so earlier
            // filters never carry over.
            cond = "";

            parName = new ArrayList();
            parValue = new ArrayList();

            if (pcbe_StoCode.EditValue != null)
            {
                // Single quotes are doubled inside the literal. Store S01 plus goods code A'1
                // gives " and FOT_Storage.StoCode ='S01' and FGT_Goods.GoodsCode ='A''1'".
                cond += " and FOT_Storage.StoCode " + "='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            if (pceb_Loc.EditValue != null)
            {
                cond += " and FOT_Location.LocCode" + "='" + pceb_Loc.Text.ToString().Replace("'", "''") + "'";
            }
            if (pceb_Org.EditValue != null)
            {
                cond += " and FOT_Organization.OrgCode" + "='" + pceb_Org.Text.ToString().Replace("'", "''") + "'";
            }
            if (txt_GoodsCode.Text != "")
            {
                cond += " and FGT_Goods.GoodsCode " + "='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // Fabric is tested by ValueList having entries rather than by EditValue, but the
            // displayed text is what goes into the condition.
            if (pceb_Fabirc.ValueList.Count != 0)
            {
                cond += " and FGT_Fabric.Code " + "='" + pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }

            //查询条件----------------------------------------------------------------
            //查询条件
            parName.Add("@query");
            parValue.Add(cond);
            //登录用户权限
            parName.Add("@UserID");
            parValue.Add("");
            //地点权限
            parName.Add("@LocID");
            // A Hashtable returns null for a missing key, so an unpicked location sends "" as
            // @LocID.
            if (pceb_Loc.ValueList["LocID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pceb_Loc.ValueList["LocID"]);
            }
            //仓库权限
            parName.Add("@StoID");
            if (pcbe_StoCode.ValueList["StoID"] == null)
            {
                parValue.Add("");
            }
            else
            {
                parValue.Add(pcbe_StoCode.ValueList["StoID"]);
            }

            // Both search paths send @IsSys as true.
            parName.Add("@IsSys");
            parValue.Add(true);

            // Clearing empties the old dataset, which the grid may still be bound to, before the
            // new query runs.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_StockReport_1", parName, parValue, gv_StockReport_1, null);

            // When the result has no tables, the grid keeps its old binding, which the Clear above
            // has already emptied.
            if (ds.Tables.Count == 0)
                return;

            // The table name must match the "StockReport_1" used by Export.
            gc_StockReport_1.DataSource = ds.Tables["StockReport_1"];



        }

        public override void AdvancedSearch()
        {
            try
            {
                cond = "";

                parName = new ArrayList();
                parValue = new ArrayList();

                #region 组织、地点，条码信息
                //编码
                cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                //款号
                cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");
                //品牌
                cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                //大类
                cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                //小类                
                cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                //系列
                cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                //发布季
                cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                //供应商
                cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                //年代
                cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                //仓库        
                cond += F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoID");

                //组织
                cond += F001.LoadHashtableText("FOT_Organization", "FOT_Organization.OrgID");
                //地点
                cond += F001.LoadHashtableText("FOT_Location", "FOT_Location.LocID");

                //面料
                cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");

                #endregion

                //查询条件----------------------------------------------------------------
                //查询条件
                parName.Add("@query");
                parValue.Add(cond);
                //登录用户权限
                parName.Add("@UserID");
                parValue.Add("");
                //地点权限
                parName.Add("@LocID");
                // Unlike Search, the location and store parameters come from P100.M015.F001.Locale
                // and Storage, not from the pickers on this screen.
                parValue.Add(P100.M015.F001.Locale);
                //仓库权限
                parName.Add("@StoID");
                parValue.Add(P100.M015.F001.Storage);
                //系统识别
                parName.Add("@IsSys");
                parValue.Add(true);




                // Same load-and-bind sequence as the end of LoadData.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_StockReport_1", parName, parValue, gv_StockReport_1, null);

                if (ds.Tables.Count == 0)
                    return;
                gc_StockReport_1.DataSource = ds.Tables["StockReport_1"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }



    }
}
