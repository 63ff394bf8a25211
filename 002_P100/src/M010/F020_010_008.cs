/*
 * A report control that queries a date range and shows the result in an 18-column grid with sums
 * for five amount columns. The constructor builds the controls and then InitData sets up formats,
 * footer and group sums, and the context-menu handlers. Search calls LoadData, which fills
 * parallel name and value lists and passes them to F001.ReturnReportDataSet. LoadData then binds
 * the returned "PayableCancel" table to the grid. Export and the menu items work on the data set
 * that the latest search left in ds.
 */
using System;
using System.Data;
using System.Collections;
using ClientSys;
using ClientUtility;
using P001;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace P100.M010
{
    public class F020_010_008 : MIVETRO.PublicModule.ModuleControl
    {
        private ContextMenuStrip cms;
        /// <summary>
        /// These three menu items get their Click handlers in InitData, not in InitializeComponent.
        /// </summary>
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_PayableCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PayableCancel;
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
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingSheetDate;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNotCancelReceivingSheetBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNotCancelPaymentSheetBalance;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        /// <summary>
        /// Parallel lists: the name at index i goes with the value at index i, so entries must be
        /// added in pairs; LoadData rebuilds both on each search.
        /// </summary>
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;
        /// <summary>
        /// Its VisibleIndex of 14 puts this column after the cancel-amount column (13), even though
        /// it comes earlier in the column list.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ColPaymentSheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first, because InitData reads and changes the controls it
        /// creates.
        /// </summary>
        public F020_010_008()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Both dates start at ClientSys.User.DDate, so a first search with no edits covers one
        /// day. If a step throws, the message box shows the error and every later setup step is
        /// skipped.
        /// </summary>
        private void InitData()
        {
            try
            {
                this.ds = new DataSet();
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;

                // rite_Amount gets the code "1003", the same code given to GetSumFormat below for
                // the footer sums of the columns that use rite_Amount.
                this.rite_Price.DecimalType = "1002";
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";

                gv_PayableCancel.OptionsView.ShowFooter = true;

                this.colReceivingAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colCancelAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colNotCancelReceivingSheetBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colCollectionAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colNotCancelPaymentSheetBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // If GetSumFormat returns null, an empty display format is used instead.
                this.colReceivingAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colCancelAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colNotCancelReceivingSheetBalance.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colCollectionAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colNotCancelPaymentSheetBalance.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Each group summary reuses its column's footer type and format, so group rows sum
                // the same way as the footer; the field name strings must match the columns'
                // FieldName values.
                this.gv_PayableCancel.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(this.colReceivingAmount.SummaryItem.SummaryType,
                "ReceivingAmount", this.colReceivingAmount, this.colReceivingAmount.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(this.colCancelAmount.SummaryItem.SummaryType,
                "CancelAmount", this.colCancelAmount, this.colCancelAmount.SummaryItem.DisplayFormat) ,
                new DevExpress.XtraGrid.GridGroupSummaryItem(this.colNotCancelReceivingSheetBalance.SummaryItem.SummaryType,
                "NotCancelReceivingSheetBalance", this.colNotCancelReceivingSheetBalance, this.colNotCancelReceivingSheetBalance.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(this.colCollectionAmount.SummaryItem.SummaryType,
                "CollectionAmount", this.colCollectionAmount, this.colCollectionAmount.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(this.colNotCancelPaymentSheetBalance.SummaryItem.SummaryType,
                "NotCancelPaymentSheetBalance",this.colNotCancelPaymentSheetBalance, this.colNotCancelPaymentSheetBalance.SummaryItem.DisplayFormat)});

                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);

                // Widens the indicator column so the row numbers drawn below fit.
                this.gv_PayableCancel.IndicatorWidth = 30;
                this.gv_PayableCancel.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Row handle 0 shows "1", handle 1 shows "2", and so on. Negative handles, which the grid
        /// uses for rows that are not data rows, keep their default text.
        /// </summary>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowIndex = e.RowHandle;
            //索引行号从1开始
            if (rowIndex >= 0)
            {
                rowIndex++;
                e.Info.DisplayText = rowIndex.ToString();
            }
            // Clears the indicator image on every row, including rows with negative handles.
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportToSvc(this.gv_PayableCancel, "应付核销查询");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_PayableCancel, "应付核销查询");
        }

        /// <summary>
        /// Exports whatever ds holds; before any search this is the empty DataSet created in
        /// InitData.
        /// </summary>
        public override void Export()
        {
            F001.Export("PayableCancel", "应付核销查询", ds, null);
        }

        /// <summary>
        /// If LoadData fails, the error is shown and the grid keeps its current data source.
        /// </summary>
        public override void Search()
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #region 载入数据集
        /// <summary>
        /// The dates are sent as the editors' displayed Text, not as DateTime values, so their
        /// format is whatever the editors show.
        /// </summary>
        private void LoadData()
        {
            //参数栏位赋值
            this.parName = new ArrayList();
            this.parValue = new ArrayList();
            cond = "";
            this.parName.Add("@query");
            this.parValue.Add(cond);
            this.parName.Add("@BeginDate");
            this.parValue.Add(this.deStartTime.Text);
            this.parName.Add("@EndDate");
            this.parValue.Add(this.deEndTime.Text);

            //模板获取数据
            this.ds.Clear();
            // ds is replaced by the returned data set, and the grid view is passed into the call
            // as well.
            ds = F001.ReturnReportDataSet("Report_PayableCancel", parName, parValue, this.gv_PayableCancel, null);


            // If no tables come back, the grid stays bound to the old table, which ds.Clear has
            // already emptied, so the grid shows no rows. A missing "PayableCancel" table makes
            // the indexer return null, which leaves the grid with no data source.
            if (this.ds.Tables.Count == 0)
                return;
            this.gc_PayableCancel.DataSource = ds.Tables["PayableCancel"];
        }
        #endregion
        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; disposing is false when this is called
            // from a finalizer, and then managed components are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.gc_PayableCancel = new DevExpress.XtraGrid.GridControl();
            this.gv_PayableCancel = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colReceivingSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colReceivingSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.ColPaymentSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotCancelReceivingSheetBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotCancelPaymentSheetBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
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
            // gc_PayableCancel
            // 
            this.gc_PayableCancel.ContextMenuStrip = this.cms;
            this.gc_PayableCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PayableCancel.EmbeddedNavigator.Name = "";
            this.gc_PayableCancel.Location = new System.Drawing.Point(0, 46);
            this.gc_PayableCancel.MainView = this.gv_PayableCancel;
            this.gc_PayableCancel.Name = "gc_PayableCancel";
            this.gc_PayableCancel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_PayableCancel.Size = new System.Drawing.Size(711, 474);
            this.gc_PayableCancel.TabIndex = 10;
            this.gc_PayableCancel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PayableCancel});
            // 
            // gv_PayableCancel
            // 
            this.gv_PayableCancel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PayableCancel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PayableCancel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colReceivingSheetDate,
            this.colReceivingSheetCode,
            this.colReceivingAmount,
            this.ColPaymentSheetCode,
            this.colCancelAmount,
            this.colNotCancelReceivingSheetBalance,
            this.colCollectionAmount,
            this.colNotCancelPaymentSheetBalance});
            this.gv_PayableCancel.GridControl = this.gc_PayableCancel;
            this.gv_PayableCancel.Name = "gv_PayableCancel";
            this.gv_PayableCancel.OptionsView.ColumnAutoWidth = false;
            this.gv_PayableCancel.OptionsView.ShowGroupPanel = false;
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
            // colReceivingSheetDate
            // 
            this.colReceivingSheetDate.Caption = "采购入库单据日期";
            this.colReceivingSheetDate.ColumnEdit = this.rite_DateTime;
            this.colReceivingSheetDate.FieldName = "ReceivingSheetDate";
            this.colReceivingSheetDate.Name = "colReceivingSheetDate";
            this.colReceivingSheetDate.OptionsColumn.ReadOnly = true;
            this.colReceivingSheetDate.Visible = true;
            this.colReceivingSheetDate.VisibleIndex = 10;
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
            // colReceivingSheetCode
            // 
            this.colReceivingSheetCode.Caption = "采购入库单号";
            this.colReceivingSheetCode.FieldName = "ReceivingSheetCode";
            this.colReceivingSheetCode.Name = "colReceivingSheetCode";
            this.colReceivingSheetCode.OptionsColumn.ReadOnly = true;
            this.colReceivingSheetCode.Visible = true;
            this.colReceivingSheetCode.VisibleIndex = 11;
            // 
            // colReceivingAmount
            // 
            this.colReceivingAmount.Caption = "收货金额";
            this.colReceivingAmount.ColumnEdit = this.rite_Amount;
            this.colReceivingAmount.FieldName = "ReceivingAmount";
            this.colReceivingAmount.Name = "colReceivingAmount";
            this.colReceivingAmount.OptionsColumn.ReadOnly = true;
            this.colReceivingAmount.Visible = true;
            this.colReceivingAmount.VisibleIndex = 12;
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
            // ColPaymentSheetCode
            // 
            this.ColPaymentSheetCode.Caption = "付款单号";
            this.ColPaymentSheetCode.FieldName = "PaymentSheetCode";
            this.ColPaymentSheetCode.Name = "ColPaymentSheetCode";
            this.ColPaymentSheetCode.Visible = true;
            this.ColPaymentSheetCode.VisibleIndex = 14;
            // 
            // colCancelAmount
            // 
            this.colCancelAmount.Caption = "核销金额";
            this.colCancelAmount.ColumnEdit = this.rite_Amount;
            this.colCancelAmount.FieldName = "CancelAmount";
            this.colCancelAmount.Name = "colCancelAmount";
            this.colCancelAmount.OptionsColumn.ReadOnly = true;
            this.colCancelAmount.Visible = true;
            this.colCancelAmount.VisibleIndex = 13;
            // 
            // colNotCancelReceivingSheetBalance
            // 
            this.colNotCancelReceivingSheetBalance.Caption = "未核销销售单余额";
            this.colNotCancelReceivingSheetBalance.ColumnEdit = this.rite_Amount;
            this.colNotCancelReceivingSheetBalance.FieldName = "NotCancelReceivingSheetBalance";
            this.colNotCancelReceivingSheetBalance.Name = "colNotCancelReceivingSheetBalance";
            this.colNotCancelReceivingSheetBalance.OptionsColumn.ReadOnly = true;
            this.colNotCancelReceivingSheetBalance.Visible = true;
            this.colNotCancelReceivingSheetBalance.VisibleIndex = 15;
            // 
            // colCollectionAmount
            // 
            this.colCollectionAmount.Caption = "收款金额";
            this.colCollectionAmount.ColumnEdit = this.rite_Amount;
            this.colCollectionAmount.FieldName = "CollectionAmount";
            this.colCollectionAmount.Name = "colCollectionAmount";
            this.colCollectionAmount.OptionsColumn.ReadOnly = true;
            this.colCollectionAmount.Visible = true;
            this.colCollectionAmount.VisibleIndex = 16;
            // 
            // colNotCancelPaymentSheetBalance
            // 
            this.colNotCancelPaymentSheetBalance.Caption = "未核销的收款单余额";
            this.colNotCancelPaymentSheetBalance.ColumnEdit = this.rite_Amount;
            this.colNotCancelPaymentSheetBalance.FieldName = "NotCancelPaymentSheetBalance";
            this.colNotCancelPaymentSheetBalance.Name = "colNotCancelPaymentSheetBalance";
            this.colNotCancelPaymentSheetBalance.Visible = true;
            this.colNotCancelPaymentSheetBalance.VisibleIndex = 17;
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
            // F020_010_008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PayableCancel);
            this.Controls.Add(this.panelControl1);
            this.Name = "F020_010_008";
            this.Size = new System.Drawing.Size(711, 520);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
