namespace P100.M010
{
    partial class F010_040_002 : MIVETRO.PublicModule.ModuleControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_002));
            this.gc_SalesGroup = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_SalesGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colSheetNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coSheetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcbe_PosCode = new P001.M010.PopupContainerEditBase();
            this.pcbe_LocName = new P001.M010.PopupContainerEditBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SalesGroup)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SalesGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_SalesGroup
            // 
            this.gc_SalesGroup.ContextMenuStrip = this.cms;
            this.gc_SalesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SalesGroup.EmbeddedNavigator.Name = "";
            this.gc_SalesGroup.Location = new System.Drawing.Point(0, 46);
            this.gc_SalesGroup.MainView = this.gv_SalesGroup;
            this.gc_SalesGroup.Name = "gc_SalesGroup";
            this.gc_SalesGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
            this.gc_SalesGroup.Size = new System.Drawing.Size(1208, 563);
            this.gc_SalesGroup.TabIndex = 9;
            this.gc_SalesGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SalesGroup});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // gv_SalesGroup
            // 
            this.gv_SalesGroup.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SalesGroup.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SalesGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colPosCode,
            this.colPosName,
            this.colSheetDate,
            this.colSheetNumber,
            this.gridColumn2,
            this.gridColumn5,
            this.coSheetAmount,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.gv_SalesGroup.GridControl = this.gc_SalesGroup;
            this.gv_SalesGroup.Name = "gv_SalesGroup";
            this.gv_SalesGroup.OptionsView.ColumnAutoWidth = false;
            this.gv_SalesGroup.OptionsView.ShowGroupPanel = false;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            this.colOrgCode.Width = 90;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            this.colOrgName.Width = 90;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "区域编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            this.colRegionCode.Width = 90;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "区域名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 3;
            this.colRegionName.Width = 90;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "地区编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 4;
            this.colAreaCode.Width = 90;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "地区名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 5;
            this.colAreaName.Width = 90;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            this.colLocCode.Width = 90;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 7;
            this.colLocName.Width = 90;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编号";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 8;
            this.colPosCode.Width = 90;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 9;
            this.colPosName.Width = 90;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "销售日期";
            this.colSheetDate.ColumnEdit = this.rite_DateTime;
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 10;
            this.colSheetDate.Width = 90;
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
            // colSheetNumber
            // 
            this.colSheetNumber.Caption = "单据笔数";
            this.colSheetNumber.ColumnEdit = this.rite_Quantity;
            this.colSheetNumber.FieldName = "SheetNumber";
            this.colSheetNumber.Name = "colSheetNumber";
            this.colSheetNumber.Visible = true;
            this.colSheetNumber.VisibleIndex = 11;
            this.colSheetNumber.Width = 90;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "商品数量";
            this.gridColumn2.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "quantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:N0}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 12;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "客单价";
            this.gridColumn5.DisplayFormat.FormatString = "#,###.00";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "KDJ";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.SummaryItem.DisplayFormat = "{0:N}";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 13;
            // 
            // coSheetAmount
            // 
            this.coSheetAmount.Caption = "销售总金额";
            this.coSheetAmount.ColumnEdit = this.rite_Amount;
            this.coSheetAmount.FieldName = "SheetAmount";
            this.coSheetAmount.Name = "coSheetAmount";
            this.coSheetAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coSheetAmount.Visible = true;
            this.coSheetAmount.VisibleIndex = 14;
            this.coSheetAmount.Width = 90;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "成本额";
            this.gridColumn1.DisplayFormat.FormatString = "#,###.00";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "UnitAmount";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.SummaryItem.DisplayFormat = "{0:N}";
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "毛利额";
            this.gridColumn3.DisplayFormat.FormatString = "#,###.00";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "MLAmount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:N}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 16;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "毛利率";
            this.gridColumn4.DisplayFormat.FormatString = "{0:P}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "MLRate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.SummaryItem.DisplayFormat = "{0:P}";
            this.gridColumn4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 17;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pcbe_PosCode);
            this.panelControl1.Controls.Add(this.pcbe_LocName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1208, 46);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // pcbe_PosCode
            // 
            this.pcbe_PosCode.DataMember = "";
            this.pcbe_PosCode.DataSource = null;
            this.pcbe_PosCode.FieldsList = null;
            this.pcbe_PosCode.FilterString = "";
            this.pcbe_PosCode.InitDataSet = null;
            this.pcbe_PosCode.Location = new System.Drawing.Point(623, 13);
            this.pcbe_PosCode.Name = "pcbe_PosCode";
            this.pcbe_PosCode.NextControl = null;
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.门店查询权限;
            this.pcbe_PosCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_PosCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_PosCode.Properties.PopupSizeable = false;
            this.pcbe_PosCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_PosCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_PosCode.Properties.ShowPopupShadow = false;
            this.pcbe_PosCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_PosCode.Size = new System.Drawing.Size(100, 21);
            this.pcbe_PosCode.TabIndex = 53;
            this.pcbe_PosCode.Tag = "";
            this.pcbe_PosCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_PosCode.ValueList")));
            this.pcbe_PosCode.WhereString = "";
            // 
            // pcbe_LocName
            // 
            this.pcbe_LocName.DataMember = "";
            this.pcbe_LocName.DataSource = null;
            this.pcbe_LocName.FieldsList = null;
            this.pcbe_LocName.FilterString = "";
            this.pcbe_LocName.InitDataSet = null;
            this.pcbe_LocName.Location = new System.Drawing.Point(451, 13);
            this.pcbe_LocName.Name = "pcbe_LocName";
            this.pcbe_LocName.NextControl = null;
            this.pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.地点查询权限;
            this.pcbe_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_LocName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_LocName.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_LocName.Properties.PopupSizeable = false;
            this.pcbe_LocName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_LocName.Properties.ShowPopupCloseButton = false;
            this.pcbe_LocName.Properties.ShowPopupShadow = false;
            this.pcbe_LocName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_LocName.Size = new System.Drawing.Size(100, 21);
            this.pcbe_LocName.TabIndex = 52;
            this.pcbe_LocName.Tag = "";
            this.pcbe_LocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_LocName.ValueList")));
            this.pcbe_LocName.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(557, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "门店编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(385, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "地点名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(213, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(279, 13);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 21);
            this.deEndTime.TabIndex = 47;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(107, 13);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 21);
            this.deStartTime.TabIndex = 46;
            // 
            // F010_040_002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_SalesGroup);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_002";
            this.Size = new System.Drawing.Size(1208, 609);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SalesGroup)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_SalesGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_SalesGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SalesGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetNumber;
        private DevExpress.XtraGrid.Columns.GridColumn coSheetAmount;
        private P001.M010.PopupContainerEditBase pcbe_PosCode;
        private P001.M010.PopupContainerEditBase pcbe_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
