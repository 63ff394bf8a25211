/*
 * Lists customers' available shipment credit for a chosen date range in a read-only grid with sum
 * footers, row numbers and export menus. The constructor builds the controls and then InitData
 * sets default dates, editor formats, summaries and event handlers. When the host calls Search,
 * LoadData turns the two date pickers into one SQL condition string. It passes that string as the
 * single parameter of the Report_ReceivableAvailable report and binds the ReceivableAvailable
 * table to the grid. Export and LoadData share the ds data set, so Export writes out whatever the
 * last search loaded.
 */
using ClientSys;

using ClientUtility;

using DevExpress.XtraGrid.Views.Grid;
using HXF;
using P009;

using System;

using System.Collections;


using System.Data;

using System.Drawing;

using System.Windows.Forms;

namespace P100.M010
{
    /// <summary>
    ///     客户可用发货额度查询
    /// </summary>
    public class F020_010_004 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        ///     客户信息表
        /// </summary>
        private BindingSource bsGoods = new BindingSource();

        /// <summary>
        ///     客户信息数据集
        /// </summary>
        private DataSet dsGoods = new DSF002();

        /// <summary>
        ///     存储过程参数名称集合
        /// </summary>
        private ArrayList parName = new ArrayList();

        /// <summary>
        ///     存储过程参数值集合
        /// </summary>
        private ArrayList parValue = new ArrayList();

        /// <summary>
        ///     初始化查询条件
        /// </summary>
        private string cond = string.Empty;

        #region 界面控件

        #region 1.界面设计器

        /// <summary>
        ///     必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gc_ReceivableAvailable;

        private System.Windows.Forms.ContextMenuStrip cms;

        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;

        private DevExpress.XtraGrid.Views.Grid.GridView gv_ReceivableAvailable;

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

        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;

        private DevExpress.XtraGrid.Columns.GridColumn colReceivableCreditBalance;

        private DevExpress.XtraGrid.Columns.GridColumn colCanShipmentsMaxAmount;

        private P001.M080.RepositoryItemTextEditDecimal rite_Price;

        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;

        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;

        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// End of the statistics range; LoadData treats this day as inclusive by comparing against
        /// the next day.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEndTime;

