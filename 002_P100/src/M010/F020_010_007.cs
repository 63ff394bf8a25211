/*
 * Shows payable reconciliation rows for a date range in a DevExpress grid, with footer and group
 * sums for the payable, payment and balance columns. The constructor builds the designer layout,
 * then InitData sets both date editors to ClientSys.User.DDate, sets up the summaries and menu
 * handlers, and draws row numbers. Search calls LoadData, which turns the two dates into one
 * condition string and passes it as the only "@query" parameter to F001.ReturnReportDataSet. The
 * result is stored in ds, the grid binds to its "PayableReconciliation" table, and Export passes
 * the same ds on.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPivotGrid;


namespace P100.M010
{
    public class F020_010_007 : MIVETRO.PublicModule.ModuleControl
    {
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_PayableReconciliation;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PayableReconciliation;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn ColRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn ColSheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPayable;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.ComponentModel.IContainer components = null;

        public F020_010_007()
        {
            // InitializeComponent must run first, because InitData sets properties on the editors,
            // columns and menu items it creates.
            InitializeComponent();
            InitData();
        }
        BindingSource bsGoods = new BindingSource();
        DataSet dsGoods = new DSF002();
        /// <summary>
        /// parName and parValue are parallel lists: the name at index i goes with the value at
        /// index i. LoadData rebuilds both on every call.
        /// </summary>
        ArrayList parName = new ArrayList();
        ArrayList parValue = new ArrayList();
        /// <summary>
        /// Holds the date condition built by the last LoadData call.
        /// </summary>
        string cond = string.Empty;
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            try
            {
                // Gives ds an empty DataSet, so Export and the ds.Clear in LoadData have an object
                // before the first search.
                ds = new DataSet();
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;
                // These codes replace the empty DecimalType that InitializeComponent assigns to
                // each repository item.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                //所有字段显示的总的小计
                this.gv_PayableReconciliation.OptionsView.ShowFooter = true;
                this.colCurrentPayable.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colCurrentPayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;                
                this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // 统计小计的样式是数据显示的样式
                this.colCurrentPayable.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colCurrentPayment.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                this.colBalance.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";
                // Each group summary reuses its column's sum type and display format, so group
                // rows show the same format as the footer.
                this.gv_PayableReconciliation.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colCurrentPayable.SummaryItem.SummaryType, "CurrentPayable", this.colCurrentPayable, this.colCurrentPayable.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colCurrentPayment.SummaryItem.SummaryType, "CurrentPayment", this.colCurrentPayment, this.colCurrentPayment.SummaryItem.DisplayFormat),                    
                    new DevExpress.XtraGrid.GridGroupSummaryItem(this.colBalance.SummaryItem.SummaryType, "Balance", this.colBalance, this.colBalance.SummaryItem.DisplayFormat)                    
                });
                #region 右键菜单
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                #endregion  
            }
            catch(Exception ex) {
                // After the message, execution goes on, so the row-number indicator below is still
                // set up if an earlier step threw.
                MessageBox.Show(ex.ToString());
            }

            this.gv_PayableReconciliation.IndicatorWidth = 30;
            this.gv_PayableReconciliation.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);

        }
        /// <summary>
        /// Draws a 1-based row number in the indicator cell: row handle 0 shows "1" and handle 4
        /// shows "5". Negative handles are not data rows, so they keep the default text.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int nRow = e.RowHandle;
            if (nRow >= 0)
            {
                nRow += 1;
                e.Info.DisplayText = nRow.ToString();
            }
            // Setting ImageIndex to -1 removes the indicator glyph for every row, so it does not
            // overlap the number.
            e.Info.ImageIndex = -1;
        }
        #region 右键菜单
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_PayableReconciliation, "应付往来对账表单据");
        }
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_PayableReconciliation, "应付往来对账表单据");
        }
        #endregion
        /// <summary>
        /// 导出报表
        /// </summary>
        public override void Export()
        {
            // Exports whatever ds holds from the last LoadData, or the empty DataSet from InitData
            // if no search has run yet.
            F001.Export("PayableReconciliation", "应付往来对账表单据", ds, null);
        }
        /// <summary>
        /// 查询数据加载
        /// </summary>
        public override void Search()
        {
                // Any failure while loading is shown to the user. The grid then keeps whatever it showed
                // before.
                try
                {  
                    LoadData();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
        }
        /// <summary>
        /// 加载列表数据
        /// </summary>
        private void LoadData()
        {
            // New lists and an empty cond on each call keep parameters from piling up across
            // searches.
            parName = new ArrayList();
            parValue = new ArrayList();
            cond = "";
            if (deStartTime.EditValue != null)
                this.cond = this.cond + " and BPT_PayCurtAccDetail.AccDate >='" + deStartTime.EditValue + "'";
            if (deEndTime.EditValue != null)
                this.cond = this.cond + " and BPT_PayCurtAccDetail.AccDate <'" + (DateTime.Parse(deEndTime.EditValue.ToString())).AddDays(1) + "'";
            parName.Add("@query");
            parValue.Add(cond);
            // ds is cleared and then replaced with the returned DataSet.
            ds.Clear();
            ds = F001.ReturnReportDataSet("Report_PayableReconciliation", parName, parValue, gv_PayableReconciliation, null);
            // If no tables come back, the grid keeps its previous DataSource.
            if (ds.Tables.Count == 0)
                return;
            gc_PayableReconciliation.DataSource = ds.Tables["PayableReconciliation"];
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, and then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. rite_Amount is shared by the three amount columns. RelName has
        /// VisibleIndex 9 and RelCode 10, and SheetCode has 11 and SheetType 12, so each of these
        /// pairs shows in the reverse of its declaration order.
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
            this.gc_PayableReconciliation = new DevExpress.XtraGrid.GridControl();
            this.gv_PayableReconciliation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.ColRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colCurrentPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableReconciliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableReconciliation)).BeginInit();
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
            // gc_PayableReconciliation
            // 
            this.gc_PayableReconciliation.ContextMenuStrip = this.cms;
            this.gc_PayableReconciliation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PayableReconciliation.EmbeddedNavigator.Name = "";
            this.gc_PayableReconciliation.Location = new System.Drawing.Point(0, 46);
            this.gc_PayableReconciliation.MainView = this.gv_PayableReconciliation;
            this.gc_PayableReconciliation.Name = "gc_PayableReconciliation";
            this.gc_PayableReconciliation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_PayableReconciliation.Size = new System.Drawing.Size(711, 474);
            this.gc_PayableReconciliation.TabIndex = 10;
            this.gc_PayableReconciliation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PayableReconciliation});
            // 
            // gv_PayableReconciliation
            // 
            this.gv_PayableReconciliation.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PayableReconciliation.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PayableReconciliation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colDateTime,
            this.ColRelCode,
            this.colRelName,
            this.ColSheetType,
            this.colSheetCode,
            this.colCurrentPayable,
            this.colCurrentPayment,
            this.colBalance});
            this.gv_PayableReconciliation.GridControl = this.gc_PayableReconciliation;
            this.gv_PayableReconciliation.Name = "gv_PayableReconciliation";
            this.gv_PayableReconciliation.OptionsView.ColumnAutoWidth = false;
            this.gv_PayableReconciliation.OptionsView.ShowGroupPanel = false;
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
            // colDateTime
            // 
            this.colDateTime.Caption = "日期";
            this.colDateTime.ColumnEdit = this.rite_DateTime;
            this.colDateTime.FieldName = "DateTime";
            this.colDateTime.Name = "colDateTime";
            this.colDateTime.OptionsColumn.ReadOnly = true;
            this.colDateTime.Visible = true;
            this.colDateTime.VisibleIndex = 8;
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
            // ColRelCode
            // 
            this.ColRelCode.Caption = "供应商号";
            this.ColRelCode.FieldName = "RelCode";
            this.ColRelCode.Name = "ColRelCode";
            this.ColRelCode.Visible = true;
            this.ColRelCode.VisibleIndex = 10;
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
            // ColSheetType
            // 
            this.ColSheetType.Caption = "单据类型";
            this.ColSheetType.FieldName = "SheetType";
            this.ColSheetType.Name = "ColSheetType";
            this.ColSheetType.Visible = true;
            this.ColSheetType.VisibleIndex = 12;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 11;
            // 
            // colCurrentPayable
            // 
            this.colCurrentPayable.Caption = "本期应付";
            this.colCurrentPayable.ColumnEdit = this.rite_Amount;
            this.colCurrentPayable.FieldName = "CurrentPayable";
            this.colCurrentPayable.Name = "colCurrentPayable";
            this.colCurrentPayable.OptionsColumn.ReadOnly = true;
            this.colCurrentPayable.Visible = true;
            this.colCurrentPayable.VisibleIndex = 13;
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
            // colCurrentPayment
            // 
            this.colCurrentPayment.Caption = "本期付款";
            this.colCurrentPayment.ColumnEdit = this.rite_Amount;
            this.colCurrentPayment.FieldName = "CurrentPayment";
            this.colCurrentPayment.Name = "colCurrentPayment";
            this.colCurrentPayment.OptionsColumn.ReadOnly = true;
            this.colCurrentPayment.Visible = true;
            this.colCurrentPayment.VisibleIndex = 14;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "本期余额";
            this.colBalance.ColumnEdit = this.rite_Amount;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 15;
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
            // F020_010_007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PayableReconciliation);
            this.Controls.Add(this.panelControl1);
            this.Name = "F020_010_007";
            this.Size = new System.Drawing.Size(711, 520);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PayableReconciliation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PayableReconciliation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
