namespace P100.M010
{
	partial class F020_010_002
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
			this.gc_ReceivableReconciliation = new DevExpress.XtraGrid.GridControl();
			this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gv_ReceivableReconciliation = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			this.colCurrentReceivable = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
			this.colCurrentWithdraw = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
			this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.deEndTime = new DevExpress.XtraEditors.DateEdit();
			this.deStartTime = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.gc_ReceivableReconciliation)).BeginInit();
			this.cms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gv_ReceivableReconciliation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gc_ReceivableReconciliation
			// 
			this.gc_ReceivableReconciliation.ContextMenuStrip = this.cms;
			this.gc_ReceivableReconciliation.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// gc_ReceivableReconciliation.EmbeddedNavigator
			// 
			this.gc_ReceivableReconciliation.EmbeddedNavigator.Name = "";
			this.gc_ReceivableReconciliation.Location = new System.Drawing.Point(0, 46);
			this.gc_ReceivableReconciliation.MainView = this.gv_ReceivableReconciliation;
			this.gc_ReceivableReconciliation.Name = "gc_ReceivableReconciliation";
			this.gc_ReceivableReconciliation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime});
			this.gc_ReceivableReconciliation.Size = new System.Drawing.Size(1040, 635);
			this.gc_ReceivableReconciliation.TabIndex = 9;
			this.gc_ReceivableReconciliation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ReceivableReconciliation});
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
			// gv_ReceivableReconciliation
			// 
			this.gv_ReceivableReconciliation.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_ReceivableReconciliation.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_ReceivableReconciliation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colCurrentReceivable,
            this.colCurrentWithdraw,
            this.colBalance});
			this.gv_ReceivableReconciliation.GridControl = this.gc_ReceivableReconciliation;
			this.gv_ReceivableReconciliation.Name = "gv_ReceivableReconciliation";
			this.gv_ReceivableReconciliation.OptionsView.ColumnAutoWidth = false;
			this.gv_ReceivableReconciliation.OptionsView.ShowGroupPanel = false;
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
			this.ColRelCode.Caption = "客户编号";
			this.ColRelCode.FieldName = "RelCode";
			this.ColRelCode.Name = "ColRelCode";
			this.ColRelCode.Visible = true;
			this.ColRelCode.VisibleIndex = 9;
			// 
			// colRelName
			// 
			this.colRelName.Caption = "客户名称";
			this.colRelName.FieldName = "RelName";
			this.colRelName.Name = "colRelName";
			this.colRelName.OptionsColumn.ReadOnly = true;
			this.colRelName.Visible = true;
			this.colRelName.VisibleIndex = 10;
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
			// colCurrentReceivable
			// 
			this.colCurrentReceivable.Caption = "本期应收";
			this.colCurrentReceivable.ColumnEdit = this.rite_Amount;
			this.colCurrentReceivable.FieldName = "CurrentReceivable";
			this.colCurrentReceivable.Name = "colCurrentReceivable";
			this.colCurrentReceivable.OptionsColumn.ReadOnly = true;
			this.colCurrentReceivable.Visible = true;
			this.colCurrentReceivable.VisibleIndex = 13;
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
			// colCurrentWithdraw
			// 
			this.colCurrentWithdraw.Caption = "本期收回";
			this.colCurrentWithdraw.ColumnEdit = this.rite_Amount;
			this.colCurrentWithdraw.FieldName = "CurrentWithdraw";
			this.colCurrentWithdraw.Name = "colCurrentWithdraw";
			this.colCurrentWithdraw.OptionsColumn.ReadOnly = true;
			this.colCurrentWithdraw.Visible = true;
			this.colCurrentWithdraw.VisibleIndex = 14;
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
			this.labelControl1.Location = new System.Drawing.Point(27, 23);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 36;
			this.labelControl1.Text = "统计日期：";
			// 
			// deEndTime
			// 
			this.deEndTime.EditValue = null;
			this.deEndTime.Location = new System.Drawing.Point(199, 19);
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
			this.deStartTime.Location = new System.Drawing.Point(93, 19);
			this.deStartTime.Name = "deStartTime";
			this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deStartTime.Size = new System.Drawing.Size(100, 21);
			this.deStartTime.TabIndex = 34;
			this.deStartTime.Tag = "StartAccDate";
			// 
			// F020_010_002
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gc_ReceivableReconciliation);
			this.Controls.Add(this.panelControl1);
			this.Name = "F020_010_002";
			this.Size = new System.Drawing.Size(1040, 681);
			((System.ComponentModel.ISupportInitialize)(this.gc_ReceivableReconciliation)).EndInit();
			this.cms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gv_ReceivableReconciliation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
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