        /// <summary>
        /// Start of the statistics range; LoadData turns it into an inclusive lower bound on
        /// SheetDate.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deStartTime;

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, and it owns the context menu; the
            // other controls are released through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_ReceivableAvailable = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_ReceivableAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colReceivableCreditBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanShipmentsMaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReceivableAvailable)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReceivableAvailable)).BeginInit();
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
            // gc_ReceivableAvailable
            // 
            this.gc_ReceivableAvailable.ContextMenuStrip = this.cms;
            this.gc_ReceivableAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ReceivableAvailable.EmbeddedNavigator.Name = "";
            this.gc_ReceivableAvailable.Location = new System.Drawing.Point(0, 46);
            this.gc_ReceivableAvailable.MainView = this.gv_ReceivableAvailable;
            this.gc_ReceivableAvailable.Name = "gc_ReceivableAvailable";
            this.gc_ReceivableAvailable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_ReceivableAvailable.Size = new System.Drawing.Size(1040, 635);
            this.gc_ReceivableAvailable.TabIndex = 9;
            this.gc_ReceivableAvailable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ReceivableAvailable});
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
            // gv_ReceivableAvailable
            // 
            this.gv_ReceivableAvailable.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ReceivableAvailable.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReceivableAvailable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colCreditAmount,
            this.colReceivableCreditBalance,
            this.colCanShipmentsMaxAmount});
            this.gv_ReceivableAvailable.GridControl = this.gc_ReceivableAvailable;
            this.gv_ReceivableAvailable.Name = "gv_ReceivableAvailable";
            this.gv_ReceivableAvailable.OptionsView.ColumnAutoWidth = false;
            this.gv_ReceivableAvailable.OptionsView.ShowGroupPanel = false;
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
            this.colRelCode.Caption = "客户编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 8;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "客户名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 9;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "信用额度";
            this.colCreditAmount.ColumnEdit = this.rite_Amount;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.ReadOnly = true;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 10;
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
            // colReceivableCreditBalance
            // 
            this.colReceivableCreditBalance.Caption = "应收账款余额";
            this.colReceivableCreditBalance.ColumnEdit = this.rite_Amount;
            this.colReceivableCreditBalance.FieldName = "ReceivableCreditBalance";
            this.colReceivableCreditBalance.Name = "colReceivableCreditBalance";
            this.colReceivableCreditBalance.OptionsColumn.ReadOnly = true;
            this.colReceivableCreditBalance.Visible = true;
            this.colReceivableCreditBalance.VisibleIndex = 11;
            // 
            // colCanShipmentsMaxAmount
            // 
            this.colCanShipmentsMaxAmount.Caption = "可发货最大额度";
            this.colCanShipmentsMaxAmount.ColumnEdit = this.rite_Amount;
            this.colCanShipmentsMaxAmount.FieldName = "CanShipmentsMaxAmount";
            this.colCanShipmentsMaxAmount.Name = "colCanShipmentsMaxAmount";
            this.colCanShipmentsMaxAmount.OptionsColumn.ReadOnly = true;
            this.colCanShipmentsMaxAmount.Visible = true;
            this.colCanShipmentsMaxAmount.VisibleIndex = 12;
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
            this.panelControl1.Size = new System.Drawing.Size(1040, 46);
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
            // F020_010_004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_ReceivableAvailable);
            this.Controls.Add(this.panelControl1);
            this.Name = "F020_010_004";
            this.Size = new System.Drawing.Size(1040, 681);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReceivableAvailable)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReceivableAvailable)).EndInit();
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

        #endregion
        /// <summary>
        ///     初始化
        /// </summary>
        public F020_010_004()
        {
            // InitializeComponent must run first, because InitData reads and configures the
            // controls it creates and would hit null references otherwise.
            InitializeComponent();

            this.InitData();
        }

        /// <summary>
        ///     初始化参数
        /// </summary>
        private void InitData()
        {
            try
            {
                // An empty data set is in place before any search, so Export and the Clear call in
                // LoadData have a non-null set to work on.
                ds = new DataSet();
                
                // Both pickers default to the user's business date, so the first search covers
                // that single day.
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;
                this.rite_Price.DecimalType = "1002";
                // The code 1003 used here for amounts is the same code passed to GetSumFormat
                // below, so cells and footers follow the same amount setting.
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";
                
                // Without the footer row, the column sum summaries configured next would not be
                // displayed.
                this.gv_ReceivableAvailable.OptionsView.ShowFooter = true;
                this.colCreditAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colReceivableCreditBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colCanShipmentsMaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // If GetSumFormat returns null, the empty string leaves the sum in the grid's
                // default format.
                this.colCreditAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colReceivableCreditBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colCanShipmentsMaxAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                // The group summaries copy each column's sum type and display format, so grouped
                // rows total the same three amount fields as the footer.
                this.gv_ReceivableAvailable.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
               new DevExpress.XtraGrid.GridGroupSummaryItem(colCreditAmount.SummaryItem.SummaryType, "CreditAmount", this.colCreditAmount, this.colCreditAmount.SummaryItem.DisplayFormat), 
               new DevExpress.XtraGrid.GridGroupSummaryItem(colReceivableCreditBalance.SummaryItem.SummaryType, "ReceivableCreditBalance", this.colReceivableCreditBalance, this.colReceivableCreditBalance.SummaryItem.DisplayFormat),
               new DevExpress.XtraGrid.GridGroupSummaryItem(colCanShipmentsMaxAmount.SummaryItem.SummaryType, "CanShipmentsMaxAmount", this.colCanShipmentsMaxAmount, this.colCanShipmentsMaxAmount.SummaryItem.DisplayFormat)
                 }
                );

                // The menu handlers are attached here rather than in the designer code, and only
                // once because InitData runs only from the constructor.
                this.导出ExcelToolStripMenuItem.Click += this.导出ExcelToolStripMenuItem_Click;
                this.导出CsvToolStripMenuItem.Click += this.导出CsvToolStripMenuItem_Click;
                this.清除表格样式ToolStripMenuItem.Click += this.清除表格样式ToolStripMenuItem_Click;
            }
            catch (Exception ex)
            {
                // A failure is only reported; execution continues, so the row indicator below is
                // still set up.
                MessageBox.Show(ex.ToString());
            }

            // A 30-pixel indicator column leaves room for the row numbers drawn by the handler
            // below.
            this.gv_ReceivableAvailable.IndicatorWidth = 30;
            this.gv_ReceivableAvailable.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles of zero or more, and handle 0 is shown as 1. Negative
            // handles, such as group rows, keep their default text.
            int rowNumber = e.RowHandle;
            if (rowNumber >= 0)
            {
                rowNumber += 1;
                e.Info.DisplayText = rowNumber.ToString();
            }
            
            // Setting the index to -1 removes the indicator glyph so that only the number is
            // drawn.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        ///     清除表格样式
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        /// <summary>
        ///     导出CSV
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The text passed here is the report title given to the export helper.
            this.ExportToSvc(this.gv_ReceivableAvailable, "客户可用发货额度查询");
        }

        /// <summary>
        ///     导出EXCEL
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_ReceivableAvailable, "客户可用发货额度查询");
        }

        /// <summary>
        ///     导出
        /// </summary>
        public override void Export()
        {
            // The cached ds is exported, so before the first search the output comes from the
            // empty set created in InitData.
            F001.Export("ReceivableAvailable", "客户可用发货额度查询", ds, null);
        }

        /// <summary>
        ///     查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // Errors from loading are shown to the user in a message.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        /// <summary>
        ///     数据加载
        /// </summary>
        private void LoadData()
        {
            // The lists and condition are recreated on each call so that parameters from an
            // earlier search are not sent again.
            parName = new ArrayList();
            parValue = new ArrayList();
            cond = "";
            if (this.deStartTime.EditValue != null)
            {
                // The date value is inserted using its default string form, giving a lower bound
                // that includes the start day.
                this.cond += " and SheetDate >='" + this.deStartTime.EditValue + "'";
            }

            if (this.deEndTime.EditValue != null)
            {
                // The end day is made inclusive by moving to the next midnight and using a strict
                // comparison. For example, an end of day 5 becomes SheetDate < day 6 00:00, which
                // keeps every time on day 5.
                var endExclusive = System.DateTime.Parse(this.deEndTime.EditValue.ToString());
                endExclusive = endExclusive.AddDays(1);
                this.cond += " and SheetDate <'" + endExclusive.ToString() + "'";
            }
            
            // The whole condition travels as one @query parameter; when both pickers are empty it
            // is an empty string, so no date filter is added.
            parName.Add("@query");
            parValue.Add(cond);
            // The old data is cleared before the new set is fetched; if the fetch throws, Search
            // shows the exception and the grid keeps its previous source.
            ds.Clear();
            // The helper also receives the grid view, and the data set it returns replaces ds.
            ds = F001.ReturnReportDataSet("Report_ReceivableAvailable", parName, parValue, this.gv_ReceivableAvailable, null);

            // The old set was already cleared, so on this early return the grid stays bound to the
            // previous table, which now has no rows.
            if (ds.Tables.Count == 0)
            {
                return;
            }

            // The table is found by name; if no table has that name the indexer gives null and the
            // grid is left without a data source.
            this.gc_ReceivableAvailable.DataSource = ds.Tables["ReceivableAvailable"];
        }
    }
}
