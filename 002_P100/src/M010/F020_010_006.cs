/*
 * A payable-balance report screen: a date panel sits above a grid that lists balances by
 * organization, region, area, location and supplier, with four amount columns summed in the footer
 * and in group rows. The constructor runs the designer setup and then InitData, which applies
 * number formats, summaries, menu handlers and row numbering. Search calls LoadData, which turns
 * the two dates into a condition, passes it to F001.ReturnReportDataSet as @query and binds the
 * returned PayableBalance table. The inherited ds field carries that result to Export, while the
 * context menu exports or resets the grid itself.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using P001;

namespace P100.M010
{
    /// <summary>
    /// F020_010_006 的摘要说明。
    /// </summary>
    public class F020_010_006 : MIVETRO.PublicModule.ModuleControl
    {

        /// <summary>
        /// The designer attaches cms to this grid, so a right click opens the export and
        /// clear-style menu.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_PayableBalance;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PayableBalance;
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
        private DevExpress.XtraGrid.Columns.GridColumn colBeginAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodPayable;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodExpend;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        /// <summary>
        /// The decimal editors get their DecimalType codes in InitData, and the designer gives the
        /// four amount columns rite_Amount.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel: the name at an index goes with the value at the same
        /// index. LoadData fills one pair.
        /// </summary>
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        /// <summary>
        /// Built by LoadData. With both dates on day D, it reads " and BPT_PayCurtAccDetail.AccDate
        /// &gt;='D' and BPT_PayCurtAccDetail.AccDate &lt;'D+1'".
        /// </summary>
        string cond = string.Empty;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitData must run after InitializeComponent, because it configures the editors, columns
        /// and menu items that the designer code creates.
        /// </summary>
        public F020_010_006()
        {

            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Starts with an empty DataSet, so Export and the ds.Clear call in LoadData have
                // an object before the first search.
                ds = new DataSet();
                // Both ends default to the user's business date, so the first search covers that
                // one day.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                // The amount editor here and the footer formats below share the code "1003".
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                // Without the footer, the column sums set next would not be shown.
                this.gv_PayableBalance.OptionsView.ShowFooter = true;
                // The group summaries built below copy these types, so they are set before the
                // AddRange call.
                this.colBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colPeriodPayable.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colPeriodExpend.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // Falls back to an empty format when no sum format is configured, so the summary
                // text is never null.
                this.colBeginAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colPeriodPayable.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colPeriodExpend.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                // The type and format are passed as values when each item is built, so later
                // changes to the column SummaryItem do not reach these group summaries.
                this.gv_PayableBalance.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(this.colBeginAmount.SummaryItem.SummaryType, "BeginAmount", this.colBeginAmount, this.colBeginAmount.SummaryItem.DisplayFormat),
              new DevExpress.XtraGrid.GridGroupSummaryItem(this.colPeriodPayable.SummaryItem.SummaryType, "PeriodPayable", this.colPeriodPayable, this.colPeriodPayable.SummaryItem.DisplayFormat),
              new DevExpress.XtraGrid.GridGroupSummaryItem(this.colPeriodExpend.SummaryItem.SummaryType, "PeriodExpend", this.colPeriodExpend, this.colPeriodExpend.SummaryItem.DisplayFormat),
              new DevExpress.XtraGrid.GridGroupSummaryItem(this.colBalance.SummaryItem.SummaryType, "Balance", this.colBalance, this.colBalance.SummaryItem.DisplayFormat)});

                // The menu handlers are attached here rather than in the designer code, so each
                // handler is added once per control instance.
                this.导出ExcelToolStripMenuItem.Click += 导出ExcelToolStripMenuItem_Click;
                this.导出CsvToolStripMenuItem.Click += 导出CsvToolStripMenuItem_Click;
                this.清除表格样式ToolStripMenuItem.Click += 清除表格样式ToolStripMenuItem_Click;
            }
            catch (Exception e)
            {
                // A failure in the setup is reported with its full text and construction goes on,
                // so the screen still opens.
                MessageBox.Show(e.ToString());
            }
            // The indicator column is widened to hold the row numbers drawn below.
            this.gv_PayableBalance.IndicatorWidth = 30;
            // This handler is attached after the catch block, so row numbering is set up even if
            // the setup above throws.
            gv_PayableBalance.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
        }
        /// <summary>
        /// Data rows get 1-based numbers; for example, row handle 0 shows "1". Group rows have
        /// negative handles and get no number.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int i = e.RowHandle;
            if (i >= 0)
            {
                i = i + 1;
                e.Info.DisplayText = i.ToString();
            }
            // An index of -1 removes the focused-row arrow so it does not overlap the number.
            e.Info.ImageIndex = -1;
        }
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ExportToSvc, ExportDetailToExcel and ClearStyle come from the base class and take
            // the grid view, while Export uses ds.
            ExportToSvc(this.gv_PayableBalance, "应付余额表");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_PayableBalance, "应付余额表");
        }

        /// <summary>
        /// Exports the last dataset loaded by LoadData, not what is currently filtered in the grid.
        /// </summary>
        public override void Export()
        {
            F001.Export("PayableBalance", "应付余额表", ds, null);
        }

        /// <summary>
        /// Errors from the load are shown rather than thrown, so a failed search leaves the screen
        /// open.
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
        /// Builds the condition, fetches the report and binds it. It can throw, and Search is the
        /// caller that catches.
        /// </summary>
        private void LoadData()
        {
            // The parameter lists and the condition are rebuilt on every search, so filters from a
            // previous search never carry over.
            parName = new ArrayList();
            parValue = new ArrayList();
            cond = "";
            // A cleared editor gives null, and that end of the range is then left open.
            if (deStartTime.EditValue != null)
            {
                // The start date is inclusive.
                cond += " and BPT_PayCurtAccDetail.AccDate >='" + deStartTime.EditValue + "'";
            }
            if (deEndTime.EditValue != null)
            {
                // The end bound is the day after the chosen end date, with strict less-than. This
                // includes every time on the end day itself: an end date of day D gives AccDate <
                // D+1 at 00:00.
                cond += " and BPT_PayCurtAccDetail.AccDate <'" + (DateTime.Parse(deEndTime.EditValue.ToString())).AddDays(1) + "'";
            }
            // The whole date filter goes to the report as the single parameter @query.
            parName.Add("@query");
            parValue.Add(cond);
            // Clearing the old set also empties the table the grid is still bound to. So if the
            // new result has no tables or the call throws, the grid shows no rows rather than
            // stale ones.
            ds.Clear();
            // ds is replaced by the returned set, which is what Export sends afterwards.
            ds = F001.ReturnReportDataSet("Report_PayableBalance", parName, parValue, gv_PayableBalance, null);
            // When no tables come back, the grid keeps its previous data source.
            if (ds.Tables.Count == 0)
            {
                return;
            }
            // The table name must match the name the report returns, and the grid columns bind to
            // its field names.
            gc_PayableBalance.DataSource = ds.Tables["PayableBalance"];
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns cms, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_PayableBalance = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_PayableBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPeriodPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodExpend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableBalance)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_PayableBalance
            // 
            this.gc_PayableBalance.ContextMenuStrip = this.cms;
            this.gc_PayableBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PayableBalance.EmbeddedNavigator.Name = "";
            this.gc_PayableBalance.Location = new System.Drawing.Point(0, 46);
            this.gc_PayableBalance.MainView = this.gv_PayableBalance;
            this.gc_PayableBalance.Name = "gc_PayableBalance";
            this.gc_PayableBalance.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_PayableBalance.Size = new System.Drawing.Size(711, 474);
            this.gc_PayableBalance.TabIndex = 9;
            this.gc_PayableBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PayableBalance});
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
            // gv_PayableBalance
            // 
            this.gv_PayableBalance.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PayableBalance.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PayableBalance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colRelCode,
            this.colRelName,
            this.colBeginAmount,
            this.colPeriodPayable,
            this.colPeriodExpend,
            this.colBalance});
            this.gv_PayableBalance.GridControl = this.gc_PayableBalance;
            this.gv_PayableBalance.Name = "gv_PayableBalance";
            this.gv_PayableBalance.OptionsView.ColumnAutoWidth = false;
            this.gv_PayableBalance.OptionsView.ShowGroupPanel = false;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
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
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 8;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 9;
            // 
            // colBeginAmount
            // 
            this.colBeginAmount.Caption = "期初应收款";
            this.colBeginAmount.ColumnEdit = this.rite_Amount;
            this.colBeginAmount.FieldName = "BeginAmount";
            this.colBeginAmount.Name = "colBeginAmount";
            this.colBeginAmount.OptionsColumn.ReadOnly = true;
            this.colBeginAmount.Visible = true;
            this.colBeginAmount.VisibleIndex = 10;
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
            // colPeriodPayable
            // 
            this.colPeriodPayable.Caption = "期间应付";
            this.colPeriodPayable.ColumnEdit = this.rite_Amount;
            this.colPeriodPayable.FieldName = "PeriodPayable";
            this.colPeriodPayable.Name = "colPeriodPayable";
            this.colPeriodPayable.OptionsColumn.ReadOnly = true;
            this.colPeriodPayable.Visible = true;
            this.colPeriodPayable.VisibleIndex = 11;
            // 
            // colPeriodExpend
            // 
            this.colPeriodExpend.Caption = "期间付出";
            this.colPeriodExpend.ColumnEdit = this.rite_Amount;
            this.colPeriodExpend.FieldName = "PeriodExpend";
            this.colPeriodExpend.Name = "colPeriodExpend";
            this.colPeriodExpend.OptionsColumn.ReadOnly = true;
            this.colPeriodExpend.Visible = true;
            this.colPeriodExpend.VisibleIndex = 12;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "本期余额";
            this.colBalance.ColumnEdit = this.rite_Amount;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 13;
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
            // rite_DateTime
            // 
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(711, 46);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "统计日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(198, 19);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 21);
            this.deEndTime.TabIndex = 35;
            this.deEndTime.Tag = "EndAccDate";
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(92, 19);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 21);
            this.deStartTime.TabIndex = 34;
            this.deStartTime.Tag = "StartAccDate";
            // 
            // F020_010_006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PayableBalance);
            this.Controls.Add(this.panelControl1);
            this.Name = "F020_010_006";
            this.Size = new System.Drawing.Size(711, 520);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableBalance)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
