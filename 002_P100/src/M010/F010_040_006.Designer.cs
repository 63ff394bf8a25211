namespace P100.M010
{
    partial class F010_040_006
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

        #region USERCONTROL GENERATED CODE

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_006));
            this.gc_PosGatherInfo = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_PosGatherInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colGatherDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colProjectCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcbe_PosCode = new P001.M010.PopupContainerEditSearchBase();
            this.pcbe_LocName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGatherInfo)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGatherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_PosGatherInfo
            // 
            this.gc_PosGatherInfo.ContextMenuStrip = this.cms;
            this.gc_PosGatherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PosGatherInfo.EmbeddedNavigator.Name = "";
            this.gc_PosGatherInfo.Location = new System.Drawing.Point(0, 46);
            this.gc_PosGatherInfo.MainView = this.gv_PosGatherInfo;
            this.gc_PosGatherInfo.Name = "gc_PosGatherInfo";
            this.gc_PosGatherInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_DateTime});
            this.gc_PosGatherInfo.Size = new System.Drawing.Size(1350, 520);
            this.gc_PosGatherInfo.TabIndex = 5;
            this.gc_PosGatherInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosGatherInfo});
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
            // gv_PosGatherInfo
            // 
            this.gv_PosGatherInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosGatherInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_PosGatherInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colGatherDate,
            this.colProjectCode,
            this.colProjectName,
            this.colProjectContent,
            this.colRemark});
            this.gv_PosGatherInfo.GridControl = this.gc_PosGatherInfo;
            this.gv_PosGatherInfo.IndicatorWidth = 30;
            this.gv_PosGatherInfo.Name = "gv_PosGatherInfo";
            this.gv_PosGatherInfo.OptionsView.ColumnAutoWidth = false;
            this.gv_PosGatherInfo.OptionsView.ShowGroupPanel = false;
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
            this.colRegionCode.Caption = "区域编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "区域名称";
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
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 8;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 9;
            // 
            // colGatherDate
            // 
            this.colGatherDate.Caption = "收集日期";
            this.colGatherDate.ColumnEdit = this.rite_DateTime;
            this.colGatherDate.FieldName = "GatherDate";
            this.colGatherDate.Name = "colGatherDate";
            this.colGatherDate.OptionsColumn.ReadOnly = true;
            this.colGatherDate.Visible = true;
            this.colGatherDate.VisibleIndex = 10;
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
            // colProjectCode
            // 
            this.colProjectCode.Caption = "项目代码";
            this.colProjectCode.FieldName = "ProjectCode";
            this.colProjectCode.Name = "colProjectCode";
            this.colProjectCode.OptionsColumn.ReadOnly = true;
            this.colProjectCode.Visible = true;
            this.colProjectCode.VisibleIndex = 11;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "项目名称";
            this.colProjectName.FieldName = "ProjectName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.OptionsColumn.ReadOnly = true;
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 12;
            // 
            // colProjectContent
            // 
            this.colProjectContent.Caption = "项目内容";
            this.colProjectContent.FieldName = "ProjectContent";
            this.colProjectContent.Name = "colProjectContent";
            this.colProjectContent.OptionsColumn.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 13;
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
            this.panelControl1.Size = new System.Drawing.Size(1350, 46);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // pcbe_PosCode
            // 
            this.pcbe_PosCode.DataMember = "";
            this.pcbe_PosCode.DisplayMember = "";
            this.pcbe_PosCode.FieldsList = null;
            this.pcbe_PosCode.FilterString = "";
            this.pcbe_PosCode.InitDataSet = null;
            this.pcbe_PosCode.IsQuery = false;
            this.pcbe_PosCode.Location = new System.Drawing.Point(687, 16);
            this.pcbe_PosCode.Name = "pcbe_PosCode";
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.PopupStyle;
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
            this.pcbe_PosCode.Size = new System.Drawing.Size(154, 23);
            this.pcbe_PosCode.TabIndex = 86;
            this.pcbe_PosCode.Tag = "";
            this.pcbe_PosCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_PosCode.ValueList")));
            this.pcbe_PosCode.WhereString = "";
            // 
            // pcbe_LocName
            // 
            this.pcbe_LocName.DataMember = "";
            this.pcbe_LocName.DisplayMember = "";
            this.pcbe_LocName.FieldsList = null;
            this.pcbe_LocName.FilterString = "";
            this.pcbe_LocName.InitDataSet = null;
            this.pcbe_LocName.IsQuery = false;
            this.pcbe_LocName.Location = new System.Drawing.Point(446, 16);
            this.pcbe_LocName.Name = "pcbe_LocName";
            this.pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.PopupStyle;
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
            this.pcbe_LocName.Size = new System.Drawing.Size(155, 23);
            this.pcbe_LocName.TabIndex = 85;
            this.pcbe_LocName.Tag = "";
            this.pcbe_LocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_LocName.ValueList")));
            this.pcbe_LocName.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(614, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "门店编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(373, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 83;
            this.labelControl3.Text = "地点名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 82;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 81;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(265, 16);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 80;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(93, 16);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 79;
            // 
            // F010_040_006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PosGatherInfo);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_006";
            this.Size = new System.Drawing.Size(1350, 566);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGatherInfo)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGatherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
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

        private DevExpress.XtraGrid.GridControl gc_PosGatherInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosGatherInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colGatherDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectContent;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private P001.M010.PopupContainerEditSearchBase pcbe_PosCode;
        private P001.M010.PopupContainerEditSearchBase pcbe_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
