/*
 * Shows a statistics report of "other" stock issues and receipts, filtered by organization,
 * location, area, region, date range and sheet type. The constructor builds the designer controls
 * and then InitData sets up cell formats, footer and group sums, the four popup pickers, the event
 * handlers and, with the right permission, an extra cost column. Search turns the chosen filters
 * into a SQL condition fragment and passes it with the sheet type code to the
 * "[Report_MoveOutputStat]" report call. It binds the returned table to the grid and keeps the
 * DataSet in ds, which Export later reuses. Picking an organization narrows the location picker's
 * query. The grid's context menu exports to CSV or Excel, or clears the grid style.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using P001;
using P001.M010;
using P001.M080;

namespace P100.M010
{
    /// <summary>
    /// 其他出入库统计查询
    /// </summary>
    public class F030_010_004 : ModuleControl
    {
        /// <summary>定义右键菜单</summary>
        private System.Windows.Forms.ContextMenuStrip cms;
        /// <summary>创建菜单项</summary>
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        /// <summary>创建菜单项</summary>
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        /// <summary>创建菜单项</summary>
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The grid control and its single view; every column, summary and export in this class
        /// works through gv_Report_MoveOutputStat.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Report_MoveOutputStat;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_MoveOutputStat;
        /// <summary>
        /// Shared numeric and date editors for grid cells; the designer leaves their DecimalType
        /// empty and InitData assigns the real codes.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_IsTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticsStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private RepositoryItemTextEditDateTime rite_DateTime2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private PopupContainerEditSearchBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private PopupContainerEditSearchBase pceb_Region;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PopupContainerEditSearchBase pceb_Org;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Sheet type filter: "全部" carries the integer -1, while the other two items carry string
        /// codes; Search sends EditValue.ToString(), so "-1", "25010" or "25020" reaches the report
        /// call.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public F030_010_004()
        {
            // InitData reads and changes controls that InitializeComponent creates, so the two
            // calls must stay in this order.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Any exception during setup is caught and ignored, so every step after the failing
            // one is skipped without a message.
            try
            {
                // Gives ds an empty DataSet, so Search's ds.Clear() and Export have an object to
                // work on before the first query.
                ds = new System.Data.DataSet();

                //将默认时间显示到控件上
                this.deStartTime.EditValue = User.DDate;
                // Both ends default to the same User.DDate, and Search uses >= and <=, so the
                // first search covers that one day.
                this.deEndTime.EditValue = User.DDate;

                //设置列格式
                rite_Price.DecimalType = "1002";
                // These codes match the keys passed to GetSumFormat below, so cells and sums for
                // quantity ("1001") and amount ("1003") share one format key.
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                rite_DateTime2.DecimalType = "dt";

                // The footer must be visible for the column SummaryItem sums set below to appear.
                this.gv_Report_MoveOutputStat.OptionsView.ShowFooter = true;
                //合计
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // When no format is configured, the ?? falls back to an empty display format.
                colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001")??"";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003")??"";
                colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003")??"";
                // Group rows reuse each column's summary type and format, so group subtotals match
                // the footer totals.
                this.gv_Report_MoveOutputStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                         new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, "Quantity", colQuantity, colQuantity.SummaryItem.DisplayFormat) ,
                new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", colAmount, colAmount.SummaryItem.DisplayFormat) ,
                new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscAmount.SummaryItem.SummaryType, "DiscAmount", colDiscAmount, colDiscAmount.SummaryItem.DisplayFormat)});

                //设置popuptip控件
                pceb_Org.DisplayMember = "OrgName";
                // FieldsList names the keys that end up in ValueList; Search and
                // pceb_Org_QueryResultValue read "OrgID", "LocID" and "ID" from them.
                this.pceb_Org.FieldsList = new Fields[] { new Fields("OrgName", "OrgName"), new Fields("OrgCode", "OrgCode"), new Fields("OrgID", "OrgID") };
                // The designer sets PopupTypeStyle to Region on all four pickers; this line and
                // the matching ones below set the real type for each picker.
                pceb_Org.PopupTypeStyle = PopupType.Organize;

                pceb_Loc.DisplayMember = "LocName";
                this.pceb_Loc.FieldsList = new Fields[] { new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode"), new Fields("LocID", "LocID") };
                pceb_Loc.PopupTypeStyle = PopupType.Location;

                // Region and area pickers use the generic Name/Code/ID fields, so Search reads
                // their key as "ID".
                pceb_Region.DisplayMember = "Name";
                this.pceb_Region.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Region.PopupTypeStyle = PopupType.Region;

                pceb_Area.DisplayMember = "Name";
                this.pceb_Area.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Area.PopupTypeStyle = PopupType.Area;

                //组织变化时更新地点
                pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                //菜单事件
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                // The context menu handlers are wired here, not in the designer code.
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                // Row numbers are drawn in the indicator column, which the designer sets to 30
                // pixels wide.
                this.gv_Report_MoveOutputStat.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);


                //判断用户权限，有权限则添加成本额列
                if (PermissionManage.Permission("100010059", false))
                {
                    // The cost column is built in code only when permission "100010059" is
                    // granted, so users without it have no BalCostAmount column at all.
                    var col = new DevExpress.XtraGrid.Columns.GridColumn();
                    col.Caption = "成本额";
                    col.ColumnEdit = this.rite_Amount;
                    col.FieldName = "BalCostAmount";
                    col.Name = "colBalCostAmount";
                    col.OptionsColumn.ReadOnly = true;
                    col.Visible = true;
                    col.VisibleIndex = 27;
                    col.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003")??"";
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // Gives the cost column a group subtotal; its SummaryItem above supplies the
                    // footer sum.
                    this.gv_Report_MoveOutputStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(col.SummaryItem.SummaryType, col.FieldName, col, col.SummaryItem.DisplayFormat) });
                    this.gv_Report_MoveOutputStat.Columns.Add(col);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// 组织变化时更新地点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means no organization is chosen, so the location filter is left
            // as it is.
            if (this.pceb_Org.ValueList.Count == 0) return;
            // Limits the location popup to the chosen organization; an OrgID of 12 gives " where
            // OrgID=12".
            this.pceb_Loc.WhereString = " where OrgID=" + SqlNumber(this.pceb_Org.ValueList["OrgID"]);
            this.pceb_Loc.IsQuery = true;
            // Lets the user edit the location picker after it has been narrowed to an
            // organization.
            this.pceb_Loc.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 在grid中添加行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int i = e.RowHandle;
            // Negative handles, such as group rows, keep their default text; data row handle 0
            // shows "1".
            if (i >= 0)
            {
                i++;
                e.Info.DisplayText = i.ToString();
            }
            // ImageIndex -1 removes the indicator glyph, so only the row number is shown.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ClearStyle();
        }

        /// <summary>
        /// 导出CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Exports what the grid view currently shows to CSV; the title names the output.
            ExportToSvc(this.gv_Report_MoveOutputStat, "其他出入库统计查询");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Exports the view's detail to Excel under the same title.
            ExportDetailToExcel(this.gv_Report_MoveOutputStat, "其他出入库统计查询");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void Export()
        {
            // Passes the whole DataSet from the last Search, not the grid view, to the shared
            // exporter.
            F001.Export("MoveOutputStat",
                        "其他出入库统计查询", ds);
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public override void Search()
        {
            // Any failure while building the query or loading data is shown to the user in a
            // message box.
            try
            {
                //查询条件
                string strWhere = "";

                //参数列表
                System.Collections.ArrayList paraNames = new System.Collections.ArrayList();
                // Names and values are matched by position, so values must be added in this same
                // order: condition first, then sheet type.
                paraNames.Add("@QueryCond") ; //查询条件
                paraNames.Add("@SheetTypeID"); //单据类型ID 25010[其他出库] 25020[其他入库]

                //参数值
                System.Collections.ArrayList paraValues = new System.Collections.ArrayList();

                #region init 查询条件

                // Each clause starts with " and " so the whole fragment can be appended after an
                // existing condition; with no filters set it stays empty.
                if (pceb_Org.ValueList.Count != 0)
                {
                    strWhere += " and FOT_Organization.OrgID=" + SqlNumber(pceb_Org.ValueList["OrgID"]);
                }
                if (pceb_Loc.ValueList.Count != 0)
                {
                    // LocID is quoted as text through SqlText, while the other IDs go through
                    // SqlNumber.
                    strWhere += " and BP_JXC.LocID=" + SqlText(pceb_Loc.ValueList["LocID"]);
                }

                if (pceb_Area.ValueList.Count != 0)
                {
                    // The area picker filters FOD_Area and the region picker filters FOD_Region.
                    strWhere += " and FOD_Area.ID=" + SqlNumber(pceb_Area.ValueList["ID"]);
                }

                if (pceb_Region.ValueList.Count != 0)
                {
                    strWhere += " and FOD_Region.ID=" + SqlNumber(pceb_Region.ValueList["ID"]);
                }

                //开始日期
                if (this.deStartTime.Text != "")
                {
                    // The editor's displayed Text is quoted as it is, so the date format sent
                    // follows the editor's display format.
                    strWhere += " and SheetDate>=" + SqlText(this.deStartTime.Text);
                }

                //结束时间
                if (this.deEndTime.Text != "")
                {
                    // The end bound is inclusive, which matches the same-day default set in
                    // InitData.
                    strWhere += " and SheetDate<=" + SqlText(this.deEndTime.Text);
                }

                #endregion

                #region 参数值

                //查询条件
                paraValues.Add(strWhere);
                //单据类型ID
                paraValues.Add(this.icbe_SheetType.EditValue.ToString());

                #endregion

                // Empties the previous result before the query; ds is then replaced by the DataSet
                // the report call returns.
                this.ds.Clear();
                //执行SQL
                ds = F001.ReturnReportDataSet("[Report_MoveOutputStat]", paraNames, paraValues, gv_Report_MoveOutputStat);

                //查询为空，则退出
                if (ds.Tables.Count == 0) return;

                //数据绑定
                gc_Report_MoveOutputStat.DataSource = ds.Tables["Report_MoveOutputStat"];
            }
            catch (Exception ex)
            {
                // Shows only the exception message; the grid keeps whatever it was last bound to.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 生成带引号的SQL字符串常量
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles embedded single quotes and wraps the result: a'b becomes 'a''b'; null
            // converts to "" and gives ''.
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 生成SQL数值常量，非数值时按字符串常量处理
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal d;
            // Parses with invariant culture and NumberStyles.Number, so "1,200" becomes 1200 and
            // "12.50" stays 12.50; text that fails to parse, such as "A1", becomes the quoted
            // constant 'A1'.
            if (decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                return d.ToString(CultureInfo.InvariantCulture);
            }
            return SqlText(value);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds items created with it, such as the context menu cms,
            // so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F030_010_004));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pceb_Area = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Region = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Org = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Report_MoveOutputStat = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_MoveOutputStat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime2 = new P001.M080.RepositoryItemTextEditDateTime();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.ricb_IsTransfer = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_SheetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_MoveOutputStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_MoveOutputStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).BeginInit();
            this.SuspendLayout();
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.icbe_SheetType);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Org);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1372, 76);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(512, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 73;
            this.labelControl7.Text = "单据类型：";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(580, 21);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", ((object)(-1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他出库", ((object)("25010")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他入库", ((object)("25020")), -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(155, 23);
            this.icbe_SheetType.TabIndex = 72;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 69;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(321, 21);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(150, 23);
            this.deEndTime.TabIndex = 67;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(74, 21);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(150, 23);
            this.deStartTime.TabIndex = 66;
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DisplayMember = "";
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.IsQuery = false;
            this.pceb_Area.Location = new System.Drawing.Point(806, 45);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Area.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Area.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Area.Properties.PopupSizeable = false;
            this.pceb_Area.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Area.Properties.ShowPopupCloseButton = false;
            this.pceb_Area.Properties.ShowPopupShadow = false;
            this.pceb_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Area.Size = new System.Drawing.Size(150, 23);
            this.pceb_Area.TabIndex = 65;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(763, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "地区：";
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DisplayMember = "";
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.IsQuery = false;
            this.pceb_Region.Location = new System.Drawing.Point(580, 45);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Region.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Region.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(155, 23);
            this.pceb_Region.TabIndex = 64;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(537, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "区域：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DisplayMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.IsQuery = false;
            this.pceb_Loc.Location = new System.Drawing.Point(321, 45);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Loc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Loc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Loc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Loc.Properties.PopupSizeable = false;
            this.pceb_Loc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.Properties.ShowPopupCloseButton = false;
            this.pceb_Loc.Properties.ShowPopupShadow = false;
            this.pceb_Loc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.Size = new System.Drawing.Size(150, 23);
            this.pceb_Loc.TabIndex = 63;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(277, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "地点：";
            // 
            // pceb_Org
            // 
            this.pceb_Org.DataMember = "";
            this.pceb_Org.DisplayMember = "";
            this.pceb_Org.FieldsList = null;
            this.pceb_Org.FilterString = "";
            this.pceb_Org.InitDataSet = null;
            this.pceb_Org.IsQuery = false;
            this.pceb_Org.Location = new System.Drawing.Point(74, 45);
            this.pceb_Org.Name = "pceb_Org";
            this.pceb_Org.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Org.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Org.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Org.Properties.PopupSizeable = false;
            this.pceb_Org.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Org.Properties.ShowPopupCloseButton = false;
            this.pceb_Org.Properties.ShowPopupShadow = false;
            this.pceb_Org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Org.Size = new System.Drawing.Size(150, 23);
            this.pceb_Org.TabIndex = 62;
            this.pceb_Org.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Org.ValueList")));
            this.pceb_Org.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "组织：";
            // 
            // gc_Report_MoveOutputStat
            // 
            this.gc_Report_MoveOutputStat.ContextMenuStrip = this.cms;
            this.gc_Report_MoveOutputStat.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Report_MoveOutputStat.EmbeddedNavigator.Name = "";
            this.gc_Report_MoveOutputStat.Location = new System.Drawing.Point(0, 76);
            this.gc_Report_MoveOutputStat.MainView = this.gv_Report_MoveOutputStat;
            this.gc_Report_MoveOutputStat.Name = "gc_Report_MoveOutputStat";
            this.gc_Report_MoveOutputStat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime,
            this.ricb_IsTransfer,
            this.ricb_StatusID,
            this.ricb_SheetType,
            this.rite_DateTime2});
            this.gc_Report_MoveOutputStat.Size = new System.Drawing.Size(1372, 474);
            this.gc_Report_MoveOutputStat.TabIndex = 10;
            this.gc_Report_MoveOutputStat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_MoveOutputStat});
            // 
            // gv_Report_MoveOutputStat
            // 
            this.gv_Report_MoveOutputStat.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_MoveOutputStat.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_MoveOutputStat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colAreaCode,
            this.colAreaName,
            this.colRegionCode,
            this.colRegionName,
            this.colLocCode,
            this.colLocName,
            this.colSheetType,
            this.colSheetCode,
            this.colSheetDate,
            this.colAccDate,
            this.colRemark,
            this.colSheetPropertyName,
            this.colMakerName,
            this.colAuditorName,
            this.colStatusID,
            this.colQuantity,
            this.colAmount,
            this.colDiscAmount,
            this.colLogisticsStatusID,
            this.colConfirmRemark,
            this.colStoName,
            this.colStoCode,
            this.colMoveTypeName,
            this.colStoLocCode,
            this.colStoLocName});
            this.gv_Report_MoveOutputStat.GridControl = this.gc_Report_MoveOutputStat;
            this.gv_Report_MoveOutputStat.IndicatorWidth = 30;
            this.gv_Report_MoveOutputStat.Name = "gv_Report_MoveOutputStat";
            this.gv_Report_MoveOutputStat.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_MoveOutputStat.OptionsView.ShowGroupPanel = false;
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
            this.colOrgName.VisibleIndex = 27;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "区域编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 26;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "区域名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 25;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "地区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 24;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "地区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 14;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 12;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 13;
            // 
            // colSheetType
            // 
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.FieldName = "SheetTypeID";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 6;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 5;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.ColumnEdit = this.rite_DateTime;
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 4;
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
            // colAccDate
            // 
            this.colAccDate.Caption = "过账时间";
            this.colAccDate.ColumnEdit = this.rite_DateTime2;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 11;
            // 
            // rite_DateTime2
            // 
            this.rite_DateTime2.AutoHeight = false;
            this.rite_DateTime2.DecimalType = "d";
            this.rite_DateTime2.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime2.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime2.Name = "rite_DateTime2";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 23;
            // 
            // colSheetPropertyName
            // 
            this.colSheetPropertyName.Caption = "单据性质";
            this.colSheetPropertyName.FieldName = "SheetPropertyName";
            this.colSheetPropertyName.Name = "colSheetPropertyName";
            this.colSheetPropertyName.OptionsColumn.ReadOnly = true;
            this.colSheetPropertyName.Visible = true;
            this.colSheetPropertyName.VisibleIndex = 22;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 19;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 21;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "单据状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 20;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量合计";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 18;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "零售额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 16;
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
            // colDiscAmount
            // 
            this.colDiscAmount.Caption = "净价额";
            this.colDiscAmount.ColumnEdit = this.rite_Amount;
            this.colDiscAmount.FieldName = "DiscAmount";
            this.colDiscAmount.Name = "colDiscAmount";
            this.colDiscAmount.OptionsColumn.ReadOnly = true;
            this.colDiscAmount.Visible = true;
            this.colDiscAmount.VisibleIndex = 15;
            // 
            // colLogisticsStatusID
            // 
            this.colLogisticsStatusID.Caption = "3PL收发货状态";
            this.colLogisticsStatusID.FieldName = "LogisticsStatusID";
            this.colLogisticsStatusID.Name = "colLogisticsStatusID";
            this.colLogisticsStatusID.OptionsColumn.ReadOnly = true;
            this.colLogisticsStatusID.Visible = true;
            this.colLogisticsStatusID.VisibleIndex = 10;
            // 
            // colConfirmRemark
            // 
            this.colConfirmRemark.Caption = "收发货备注";
            this.colConfirmRemark.FieldName = "ConfirmRemark";
            this.colConfirmRemark.Name = "colConfirmRemark";
            this.colConfirmRemark.OptionsColumn.ReadOnly = true;
            this.colConfirmRemark.Visible = true;
            this.colConfirmRemark.VisibleIndex = 9;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "接收仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 8;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "接收仓库编号";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 7;
            // 
            // colMoveTypeName
            // 
            this.colMoveTypeName.Caption = "移动类型";
            this.colMoveTypeName.FieldName = "MoveTypeName";
            this.colMoveTypeName.Name = "colMoveTypeName";
            this.colMoveTypeName.OptionsColumn.ReadOnly = true;
            this.colMoveTypeName.Visible = true;
            this.colMoveTypeName.VisibleIndex = 3;
            // 
            // colStoLocCode
            // 
            this.colStoLocCode.Caption = "接收仓库地点编号";
            this.colStoLocCode.FieldName = "StoLocCode";
            this.colStoLocCode.Name = "colStoLocCode";
            this.colStoLocCode.OptionsColumn.ReadOnly = true;
            this.colStoLocCode.Visible = true;
            this.colStoLocCode.VisibleIndex = 2;
            // 
            // colStoLocName
            // 
            this.colStoLocName.Caption = "接收仓库地点名称";
            this.colStoLocName.FieldName = "StoLocName";
            this.colStoLocName.Name = "colStoLocName";
            this.colStoLocName.OptionsColumn.ReadOnly = true;
            this.colStoLocName.Visible = true;
            this.colStoLocName.VisibleIndex = 1;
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
            // ricb_IsTransfer
            // 
            this.ricb_IsTransfer.AutoHeight = false;
            this.ricb_IsTransfer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_IsTransfer.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", ((object)("true")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", ((object)("false")), -1)});
            this.ricb_IsTransfer.Name = "ricb_IsTransfer";
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", ((object)("0")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过账", ((object)("1")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", ((object)("3")), -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // ricb_SheetType
            // 
            this.ricb_SheetType.AutoHeight = false;
            this.ricb_SheetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_SheetType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库请求", ((object)("25030")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库发出", ((object)("25040")), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库接收", ((object)("25050")), -1)});
            this.ricb_SheetType.Name = "ricb_SheetType";
            // 
            // F030_010_004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Report_MoveOutputStat);
            this.Controls.Add(this.panelControl1);
            this.Name = "F030_010_004";
            this.Size = new System.Drawing.Size(1372, 550);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_MoveOutputStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_MoveOutputStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
