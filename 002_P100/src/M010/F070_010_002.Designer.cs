namespace P100.M010
{
    partial class F070_010_002
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F070_010_002));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pceb_Sto = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Report_PosSaleStat = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_JXCFinance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBeginBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReceiveQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReceiveBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyReturnBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveReceiveQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoveReceiveBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_MoveSendQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_MoveSendAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_MoveSendBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBST_InventoryAdjustQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBST_InventoryAdjustAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBST_InventoryAdjustBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBRT_PosSheetReturnBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleSendQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleSendAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleSendBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleReturnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleReturnAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDT_SaleReturnBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherOutQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherOutAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherOutBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherInQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMT_OtherInBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_PosSaleStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_JXCFinance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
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
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pceb_Sto);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1372, 45);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(187, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(255, 11);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 51;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(79, 11);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 50;
            // 
            // pceb_Sto
            // 
            this.pceb_Sto.DataMember = "";
            this.pceb_Sto.DisplayMember = "";
            this.pceb_Sto.FieldsList = null;
            this.pceb_Sto.FilterString = "";
            this.pceb_Sto.InitDataSet = null;
            this.pceb_Sto.IsQuery = false;
            this.pceb_Sto.Location = new System.Drawing.Point(609, 11);
            this.pceb_Sto.Name = "pceb_Sto";
            this.pceb_Sto.PopupTypeStyle = P001.M010.PopupType.DataSet;
            this.pceb_Sto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Sto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Sto.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Sto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Sto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Sto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Sto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Sto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Sto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Sto.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Sto.Properties.PopupSizeable = false;
            this.pceb_Sto.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Sto.Properties.ShowPopupCloseButton = false;
            this.pceb_Sto.Properties.ShowPopupShadow = false;
            this.pceb_Sto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Sto.Size = new System.Drawing.Size(150, 23);
            this.pceb_Sto.TabIndex = 32;
            this.pceb_Sto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Sto.ValueList")));
            this.pceb_Sto.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(565, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "仓库：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DisplayMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.IsQuery = false;
            this.pceb_Loc.Location = new System.Drawing.Point(407, 11);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.DataSet;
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
            this.pceb_Loc.TabIndex = 32;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(363, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "地点：";
            // 
            // gc_Report_PosSaleStat
            // 
            this.gc_Report_PosSaleStat.ContextMenuStrip = this.cms;
            this.gc_Report_PosSaleStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Report_PosSaleStat.EmbeddedNavigator.Name = "";
            this.gc_Report_PosSaleStat.Location = new System.Drawing.Point(0, 45);
            this.gc_Report_PosSaleStat.MainView = this.gv_Report_JXCFinance;
            this.gc_Report_PosSaleStat.Name = "gc_Report_PosSaleStat";
            this.gc_Report_PosSaleStat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Amount});
            this.gc_Report_PosSaleStat.Size = new System.Drawing.Size(1372, 607);
            this.gc_Report_PosSaleStat.TabIndex = 12;
            this.gc_Report_PosSaleStat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_JXCFinance});
            // 
            // gv_Report_JXCFinance
            // 
            this.gv_Report_JXCFinance.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_JXCFinance.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_JXCFinance.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colAreaCode,
            this.colAreaName,
            this.colRegionCode,
            this.colRegionName,
            this.colLocCode,
            this.colLocName,
            this.colBeginDate,
            this.colEndDate,
            this.colStoCode,
            this.colStoName,
            this.colBeginQuantity,
            this.colBeginAmount,
            this.colBeginBalAmount,
            this.colBuyReceiveQuantity,
            this.colBuyReceiveAmount,
            this.colBuyReceiveBalAmount,
            this.colBuyReturnQuantity,
            this.colBuyReturnAmount,
            this.colBuyReturnBalAmount,
            this.colMoveReceiveQuantity,
            this.colMoveReceiveAmount,
            this.colMoveReceiveBalAmount,
            this.colBMT_MoveSendQuantity,
            this.colBMT_MoveSendAmount,
            this.colBMT_MoveSendBalAmount,
            this.colBST_InventoryAdjustQuantity,
            this.colBST_InventoryAdjustAmount,
            this.colBST_InventoryAdjustBalAmount,
            this.colBRT_PosSheetQuantity,
            this.colBRT_PosSheetAmount,
            this.colBRT_PosSheetBalAmount,
            this.colBRT_PosSheetReturnQuantity,
            this.colBRT_PosSheetReturnAmount,
            this.colBRT_PosSheetReturnBalAmount,
            this.colBDT_SaleSendQuantity,
            this.colBDT_SaleSendAmount,
            this.colBDT_SaleSendBalAmount,
            this.colBDT_SaleReturnQuantity,
            this.colBDT_SaleReturnAmount,
            this.colBDT_SaleReturnBalAmount,
            this.colBMT_OtherOutQuantity,
            this.colBMT_OtherOutAmount,
            this.colBMT_OtherOutBalAmount,
            this.colBMT_OtherInQuantity,
            this.colBMT_OtherInAmount,
            this.colBMT_OtherInBalAmount,
            this.colEndQuantity,
            this.colEndAmount,
            this.colEndBalAmount});
            this.gv_Report_JXCFinance.GridControl = this.gc_Report_PosSaleStat;
            this.gv_Report_JXCFinance.IndicatorWidth = 30;
            this.gv_Report_JXCFinance.Name = "gv_Report_JXCFinance";
            this.gv_Report_JXCFinance.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_JXCFinance.OptionsView.ShowGroupPanel = false;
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
            // colAreaCode
            // 
            this.colAreaCode.Caption = "区域编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 2;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "区域名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 3;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "地区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 4;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "地区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 5;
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
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 8;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 9;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 10;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 11;
            // 
            // colBeginQuantity
            // 
            this.colBeginQuantity.Caption = "期初数量";
            this.colBeginQuantity.ColumnEdit = this.rite_Quantity;
            this.colBeginQuantity.FieldName = "BeginQuantity";
            this.colBeginQuantity.Name = "colBeginQuantity";
            this.colBeginQuantity.OptionsColumn.ReadOnly = true;
            this.colBeginQuantity.Visible = true;
            this.colBeginQuantity.VisibleIndex = 12;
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
            // colBeginAmount
            // 
            this.colBeginAmount.Caption = "期初零售金额";
            this.colBeginAmount.ColumnEdit = this.rite_Amount;
            this.colBeginAmount.FieldName = "BeginAmount";
            this.colBeginAmount.Name = "colBeginAmount";
            this.colBeginAmount.OptionsColumn.ReadOnly = true;
            this.colBeginAmount.Visible = true;
            this.colBeginAmount.VisibleIndex = 13;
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
            // colBeginBalAmount
            // 
            this.colBeginBalAmount.Caption = "期初成本金额";
            this.colBeginBalAmount.ColumnEdit = this.rite_Amount;
            this.colBeginBalAmount.FieldName = "BeginBalAmount";
            this.colBeginBalAmount.Name = "colBeginBalAmount";
            this.colBeginBalAmount.OptionsColumn.ReadOnly = true;
            this.colBeginBalAmount.Visible = true;
            this.colBeginBalAmount.VisibleIndex = 14;
            // 
            // colBuyReceiveQuantity
            // 
            this.colBuyReceiveQuantity.Caption = "采购入库数量";
            this.colBuyReceiveQuantity.ColumnEdit = this.rite_Quantity;
            this.colBuyReceiveQuantity.FieldName = "BuyReceiveQuantity";
            this.colBuyReceiveQuantity.Name = "colBuyReceiveQuantity";
            this.colBuyReceiveQuantity.OptionsColumn.ReadOnly = true;
            this.colBuyReceiveQuantity.Visible = true;
            this.colBuyReceiveQuantity.VisibleIndex = 15;
            // 
            // colBuyReceiveAmount
            // 
            this.colBuyReceiveAmount.Caption = "采购入库零售金额";
            this.colBuyReceiveAmount.ColumnEdit = this.rite_Amount;
            this.colBuyReceiveAmount.FieldName = "BuyReceiveAmount";
            this.colBuyReceiveAmount.Name = "colBuyReceiveAmount";
            this.colBuyReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colBuyReceiveAmount.Visible = true;
            this.colBuyReceiveAmount.VisibleIndex = 16;
            // 
            // colBuyReceiveBalAmount
            // 
            this.colBuyReceiveBalAmount.Caption = "采购入库成本金额";
            this.colBuyReceiveBalAmount.ColumnEdit = this.rite_Amount;
            this.colBuyReceiveBalAmount.FieldName = "BuyReceiveBalAmount";
            this.colBuyReceiveBalAmount.Name = "colBuyReceiveBalAmount";
            this.colBuyReceiveBalAmount.OptionsColumn.ReadOnly = true;
            this.colBuyReceiveBalAmount.Visible = true;
            this.colBuyReceiveBalAmount.VisibleIndex = 17;
            // 
            // colBuyReturnQuantity
            // 
            this.colBuyReturnQuantity.Caption = "采购退货数量";
            this.colBuyReturnQuantity.ColumnEdit = this.rite_Quantity;
            this.colBuyReturnQuantity.FieldName = "BuyReturnQuantity";
            this.colBuyReturnQuantity.Name = "colBuyReturnQuantity";
            this.colBuyReturnQuantity.OptionsColumn.ReadOnly = true;
            this.colBuyReturnQuantity.Visible = true;
            this.colBuyReturnQuantity.VisibleIndex = 18;
            // 
            // colBuyReturnAmount
            // 
            this.colBuyReturnAmount.Caption = "采购退货零售金额";
            this.colBuyReturnAmount.ColumnEdit = this.rite_Amount;
            this.colBuyReturnAmount.FieldName = "BuyReturnAmount";
            this.colBuyReturnAmount.Name = "colBuyReturnAmount";
            this.colBuyReturnAmount.OptionsColumn.ReadOnly = true;
            this.colBuyReturnAmount.Visible = true;
            this.colBuyReturnAmount.VisibleIndex = 19;
            // 
            // colBuyReturnBalAmount
            // 
            this.colBuyReturnBalAmount.Caption = "采购退货成本金额";
            this.colBuyReturnBalAmount.ColumnEdit = this.rite_Amount;
            this.colBuyReturnBalAmount.FieldName = "BuyReturnBalAmount";
            this.colBuyReturnBalAmount.Name = "colBuyReturnBalAmount";
            this.colBuyReturnBalAmount.OptionsColumn.ReadOnly = true;
            this.colBuyReturnBalAmount.Visible = true;
            this.colBuyReturnBalAmount.VisibleIndex = 20;
            // 
            // colMoveReceiveQuantity
            // 
            this.colMoveReceiveQuantity.Caption = "调拨入库数量";
            this.colMoveReceiveQuantity.ColumnEdit = this.rite_Quantity;
            this.colMoveReceiveQuantity.FieldName = "MoveReceiveQuantity";
            this.colMoveReceiveQuantity.Name = "colMoveReceiveQuantity";
            this.colMoveReceiveQuantity.OptionsColumn.ReadOnly = true;
            this.colMoveReceiveQuantity.Visible = true;
            this.colMoveReceiveQuantity.VisibleIndex = 21;
            // 
            // colMoveReceiveAmount
            // 
            this.colMoveReceiveAmount.Caption = "调拨入库零售金额";
            this.colMoveReceiveAmount.ColumnEdit = this.rite_Amount;
            this.colMoveReceiveAmount.FieldName = "MoveReceiveAmount";
            this.colMoveReceiveAmount.Name = "colMoveReceiveAmount";
            this.colMoveReceiveAmount.OptionsColumn.ReadOnly = true;
            this.colMoveReceiveAmount.Visible = true;
            this.colMoveReceiveAmount.VisibleIndex = 22;
            // 
            // colMoveReceiveBalAmount
            // 
            this.colMoveReceiveBalAmount.Caption = "调拨入库成本金额";
            this.colMoveReceiveBalAmount.ColumnEdit = this.rite_Amount;
            this.colMoveReceiveBalAmount.FieldName = "MoveReceiveBalAmount";
            this.colMoveReceiveBalAmount.Name = "colMoveReceiveBalAmount";
            this.colMoveReceiveBalAmount.OptionsColumn.ReadOnly = true;
            this.colMoveReceiveBalAmount.Visible = true;
            this.colMoveReceiveBalAmount.VisibleIndex = 23;
            // 
            // colBMT_MoveSendQuantity
            // 
            this.colBMT_MoveSendQuantity.Caption = "调拨出库数量";
            this.colBMT_MoveSendQuantity.ColumnEdit = this.rite_Quantity;
            this.colBMT_MoveSendQuantity.FieldName = "BMT_MoveSendQuantity";
            this.colBMT_MoveSendQuantity.Name = "colBMT_MoveSendQuantity";
            this.colBMT_MoveSendQuantity.OptionsColumn.ReadOnly = true;
            this.colBMT_MoveSendQuantity.Visible = true;
            this.colBMT_MoveSendQuantity.VisibleIndex = 24;
            // 
            // colBMT_MoveSendAmount
            // 
            this.colBMT_MoveSendAmount.Caption = "调拨出库零售金额";
            this.colBMT_MoveSendAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_MoveSendAmount.FieldName = "BMT_MoveSendAmount";
            this.colBMT_MoveSendAmount.Name = "colBMT_MoveSendAmount";
            this.colBMT_MoveSendAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_MoveSendAmount.Visible = true;
            this.colBMT_MoveSendAmount.VisibleIndex = 25;
            // 
            // colBMT_MoveSendBalAmount
            // 
            this.colBMT_MoveSendBalAmount.Caption = "调拨出库成本金额";
            this.colBMT_MoveSendBalAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_MoveSendBalAmount.FieldName = "BMT_MoveSendBalAmount";
            this.colBMT_MoveSendBalAmount.Name = "colBMT_MoveSendBalAmount";
            this.colBMT_MoveSendBalAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_MoveSendBalAmount.Visible = true;
            this.colBMT_MoveSendBalAmount.VisibleIndex = 26;
            // 
            // colBST_InventoryAdjustQuantity
            // 
            this.colBST_InventoryAdjustQuantity.Caption = "盘点调整数量";
            this.colBST_InventoryAdjustQuantity.ColumnEdit = this.rite_Quantity;
            this.colBST_InventoryAdjustQuantity.FieldName = "BST_InventoryAdjustQuantity";
            this.colBST_InventoryAdjustQuantity.Name = "colBST_InventoryAdjustQuantity";
            this.colBST_InventoryAdjustQuantity.OptionsColumn.ReadOnly = true;
            this.colBST_InventoryAdjustQuantity.Visible = true;
            this.colBST_InventoryAdjustQuantity.VisibleIndex = 27;
            // 
            // colBST_InventoryAdjustAmount
            // 
            this.colBST_InventoryAdjustAmount.Caption = "盘点调整零售金额";
            this.colBST_InventoryAdjustAmount.ColumnEdit = this.rite_Amount;
            this.colBST_InventoryAdjustAmount.FieldName = "BST_InventoryAdjustAmount";
            this.colBST_InventoryAdjustAmount.Name = "colBST_InventoryAdjustAmount";
            this.colBST_InventoryAdjustAmount.OptionsColumn.ReadOnly = true;
            this.colBST_InventoryAdjustAmount.Visible = true;
            this.colBST_InventoryAdjustAmount.VisibleIndex = 28;
            // 
            // colBST_InventoryAdjustBalAmount
            // 
            this.colBST_InventoryAdjustBalAmount.Caption = "盘点调整成本金额";
            this.colBST_InventoryAdjustBalAmount.ColumnEdit = this.rite_Amount;
            this.colBST_InventoryAdjustBalAmount.FieldName = "BST_InventoryAdjustBalAmount";
            this.colBST_InventoryAdjustBalAmount.Name = "colBST_InventoryAdjustBalAmount";
            this.colBST_InventoryAdjustBalAmount.OptionsColumn.ReadOnly = true;
            this.colBST_InventoryAdjustBalAmount.Visible = true;
            this.colBST_InventoryAdjustBalAmount.VisibleIndex = 29;
            // 
            // colBRT_PosSheetQuantity
            // 
            this.colBRT_PosSheetQuantity.Caption = "零售销售数量";
            this.colBRT_PosSheetQuantity.ColumnEdit = this.rite_Quantity;
            this.colBRT_PosSheetQuantity.FieldName = "BRT_PosSheetQuantity";
            this.colBRT_PosSheetQuantity.Name = "colBRT_PosSheetQuantity";
            this.colBRT_PosSheetQuantity.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetQuantity.Visible = true;
            this.colBRT_PosSheetQuantity.VisibleIndex = 30;
            // 
            // colBRT_PosSheetAmount
            // 
            this.colBRT_PosSheetAmount.Caption = "零售销售零售金额";
            this.colBRT_PosSheetAmount.ColumnEdit = this.rite_Amount;
            this.colBRT_PosSheetAmount.FieldName = "BRT_PosSheetAmount";
            this.colBRT_PosSheetAmount.Name = "colBRT_PosSheetAmount";
            this.colBRT_PosSheetAmount.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetAmount.Visible = true;
            this.colBRT_PosSheetAmount.VisibleIndex = 31;
            // 
            // colBRT_PosSheetBalAmount
            // 
            this.colBRT_PosSheetBalAmount.Caption = "零售销售成本金额";
            this.colBRT_PosSheetBalAmount.ColumnEdit = this.rite_Amount;
            this.colBRT_PosSheetBalAmount.FieldName = "BRT_PosSheetBalAmount";
            this.colBRT_PosSheetBalAmount.Name = "colBRT_PosSheetBalAmount";
            this.colBRT_PosSheetBalAmount.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetBalAmount.Visible = true;
            this.colBRT_PosSheetBalAmount.VisibleIndex = 32;
            // 
            // colBRT_PosSheetReturnQuantity
            // 
            this.colBRT_PosSheetReturnQuantity.Caption = "零售退货数量";
            this.colBRT_PosSheetReturnQuantity.ColumnEdit = this.rite_Quantity;
            this.colBRT_PosSheetReturnQuantity.FieldName = "BRT_PosSheetReturnQuantity";
            this.colBRT_PosSheetReturnQuantity.Name = "colBRT_PosSheetReturnQuantity";
            this.colBRT_PosSheetReturnQuantity.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetReturnQuantity.Visible = true;
            this.colBRT_PosSheetReturnQuantity.VisibleIndex = 33;
            // 
            // colBRT_PosSheetReturnAmount
            // 
            this.colBRT_PosSheetReturnAmount.Caption = "零售退货零售金额";
            this.colBRT_PosSheetReturnAmount.ColumnEdit = this.rite_Amount;
            this.colBRT_PosSheetReturnAmount.FieldName = "BRT_PosSheetReturnAmount";
            this.colBRT_PosSheetReturnAmount.Name = "colBRT_PosSheetReturnAmount";
            this.colBRT_PosSheetReturnAmount.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetReturnAmount.Visible = true;
            this.colBRT_PosSheetReturnAmount.VisibleIndex = 34;
            // 
            // colBRT_PosSheetReturnBalAmount
            // 
            this.colBRT_PosSheetReturnBalAmount.Caption = "零售退货成本金额";
            this.colBRT_PosSheetReturnBalAmount.ColumnEdit = this.rite_Amount;
            this.colBRT_PosSheetReturnBalAmount.FieldName = "BRT_PosSheetReturnBalAmount";
            this.colBRT_PosSheetReturnBalAmount.Name = "colBRT_PosSheetReturnBalAmount";
            this.colBRT_PosSheetReturnBalAmount.OptionsColumn.ReadOnly = true;
            this.colBRT_PosSheetReturnBalAmount.Visible = true;
            this.colBRT_PosSheetReturnBalAmount.VisibleIndex = 35;
            // 
            // colBDT_SaleSendQuantity
            // 
            this.colBDT_SaleSendQuantity.Caption = "批发销售数量";
            this.colBDT_SaleSendQuantity.ColumnEdit = this.rite_Quantity;
            this.colBDT_SaleSendQuantity.FieldName = "BDT_SaleSendQuantity";
            this.colBDT_SaleSendQuantity.Name = "colBDT_SaleSendQuantity";
            this.colBDT_SaleSendQuantity.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleSendQuantity.Visible = true;
            this.colBDT_SaleSendQuantity.VisibleIndex = 36;
            // 
            // colBDT_SaleSendAmount
            // 
            this.colBDT_SaleSendAmount.Caption = "批发销售零售金额";
            this.colBDT_SaleSendAmount.ColumnEdit = this.rite_Amount;
            this.colBDT_SaleSendAmount.FieldName = "BDT_SaleSendAmount";
            this.colBDT_SaleSendAmount.Name = "colBDT_SaleSendAmount";
            this.colBDT_SaleSendAmount.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleSendAmount.Visible = true;
            this.colBDT_SaleSendAmount.VisibleIndex = 37;
            // 
            // colBDT_SaleSendBalAmount
            // 
            this.colBDT_SaleSendBalAmount.Caption = "批发销售成本金额";
            this.colBDT_SaleSendBalAmount.ColumnEdit = this.rite_Amount;
            this.colBDT_SaleSendBalAmount.FieldName = "BDT_SaleSendBalAmount";
            this.colBDT_SaleSendBalAmount.Name = "colBDT_SaleSendBalAmount";
            this.colBDT_SaleSendBalAmount.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleSendBalAmount.Visible = true;
            this.colBDT_SaleSendBalAmount.VisibleIndex = 38;
            // 
            // colBDT_SaleReturnQuantity
            // 
            this.colBDT_SaleReturnQuantity.Caption = "批发销售退货数量";
            this.colBDT_SaleReturnQuantity.ColumnEdit = this.rite_Quantity;
            this.colBDT_SaleReturnQuantity.FieldName = "BDT_SaleReturnQuantity";
            this.colBDT_SaleReturnQuantity.Name = "colBDT_SaleReturnQuantity";
            this.colBDT_SaleReturnQuantity.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleReturnQuantity.Visible = true;
            this.colBDT_SaleReturnQuantity.VisibleIndex = 39;
            // 
            // colBDT_SaleReturnAmount
            // 
            this.colBDT_SaleReturnAmount.Caption = "批发销售退货零售金额";
            this.colBDT_SaleReturnAmount.ColumnEdit = this.rite_Amount;
            this.colBDT_SaleReturnAmount.FieldName = "BDT_SaleReturnAmount";
            this.colBDT_SaleReturnAmount.Name = "colBDT_SaleReturnAmount";
            this.colBDT_SaleReturnAmount.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleReturnAmount.Visible = true;
            this.colBDT_SaleReturnAmount.VisibleIndex = 40;
            // 
            // colBDT_SaleReturnBalAmount
            // 
            this.colBDT_SaleReturnBalAmount.Caption = "批发销售退货成本金额";
            this.colBDT_SaleReturnBalAmount.ColumnEdit = this.rite_Amount;
            this.colBDT_SaleReturnBalAmount.FieldName = "BDT_SaleReturnBalAmount";
            this.colBDT_SaleReturnBalAmount.Name = "colBDT_SaleReturnBalAmount";
            this.colBDT_SaleReturnBalAmount.OptionsColumn.ReadOnly = true;
            this.colBDT_SaleReturnBalAmount.Visible = true;
            this.colBDT_SaleReturnBalAmount.VisibleIndex = 41;
            // 
            // colBMT_OtherOutQuantity
            // 
            this.colBMT_OtherOutQuantity.Caption = "其他出库数量";
            this.colBMT_OtherOutQuantity.ColumnEdit = this.rite_Quantity;
            this.colBMT_OtherOutQuantity.FieldName = "BMT_OtherOutQuantity";
            this.colBMT_OtherOutQuantity.Name = "colBMT_OtherOutQuantity";
            this.colBMT_OtherOutQuantity.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherOutQuantity.Visible = true;
            this.colBMT_OtherOutQuantity.VisibleIndex = 42;
            // 
            // colBMT_OtherOutAmount
            // 
            this.colBMT_OtherOutAmount.Caption = "其他出库零售金额";
            this.colBMT_OtherOutAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_OtherOutAmount.FieldName = "BMT_OtherOutAmount";
            this.colBMT_OtherOutAmount.Name = "colBMT_OtherOutAmount";
            this.colBMT_OtherOutAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherOutAmount.Visible = true;
            this.colBMT_OtherOutAmount.VisibleIndex = 43;
            // 
            // colBMT_OtherOutBalAmount
            // 
            this.colBMT_OtherOutBalAmount.Caption = "其他出库零售成本额";
            this.colBMT_OtherOutBalAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_OtherOutBalAmount.FieldName = "BMT_OtherOutBalAmount";
            this.colBMT_OtherOutBalAmount.Name = "colBMT_OtherOutBalAmount";
            this.colBMT_OtherOutBalAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherOutBalAmount.Visible = true;
            this.colBMT_OtherOutBalAmount.VisibleIndex = 44;
            // 
            // colBMT_OtherInQuantity
            // 
            this.colBMT_OtherInQuantity.Caption = "其他入库数量";
            this.colBMT_OtherInQuantity.ColumnEdit = this.rite_Quantity;
            this.colBMT_OtherInQuantity.FieldName = "BMT_OtherInQuantity";
            this.colBMT_OtherInQuantity.Name = "colBMT_OtherInQuantity";
            this.colBMT_OtherInQuantity.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherInQuantity.Visible = true;
            this.colBMT_OtherInQuantity.VisibleIndex = 45;
            // 
            // colBMT_OtherInAmount
            // 
            this.colBMT_OtherInAmount.Caption = "其他入库零售金额";
            this.colBMT_OtherInAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_OtherInAmount.FieldName = "BMT_OtherInAmount";
            this.colBMT_OtherInAmount.Name = "colBMT_OtherInAmount";
            this.colBMT_OtherInAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherInAmount.Visible = true;
            this.colBMT_OtherInAmount.VisibleIndex = 46;
            // 
            // colBMT_OtherInBalAmount
            // 
            this.colBMT_OtherInBalAmount.Caption = "其他入库零售成本额";
            this.colBMT_OtherInBalAmount.ColumnEdit = this.rite_Amount;
            this.colBMT_OtherInBalAmount.FieldName = "BMT_OtherInBalAmount";
            this.colBMT_OtherInBalAmount.Name = "colBMT_OtherInBalAmount";
            this.colBMT_OtherInBalAmount.OptionsColumn.ReadOnly = true;
            this.colBMT_OtherInBalAmount.Visible = true;
            this.colBMT_OtherInBalAmount.VisibleIndex = 47;
            // 
            // colEndQuantity
            // 
            this.colEndQuantity.Caption = "期末库存数量";
            this.colEndQuantity.ColumnEdit = this.rite_Quantity;
            this.colEndQuantity.FieldName = "EndQuantity";
            this.colEndQuantity.Name = "colEndQuantity";
            this.colEndQuantity.OptionsColumn.ReadOnly = true;
            this.colEndQuantity.Visible = true;
            this.colEndQuantity.VisibleIndex = 48;
            // 
            // colEndAmount
            // 
            this.colEndAmount.Caption = "期末库存零售金额";
            this.colEndAmount.ColumnEdit = this.rite_Amount;
            this.colEndAmount.FieldName = "EndAmount";
            this.colEndAmount.Name = "colEndAmount";
            this.colEndAmount.OptionsColumn.ReadOnly = true;
            this.colEndAmount.Visible = true;
            this.colEndAmount.VisibleIndex = 49;
            // 
            // colEndBalAmount
            // 
            this.colEndBalAmount.Caption = "期末库存零售成本额";
            this.colEndBalAmount.ColumnEdit = this.rite_Amount;
            this.colEndBalAmount.FieldName = "EndBalAmount";
            this.colEndBalAmount.Name = "colEndBalAmount";
            this.colEndBalAmount.OptionsColumn.ReadOnly = true;
            this.colEndBalAmount.Visible = true;
            this.colEndBalAmount.VisibleIndex = 50;
            // 
            // F070_010_002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Report_PosSaleStat);
            this.Controls.Add(this.panelControl1);
            this.Name = "F070_010_002";
            this.Size = new System.Drawing.Size(1372, 652);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_PosSaleStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_JXCFinance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_Sto;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private DevExpress.XtraGrid.GridControl gc_Report_PosSaleStat;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_JXCFinance;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReceiveQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReceiveBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyReturnBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveReceiveQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMoveReceiveBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_MoveSendQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_MoveSendAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_MoveSendBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBST_InventoryAdjustQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBST_InventoryAdjustAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBST_InventoryAdjustBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBRT_PosSheetReturnBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleSendQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleSendAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleSendBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleReturnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleReturnAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBDT_SaleReturnBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherOutQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherOutAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherOutBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherInQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherInAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBMT_OtherInBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEndQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colEndAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEndBalAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
    }
}
