/*
 * Shows a stock report per storage and goods in a DevExpress grid, with columns for opening,
 * inbound, outbound, sales and closing quantities and retail amounts, plus cost columns for users
 * who pass a permission check. The constructor builds the controls and then InitData binds the
 * filter popups, sets number formats, footer and group totals, and wires the context menu. Search
 * reads the top filter panel and AdvancedSearch reads values gathered through F001. Both build a
 * SQL condition string and four more parameters, run "Report_JXCReport" through
 * F001.ReturnReportDataSet, and bind the returned "JXCReport" table. The shared ds field keeps the
 * last result, and Export hands it on.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MIVETRO.PublicModule.Tools;
using ClientSys;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using P001;
using P001.M010;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data.OleDb;
using RemotingUtility;

namespace P100.M010
{
    /// <summary>
    /// Report control built on ModuleControl; it overrides the base Search, AdvancedSearch and
    /// Export entry points and keeps its query state in cond, parName, parValue and ds between
    /// calls.
    /// </summary>
    public class F010_050_001 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// After each query that returns tables, this grid's DataSource is replaced with
        /// ds.Tables["JXCReport"]; its right-click menu is cms.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_JXCReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_JXCReport;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOutQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOutAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEndQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
        private DevExpress.XtraGrid.Columns.GridColumn colPostSeasonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDecadeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeasonCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGenderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOnLineDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInStoDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoryName;
        /// <summary>
        /// These decimal editors are shared by many columns, so a change to one affects every
        /// column that uses it; their DecimalType starts empty and InitData sets the real key.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        /// <summary>
        /// Shows InStoDate and OnLineDate as yyyy-MM-dd.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private P001.M010.PopupContainerEditBase pcbe_StoCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// The end day is inclusive: LoadData turns it into an exclusive bound at midnight of the
        /// following day.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.Windows.Forms.ContextMenuStrip cms;
        /// <summary>
        /// Their Click handlers are attached in InitData, not in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        /// <summary>
        /// The name keeps the spelling "Fabirc", which also appears in its DataMember and field
        /// names; rename all of them together or none.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Fabirc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginRetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInRetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOutRetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleRetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEndRetailAmount;
        private P001.M010.PopupContainerEditBase pceb_Season;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        /// <summary>
        /// Wraps the FGT_Goods table of dsGoods and serves as the DataSource of all three popup
        /// editors.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel lists, so the name at index i goes with the value at
        /// index i and both must always be added together in the same order; each search creates
        /// them anew.
        /// </summary>
        private System.Collections.ArrayList parName = new System.Collections.ArrayList();
        private System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        string cond = string.Empty;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public F010_050_001()
        {
            // Must run before InitData, which uses controls created here; swapping the two calls
            // would make InitData hit null fields.
            InitializeComponent();
            InitData();
        }

        #region "自定义方法"

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // If a setup step throws, the steps after it are skipped and the control opens only
            // partly configured; the exception text is shown instead.
            try
            {
                // Gives LoadData a data set to Clear on the first search, and gives Export an
                // empty set if no search has run yet.
                ds = new DataSet();
                // Both dates default to the user's DDate, so a search with the dates left alone
                // covers that single day.
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;


                bsGoods.DataSource = dsGoods;
                // The popups bind to this FGT_Goods member through bsGoods; each DataMember below
                // names a column in it.
                bsGoods.DataMember = "FGT_Goods";

                pcbe_StoCode.DataSource = bsGoods;
                pcbe_StoCode.DataMember = "StoCode";
                // StoID is the name LoadData later looks up in ValueList to fill @StoID.
                pcbe_StoCode.FieldsList = new Fields[]{ 
                     new Fields("StoID","StoID"),
                     new Fields("StoCode","StoCode"),
                     new Fields("StoName","StoName")
                 };
                // Replaces the Goods popup type set in InitializeComponent; the fabric and season
                // pickers do the same below.
                pcbe_StoCode.PopupTypeStyle = PopupType.StoType;


                this.pceb_Fabirc.DataSource = this.bsGoods;
                // LoadData applies this filter only when ValueList has entries, and then matches
                // on the editor's Text.
                this.pceb_Fabirc.DataMember = "FabircCode";
                this.pceb_Fabirc.FieldsList = new Fields[]{ 
                    new Fields("FabircID","ID"),
                    new Fields("FabircName","Name"),
                    new Fields("FabircCode","Code")
                 };
                this.pceb_Fabirc.PopupTypeStyle = PopupType.Fabric;

                this.pceb_Season.DataSource = this.bsGoods;
                // Once a season is chosen, LoadData reads ValueList["SeasonID"] and adds it to the
                // condition as a number.
                this.pceb_Season.DataMember = "SeasonCode";
                this.pceb_Season.FieldsList = new Fields[]{ 
                    new Fields("SeasonID","ID"),
                    new Fields("SeasonName","Name"),
                    new Fields("SeasonCode","Code")
                 };
                this.pceb_Season.PopupTypeStyle = PopupType.Season;

                //数量显示小数位数
                this.rite_Quantity.DecimalType = "1001";
                //金额显示小数位数
                this.rite_Price.DecimalType = "1002";
                // The keys set here match those used for the footer formats below, with 1001 for
                // quantity columns and 1003 for amount columns, so cells and totals follow the
                // same decimal setting for each kind.
                this.rite_Amount.DecimalType = "1003";

                //设置表尾显示合计
                gv_JXCReport.OptionsView.ShowFooter = true;
                // Sum makes the footer show the total of every row for these twelve quantity and
                // amount columns.
                colBeginQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colInQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colOutQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colOutAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSaleQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colEndQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colBeginRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colInRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colOutRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colSaleRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colEndRetailAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                // Each footer total takes its format from the same key as its column's editor; for
                // example colOutAmount and colDiscPrice use rite_Amount, so both use 1003 here.
                this.colBeginQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                this.colInQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                this.colOutQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                this.colOutAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colSaleQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                this.colDiscPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colEndQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
                this.colBeginRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colInRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colOutRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colSaleRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                this.colEndRetailAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

                // Each group summary reuses its column's summary type and format, and its
                // field-name string must equal that column's FieldName (for example
                // "BeginQuantity"), or the group total shows no value.
                this.gv_JXCReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colBeginQuantity.SummaryItem.SummaryType,"BeginQuantity",
                            this.colBeginQuantity,this.colBeginQuantity.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colInQuantity.SummaryItem.SummaryType,"InQuantity",
                            this.colInQuantity,this.colInQuantity.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colOutQuantity.SummaryItem.SummaryType,"OutQuantity",
                            this.colOutQuantity,this.colOutQuantity.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colOutAmount.SummaryItem.SummaryType,"OutAmount",
                            this.colOutAmount,this.colOutAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSaleQuantity.SummaryItem.SummaryType,"SaleQuantity",
                            this.colSaleQuantity,this.colSaleQuantity.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colDiscPrice.SummaryItem.SummaryType,"DiscPrice",
                            this.colDiscPrice,this.colDiscPrice.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colEndQuantity.SummaryItem.SummaryType,"EndQuantity",
                            this.colEndQuantity,this.colEndQuantity.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colBeginRetailAmount.SummaryItem.SummaryType,"BeginRetailAmount",
                            this.colBeginRetailAmount,this.colBeginRetailAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colInRetailAmount.SummaryItem.SummaryType,"InRetailAmount",
                            this.colInRetailAmount,this.colInRetailAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colOutRetailAmount.SummaryItem.SummaryType,"OutRetailAmount",
                            this.colOutRetailAmount,this.colOutRetailAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colSaleRetailAmount.SummaryItem.SummaryType,"SaleRetailAmount",
                            this.colSaleRetailAmount,this.colSaleRetailAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(this.colEndRetailAmount.SummaryItem.SummaryType,"EndRetailAmount",
                            this.colEndRetailAmount,this.colEndRetailAmount.SummaryItem.DisplayFormat)});

                //菜单绑定事件
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                // Attached only once per instance, because InitData runs only from the
                // constructor; adding the same handlers again would run an export twice on each
                // click.
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

                //显示排序列
                gv_JXCReport.IndicatorWidth = 30;
                // A width of 30 leaves room for the row numbers drawn by
                // gv_CustomDrawRowIndicator.
                gv_JXCReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gv_CustomDrawRowIndicator);

                // 成本信息    --权限控制
                if (ClientUtility.PermissionManage.Permission("100010047", false))
                {
                    // Built in code instead of InitializeComponent, so they exist only when the
                    // permission check passes.
                    DevExpress.XtraGrid.Columns.GridColumn columnBeginAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn columnInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn columnSaleCost = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn columnBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn columnEndAmount = new DevExpress.XtraGrid.Columns.GridColumn();

                    //     
                    // columnBeginAmount 
                    // 
                    columnBeginAmount.Caption = "期初成本金额";
                    columnBeginAmount.ColumnEdit = this.rite_Amount;
                    columnBeginAmount.FieldName = "BeginAmount";
                    columnBeginAmount.Name = "colBeginAmount";
                    columnBeginAmount.OptionsColumn.ReadOnly = true;
                    columnBeginAmount.Visible = true;
                    // These positions (15, 18, 24, 28, 30) are mixed in among the fixed columns,
                    // which already use 15 for colBeginRetailAmount, so changing the fixed layout
                    // also moves where the cost columns appear.
                    columnBeginAmount.VisibleIndex = 15;
                    // 
                    // columnInAmount 
                    // 
                    columnInAmount.Caption = "入库成本金额";
                    columnInAmount.ColumnEdit = this.rite_Amount;
                    columnInAmount.FieldName = "InAmount";
                    columnInAmount.Name = "colInAmount";
                    columnInAmount.OptionsColumn.ReadOnly = true;
                    columnInAmount.Visible = true;
                    columnInAmount.VisibleIndex = 18;
                    // 
                    // columnSaleCost 
                    // 
                    columnSaleCost.Caption = "销售成本金额";
                    columnSaleCost.ColumnEdit = this.rite_Amount;
                    // The variable is columnSaleCost, but the column is bound to SaleAmount and
                    // named colSaleAmount, so look it up by that name.
                    columnSaleCost.FieldName = "SaleAmount";
                    columnSaleCost.Name = "colSaleAmount";
                    columnSaleCost.OptionsColumn.ReadOnly = true;
                    columnSaleCost.Visible = true;
                    columnSaleCost.VisibleIndex = 24;
                    // 
                    // columnEndAmount 
                    // 
                    columnEndAmount.Caption = "期末成本金额";
                    columnEndAmount.ColumnEdit = this.rite_Amount;
                    columnEndAmount.FieldName = "EndAmount";
                    columnEndAmount.Name = "colEndAmount";
                    columnEndAmount.OptionsColumn.ReadOnly = true;
                    columnEndAmount.Visible = true;
                    columnEndAmount.VisibleIndex = 28;
                    // 
                    // columnBalPrice 
                    //
                    columnBalPrice.Caption = "成本单价";
                    // Uses the price editor, and unlike the four amount columns it gets no footer
                    // or group summary.
                    columnBalPrice.ColumnEdit = this.rite_Price;
                    columnBalPrice.FieldName = "BalPrice";
                    columnBalPrice.Name = "colBalPrice";
                    columnBalPrice.OptionsColumn.ReadOnly = true;
                    columnBalPrice.Visible = true;
                    columnBalPrice.VisibleIndex = 30;


                    columnBeginAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                    columnBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    columnInAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                    columnInAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    columnSaleCost.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                    columnSaleCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    columnEndAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
                    columnEndAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


                    // Added apart from the main group summaries because these columns exist only
                    // when the permission check passes.
                    this.gv_JXCReport.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                        new DevExpress.XtraGrid.GridGroupSummaryItem(columnBeginAmount.SummaryItem.SummaryType,"BeginAmount",
                            columnBeginAmount,columnBeginAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(columnInAmount.SummaryItem.SummaryType,"InAmount",
                            columnInAmount,columnInAmount.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(columnSaleCost.SummaryItem.SummaryType,"SaleAmount",
                            columnSaleCost,columnSaleCost.SummaryItem.DisplayFormat),
                        new DevExpress.XtraGrid.GridGroupSummaryItem(columnEndAmount.SummaryItem.SummaryType,"EndAmount",
                            columnEndAmount,columnEndAmount.SummaryItem.DisplayFormat)});

                    // Added in this order after their summaries are set up; columnBalPrice goes in
                    // before columnEndAmount even though its visible index is higher.
                    gv_JXCReport.Columns.Add(columnBeginAmount);
                    gv_JXCReport.Columns.Add(columnInAmount);
                    gv_JXCReport.Columns.Add(columnSaleCost);
                    gv_JXCReport.Columns.Add(columnBalPrice);        // 成本单价
                    gv_JXCReport.Columns.Add(columnEndAmount);
                }


            }
            catch (Exception ex)
            {
                // ToString shows the exception type, message and stack trace.
                MessageBox.Show(ex.ToString());
            }

        }


        #endregion

        /// <summary>
        /// 显示出当前选中行的行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have handles of zero or more; negative handles such as group rows
            // keep their default indicator text.
            int row = e.RowHandle;
            if (row >= 0)
            {
                // Converts the zero-based handle to a one-based number, so handle 0 shows "1" and
                // handle 9 shows "10".
                row = row + 1;
                e.Info.DisplayText = row.ToString();
            }
            // Removes the indicator glyph from every row, the focused row included, so only the
            // number is shown.
            e.Info.ImageIndex = -1;

        }
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands off to the inherited ClearStyle.
            this.ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The CSV export, Excel export and Export all use the same report title, so change it
            // in all three places together.
            this.ExportToSvc(this.gv_JXCReport, "进销存-分仓库统计-不分尺码");
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_JXCReport, "进销存-分仓库统计-不分尺码");
        }

        public override void Export()
        {
            // Passes ds, the last loaded result; before any search, ds is the empty DataSet
            // created in InitData.
            F001.Export("JXCReport", "进销存-分仓库统计-不分尺码", ds, null);
        }

        public override void Search()
        {
            try
            {
                // Any exception from building the condition or running the query ends in a message
                // box; because ds.Clear runs before the query, a failed query leaves the grid on
                // the emptied earlier table.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void LoadData()
        {
            // The location filter always comes first and uses F001.ExportLocationID, while the
            // user's LocationID travels separately as @LocID.
            this.cond = " and FOT_Location.Locid=" + F001.ExportLocationID;

            // New lists on every call keep parameters from an earlier search from piling up.
            this.parName = new System.Collections.ArrayList();
            this.parValue = new System.Collections.ArrayList();
            if (deStartTime.EditValue != null)
            {
                // Inclusive start bound, written as a quoted literal from the editor value's
                // string form.
                this.cond += " and AccDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // Parsing the value and adding one day to its date makes the bound exclusive at
                // the next midnight, so rows from any time on the chosen end day are included.
                this.cond += " and AccDate <'" + DateTime.Parse(deEndTime.EditValue.ToString()).Date.AddDays(1) + "'";
            }
            if (pcbe_StoCode.EditValue != null)
            {
                // Doubling single quotes keeps the literal whole, so A'B is sent as 'A''B'; the
                // editor's EditValue decides whether the filter applies, but its Text supplies the
                // value.
                this.cond += " and FOT_Storage.StoCode ='" + pcbe_StoCode.Text.ToString().Replace("'", "''") + "'";
            }
            // Empty text skips the goods filter; any other text must match GoodsCode exactly.
            if (txt_GoodsCode.Text != "")
            {
                this.cond += " and FGT_Goods.GoodsCode ='" + txt_GoodsCode.Text.ToString().Replace("'", "''") + "'";
            }
            // A non-empty ValueList means a fabric was picked; the match then uses the displayed
            // Text against FGT_Fabric.Code.
            if (this.pceb_Fabirc.ValueList.Count != 0)
            {
                this.cond += " and FGT_Fabric.Code ='" + this.pceb_Fabirc.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.pceb_Season.ValueList.Count != 0)
            {
                // Appended without quotes, so the value is taken as a number.
                this.cond += " and FGT_Goods.SeasonID=" + this.pceb_Season.ValueList["SeasonID"];
            }
            // The parameters always go in this order: @query, @UserID, @LocID, @StoID, @IsSys.
            this.parName.Add("@query");
            this.parValue.Add(this.cond);
            this.parName.Add("@UserID");
            this.parValue.Add(ClientSys.User.UserID);
            this.parName.Add("@LocID");
            this.parValue.Add(ClientSys.User.LocationID);
            this.parName.Add("@StoID");

            // The Hashtable returns null when StoID is absent, so an empty string is sent when no
            // storage is picked.
            if (this.pcbe_StoCode.ValueList["StoID"] == null)
                this.parValue.Add("");
            else
            {
                this.parValue.Add(this.pcbe_StoCode.ValueList["StoID"]);
            }
            this.parName.Add("@IsSys");
            this.parValue.Add(ClientSys.User.IsSys);
            // Clears the table the grid is still bound to, so the old rows disappear before the
            // new result arrives.
            ds.Clear();
            // Receives the procedure name, both parameter lists and the grid view, and its result
            // replaces ds.
            ds = F001.ReturnReportDataSet("Report_JXCReport", this.parName, this.parValue, this.gv_JXCReport, null);
            // With no tables the method returns early and the grid stays on the emptied earlier
            // table, showing no rows.
            if (ds.Tables.Count == 0)
                return;


            // If the result has no table named JXCReport, the string indexer returns null and the
            // grid is left with no data source.
            gc_JXCReport.DataSource = ds.Tables["JXCReport"];
        }

        public override void AdvancedSearch()
        {

            try
            {
                // Starts with the same location prefix as LoadData; the top filter panel is not
                // read on this path.
                this.cond = " and FOT_Location.Locid=" + F001.ExportLocationID;

                this.parName = new System.Collections.ArrayList();

                this.parValue = new System.Collections.ArrayList();
                // Each call returns a text fragment that is appended as is; its second argument is
                // a column name such as FGT_GoodsCode.GCodeCode, which ties the fragment to that
                // column in the report query.
                this.cond += F001.LoadHashtableText("FGT_GoodsCode", "FGT_GoodsCode.GCodeCode");
                this.cond += F001.LoadHashtableText("FGT_Goods", "FGT_Goods.GoodsCode");

                this.cond += F001.LoadHashtableText("FGD_Brand", "FGD_Brand.ID");
                this.cond += F001.LoadHashtableText("FGD_BrandBigType", "FGD_BrandBigType.ID");
                this.cond += F001.LoadHashtableText("FGD_BrandSmallType", "FGD_BrandSmallType.ID");
                this.cond += F001.LoadHashtableText("FGD_SeriesType", "FGD_SeriesType.ID");
                this.cond += F001.LoadHashtableText("FGD_PostSeasonType", "FGD_PostSeasonType.ID");
                this.cond += F001.LoadHashtableText("FOT_RelatedUnit", "FOT_RelatedUnit.RelID");
                this.cond += F001.LoadHashtableText("FGD_DecadeType", "FGD_DecadeType.ID");
                this.cond += F001.LoadHashtableText("FOT_Storage", "FOT_Storage.StoID");
                this.cond += F001.LoadHashtableTime("StartAccDate", ">=", "AccDate");
                // The operators are passed explicitly, and the end date here uses <=, unlike
                // LoadData's exclusive next-day bound.
                this.cond += F001.LoadHashtableTime("EndAccDate", "<=", "AccDate");

                this.cond += F001.LoadHashtableText("FGT_Fabric", "FGT_Fabric.ID");
                this.parName.Add("@query");
                this.parValue.Add(this.cond);
                this.parName.Add("@UserID");
                this.parValue.Add(ClientSys.User.UserID);
                this.parName.Add("@LocID");
                this.parValue.Add(ClientSys.User.LocationID);
                this.parName.Add("@StoID");
                // @StoID comes from P100.M015.F001.Storage instead of the storage picker.
                this.parValue.Add(P100.M015.F001.Storage);
                this.parName.Add("@IsSys");
                this.parValue.Add(ClientSys.User.IsSys);
                // Uses the same clear, reload and bind sequence as LoadData, with the same early
                // return when no tables come back.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_JXCReport", this.parName, this.parValue, this.gv_JXCReport, null);
                if (ds.Tables.Count == 0)
                    return;


                gc_JXCReport.DataSource = ds.Tables["JXCReport"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns cms, which was created with it, so the menu is disposed here only
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the base control releases its own resources as well.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_050_001));
            this.gc_JXCReport = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_JXCReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colInQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndRetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInStoDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colStoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostSeasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecadeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_Season = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Fabirc = new P001.M010.PopupContainerEditBase();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pcbe_StoCode = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_JXCReport)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_JXCReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_JXCReport
            // 
            this.gc_JXCReport.ContextMenuStrip = this.cms;
            this.gc_JXCReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_JXCReport.EmbeddedNavigator.Name = "";
            this.gc_JXCReport.Location = new System.Drawing.Point(0, 46);
            this.gc_JXCReport.MainView = this.gv_JXCReport;
            this.gc_JXCReport.Name = "gc_JXCReport";
            this.gc_JXCReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_JXCReport.Size = new System.Drawing.Size(1064, 584);
            this.gc_JXCReport.TabIndex = 5;
            this.gc_JXCReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_JXCReport});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // gv_JXCReport
            // 
            this.gv_JXCReport.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_JXCReport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_JXCReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colStoCode,
            this.colStoName,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colPrice,
            this.colBeginQuantity,
            this.colBeginRetailAmount,
            this.colInQuantity,
            this.colInRetailAmount,
            this.colOutQuantity,
            this.colOutAmount,
            this.colOutRetailAmount,
            this.colSaleQuantity,
            this.colSaleRetailAmount,
            this.colDiscPrice,
            this.colEndQuantity,
            this.colEndRetailAmount,
            this.colInStoDate,
            this.colStoryName,
            this.colBrandCode,
            this.colBrandName,
            this.colDivisionCode,
            this.colDivisionName,
            this.colBBTypeCode,
            this.colBBTypeName,
            this.colBMTypeCode,
            this.colBMTypeName,
            this.colBSTypeCode,
            this.colBSTypeName,
            this.colSeriesCode,
            this.colSeriesName,
            this.colPostSeasonCode,
            this.colDecadeCode,
            this.colSeasonCode,
            this.colGenderCode,
            this.colOnLineDate,
            this.colUnit,
            this.colFabricCode,
            this.colFabricName});
            this.gv_JXCReport.GridControl = this.gc_JXCReport;
            this.gv_JXCReport.Name = "gv_JXCReport";
            this.gv_JXCReport.OptionsView.ColumnAutoWidth = false;
            this.gv_JXCReport.OptionsView.ShowGroupPanel = false;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "大区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "大区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 3;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "地区编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 4;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "地区名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 5;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 7;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 8;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 9;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 10;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 11;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 12;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售单价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 13;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colBeginQuantity
            // 
            this.colBeginQuantity.Caption = "期初数量";
            this.colBeginQuantity.ColumnEdit = this.rite_Quantity;
            this.colBeginQuantity.FieldName = "BeginQuantity";
            this.colBeginQuantity.Name = "colBeginQuantity";
            this.colBeginQuantity.OptionsColumn.ReadOnly = true;
            this.colBeginQuantity.Visible = true;
            this.colBeginQuantity.VisibleIndex = 14;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colBeginRetailAmount
            // 
            this.colBeginRetailAmount.Caption = "期初零售金额";
            this.colBeginRetailAmount.ColumnEdit = this.rite_Amount;
            this.colBeginRetailAmount.FieldName = "BeginRetailAmount";
            this.colBeginRetailAmount.Name = "colBeginRetailAmount";
            this.colBeginRetailAmount.OptionsColumn.ReadOnly = true;
            this.colBeginRetailAmount.Visible = true;
            this.colBeginRetailAmount.VisibleIndex = 15;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colInQuantity
            // 
            this.colInQuantity.Caption = "入库数量";
            this.colInQuantity.ColumnEdit = this.rite_Quantity;
            this.colInQuantity.FieldName = "InQuantity";
            this.colInQuantity.Name = "colInQuantity";
            this.colInQuantity.OptionsColumn.ReadOnly = true;
            this.colInQuantity.Visible = true;
            this.colInQuantity.VisibleIndex = 16;
            // 
            // colInRetailAmount
            // 
            this.colInRetailAmount.Caption = "入库零售金额";
            this.colInRetailAmount.ColumnEdit = this.rite_Amount;
            this.colInRetailAmount.FieldName = "InRetailAmount";
            this.colInRetailAmount.Name = "colInRetailAmount";
            this.colInRetailAmount.OptionsColumn.ReadOnly = true;
            this.colInRetailAmount.Visible = true;
            this.colInRetailAmount.VisibleIndex = 17;
            // 
            // colOutQuantity
            // 
            this.colOutQuantity.Caption = "出库数量";
            this.colOutQuantity.ColumnEdit = this.rite_Quantity;
            this.colOutQuantity.FieldName = "OutQuantity";
            this.colOutQuantity.Name = "colOutQuantity";
            this.colOutQuantity.OptionsColumn.ReadOnly = true;
            this.colOutQuantity.Visible = true;
            this.colOutQuantity.VisibleIndex = 18;
            // 
            // colOutAmount
            // 
            this.colOutAmount.Caption = "出库金额";
            this.colOutAmount.ColumnEdit = this.rite_Amount;
            this.colOutAmount.FieldName = "OutAmount";
            this.colOutAmount.Name = "colOutAmount";
            this.colOutAmount.OptionsColumn.ReadOnly = true;
            this.colOutAmount.Visible = true;
            this.colOutAmount.VisibleIndex = 19;
            // 
            // colOutRetailAmount
            // 
            this.colOutRetailAmount.Caption = "出库零售金额";
            this.colOutRetailAmount.ColumnEdit = this.rite_Amount;
            this.colOutRetailAmount.FieldName = "OutRetailAmount";
            this.colOutRetailAmount.Name = "colOutRetailAmount";
            this.colOutRetailAmount.OptionsColumn.ReadOnly = true;
            this.colOutRetailAmount.Visible = true;
            this.colOutRetailAmount.VisibleIndex = 20;
            // 
            // colSaleQuantity
            // 
            this.colSaleQuantity.Caption = "销售数量";
            this.colSaleQuantity.ColumnEdit = this.rite_Quantity;
            this.colSaleQuantity.FieldName = "SaleQuantity";
            this.colSaleQuantity.Name = "colSaleQuantity";
            this.colSaleQuantity.OptionsColumn.ReadOnly = true;
            this.colSaleQuantity.Visible = true;
            this.colSaleQuantity.VisibleIndex = 21;
            // 
            // colSaleRetailAmount
            // 
            this.colSaleRetailAmount.Caption = "销售零售金额";
            this.colSaleRetailAmount.ColumnEdit = this.rite_Amount;
            this.colSaleRetailAmount.FieldName = "SaleRetailAmount";
            this.colSaleRetailAmount.Name = "colSaleRetailAmount";
            this.colSaleRetailAmount.OptionsColumn.ReadOnly = true;
            this.colSaleRetailAmount.Visible = true;
            this.colSaleRetailAmount.VisibleIndex = 22;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "折扣金额";
            this.colDiscPrice.ColumnEdit = this.rite_Amount;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 23;
            // 
            // colEndQuantity
            // 
            this.colEndQuantity.Caption = "期末数量";
            this.colEndQuantity.ColumnEdit = this.rite_Quantity;
            this.colEndQuantity.FieldName = "EndQuantity";
            this.colEndQuantity.Name = "colEndQuantity";
            this.colEndQuantity.OptionsColumn.ReadOnly = true;
            this.colEndQuantity.Visible = true;
            this.colEndQuantity.VisibleIndex = 24;
            // 
            // colEndRetailAmount
            // 
            this.colEndRetailAmount.Caption = "期末零售金额";
            this.colEndRetailAmount.ColumnEdit = this.rite_Amount;
            this.colEndRetailAmount.FieldName = "EndRetailAmount";
            this.colEndRetailAmount.Name = "colEndRetailAmount";
            this.colEndRetailAmount.OptionsColumn.ReadOnly = true;
            this.colEndRetailAmount.Visible = true;
            this.colEndRetailAmount.VisibleIndex = 25;
            // 
            // colInStoDate
            // 
            this.colInStoDate.Caption = "货品首次进仓日期";
            this.colInStoDate.ColumnEdit = this.rite_DateTime;
            this.colInStoDate.FieldName = "InStoDate";
            this.colInStoDate.Name = "colInStoDate";
            this.colInStoDate.OptionsColumn.ReadOnly = true;
            this.colInStoDate.Visible = true;
            this.colInStoDate.VisibleIndex = 26;
            // 
            // rite_DateTime
            // 
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            // 
            // colStoryName
            // 
            this.colStoryName.Caption = "故事包";
            this.colStoryName.FieldName = "StoryName";
            this.colStoryName.Name = "colStoryName";
            this.colStoryName.OptionsColumn.ReadOnly = true;
            this.colStoryName.Visible = true;
            this.colStoryName.VisibleIndex = 27;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 28;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 29;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 30;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 31;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 32;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 33;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 34;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 35;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 36;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 37;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 38;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 39;
            // 
            // colPostSeasonCode
            // 
            this.colPostSeasonCode.Caption = "发布季";
            this.colPostSeasonCode.FieldName = "PostSeasonCode";
            this.colPostSeasonCode.Name = "colPostSeasonCode";
            this.colPostSeasonCode.OptionsColumn.ReadOnly = true;
            this.colPostSeasonCode.Visible = true;
            this.colPostSeasonCode.VisibleIndex = 40;
            // 
            // colDecadeCode
            // 
            this.colDecadeCode.Caption = "年代";
            this.colDecadeCode.FieldName = "DecadeCode";
            this.colDecadeCode.Name = "colDecadeCode";
            this.colDecadeCode.OptionsColumn.ReadOnly = true;
            this.colDecadeCode.Visible = true;
            this.colDecadeCode.VisibleIndex = 41;
            // 
            // colSeasonCode
            // 
            this.colSeasonCode.Caption = "季节";
            this.colSeasonCode.FieldName = "SeasonCode";
            this.colSeasonCode.Name = "colSeasonCode";
            this.colSeasonCode.OptionsColumn.ReadOnly = true;
            this.colSeasonCode.Visible = true;
            this.colSeasonCode.VisibleIndex = 42;
            // 
            // colGenderCode
            // 
            this.colGenderCode.Caption = "性别";
            this.colGenderCode.FieldName = "GenderCode";
            this.colGenderCode.Name = "colGenderCode";
            this.colGenderCode.OptionsColumn.ReadOnly = true;
            this.colGenderCode.Visible = true;
            this.colGenderCode.VisibleIndex = 43;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 44;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 45;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 46;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名称";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 47;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Season);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pceb_Fabirc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pcbe_StoCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_GoodsCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 46);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Season
            // 
            this.pceb_Season.DataMember = "";
            this.pceb_Season.DataSource = null;
            this.pceb_Season.FieldsList = null;
            this.pceb_Season.FilterString = "";
            this.pceb_Season.InitDataSet = null;
            this.pceb_Season.Location = new System.Drawing.Point(942, 11);
            this.pceb_Season.Name = "pceb_Season";
            this.pceb_Season.PopupTypeStyle = PopupType.Goods;
            this.pceb_Season.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Season.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Season.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Season.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Season.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Season.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Season.Properties.PopupSizeable = false;
            this.pceb_Season.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Season.Properties.ShowPopupCloseButton = false;
            this.pceb_Season.Properties.ShowPopupShadow = false;
            this.pceb_Season.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Season.Size = new System.Drawing.Size(134, 23);
            this.pceb_Season.TabIndex = 90;
            this.pceb_Season.Tag = "";
            this.pceb_Season.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Season.ValueList")));
            this.pceb_Season.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(900, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 89;
            this.labelControl4.Text = "季节：";
            // 
            // pceb_Fabirc
            // 
            this.pceb_Fabirc.DataMember = "";
            this.pceb_Fabirc.DataSource = null;
            this.pceb_Fabirc.FieldsList = null;
            this.pceb_Fabirc.FilterString = "";
            this.pceb_Fabirc.InitDataSet = null;
            this.pceb_Fabirc.Location = new System.Drawing.Point(747, 12);
            this.pceb_Fabirc.Name = "pceb_Fabirc";
            this.pceb_Fabirc.PopupTypeStyle = PopupType.Goods;
            this.pceb_Fabirc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Fabirc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Fabirc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Fabirc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Fabirc.Properties.PopupSizeable = false;
            this.pceb_Fabirc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Fabirc.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabirc.Properties.ShowPopupShadow = false;
            this.pceb_Fabirc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabirc.Size = new System.Drawing.Size(134, 23);
            this.pceb_Fabirc.TabIndex = 88;
            this.pceb_Fabirc.Tag = "";
            this.pceb_Fabirc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabirc.ValueList")));
            this.pceb_Fabirc.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(705, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 87;
            this.labelControl6.Text = "面料：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(202, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 86;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 85;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(268, 12);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 84;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(96, 12);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 83;
            // 
            // pcbe_StoCode
            // 
            this.pcbe_StoCode.DataMember = "";
            this.pcbe_StoCode.DataSource = null;
            this.pcbe_StoCode.FieldsList = null;
            this.pcbe_StoCode.FilterString = "";
            this.pcbe_StoCode.InitDataSet = null;
            this.pcbe_StoCode.Location = new System.Drawing.Point(440, 12);
            this.pcbe_StoCode.Name = "pcbe_StoCode";
            this.pcbe_StoCode.PopupTypeStyle = PopupType.Goods;
            this.pcbe_StoCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_StoCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_StoCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_StoCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_StoCode.Properties.PopupSizeable = false;
            this.pcbe_StoCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_StoCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_StoCode.Properties.ShowPopupShadow = false;
            this.pcbe_StoCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_StoCode.Size = new System.Drawing.Size(100, 23);
            this.pcbe_StoCode.TabIndex = 82;
            this.pcbe_StoCode.Tag = "";
            this.pcbe_StoCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_StoCode.ValueList")));
            this.pcbe_StoCode.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(546, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "款号：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(588, 11);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(100, 23);
            this.txt_GoodsCode.TabIndex = 80;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(374, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "仓库编号：";
            // 
            // F010_050_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_JXCReport);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_050_001";
            this.Size = new System.Drawing.Size(1064, 630);
            ((System.ComponentModel.ISupportInitialize)(this.gc_JXCReport)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_JXCReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Season.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabirc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_StoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
