namespace MIVETRO.PublicModule.PublicForm
{
    partial class FormGoodsSelect
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsSelect));
            this.gc_Range = new DevExpress.XtraGrid.GridControl();
            this.gv_Range = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRangeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_RangeName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_TypeCode = new P001.M010.RepositoryItemPopupContainerEditTypeBase();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Discount = new P001.M080.RepositoryItemTextEditDecimal();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ce_Stock = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RangeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_Stock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Range
            // 
            this.gc_Range.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Range.EmbeddedNavigator.Name = "";
            this.gc_Range.Location = new System.Drawing.Point(0, 0);
            this.gc_Range.MainView = this.gv_Range;
            this.gc_Range.Name = "gc_Range";
            this.gc_Range.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_RangeName,
            this.pceb_TypeCode,
            this.rite_Discount});
            this.gc_Range.Size = new System.Drawing.Size(615, 349);
            this.gc_Range.TabIndex = 9;
            this.gc_Range.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Range});
            // 
            // gv_Range
            // 
            this.gv_Range.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Range.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Range.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colRangeName,
            this.colTypeCode,
            this.colName});
            this.gv_Range.GridControl = this.gc_Range;
            this.gv_Range.Name = "gv_Range";
            this.gv_Range.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Range.OptionsSelection.InvertSelection = true;
            this.gv_Range.OptionsView.ShowDetailButtons = false;
            this.gv_Range.OptionsView.ShowGroupPanel = false;
            this.gv_Range.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.AllowEdit = false;
            this.colShowOrder.OptionsColumn.AllowSize = false;
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "合计：";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colRangeName
            // 
            this.colRangeName.Caption = "商品范围";
            this.colRangeName.ColumnEdit = this.pceb_RangeName;
            this.colRangeName.FieldName = "RangeName";
            this.colRangeName.Name = "colRangeName";
            this.colRangeName.OptionsColumn.AllowSize = false;
            this.colRangeName.OptionsColumn.FixedWidth = true;
            this.colRangeName.Visible = true;
            this.colRangeName.VisibleIndex = 1;
            this.colRangeName.Width = 166;
            // 
            // pceb_RangeName
            // 
            this.pceb_RangeName.AutoHeight = false;
            this.pceb_RangeName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_RangeName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_RangeName.DataMember = "";
            this.pceb_RangeName.FieldsList = null;
            this.pceb_RangeName.FilterString = "";
            this.pceb_RangeName.InitDataset = null;
            this.pceb_RangeName.IsQuery = false;
            this.pceb_RangeName.Name = "pceb_RangeName";
            this.pceb_RangeName.PopupSizeable = false;
            this.pceb_RangeName.PopupTypeStyle = P001.M010.PopupType.Btn;
            this.pceb_RangeName.Rollback = true;
            this.pceb_RangeName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_RangeName.ShowPopupCloseButton = false;
            this.pceb_RangeName.ShowPopupShadow = false;
            this.pceb_RangeName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_RangeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_RangeName.ValueList")));
            this.pceb_RangeName.WhereString = "";
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "范围对象";
            this.colTypeCode.ColumnEdit = this.pceb_TypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowSize = false;
            this.colTypeCode.OptionsColumn.FixedWidth = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 2;
            this.colTypeCode.Width = 155;
            // 
            // pceb_TypeCode
            // 
            this.pceb_TypeCode.AutoHeight = false;
            this.pceb_TypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_TypeCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_TypeCode.DataMember = "";
            this.pceb_TypeCode.FieldsList = null;
            this.pceb_TypeCode.FilterString = "";
            this.pceb_TypeCode.Name = "pceb_TypeCode";
            this.pceb_TypeCode.PopupSizeable = false;
            this.pceb_TypeCode.Rollback = true;
            this.pceb_TypeCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_TypeCode.ShowPopupCloseButton = false;
            this.pceb_TypeCode.ShowPopupShadow = false;
            this.pceb_TypeCode.SqlFiledName = "";
            this.pceb_TypeCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colName
            // 
            this.colName.Caption = "对象名称";
            this.colName.FieldName = "TypeName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 247;
            // 
            // rite_Discount
            // 
            this.rite_Discount.Appearance.Options.UseTextOptions = true;
            this.rite_Discount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Discount.AutoHeight = false;
            this.rite_Discount.DecimalType = "";
            this.rite_Discount.Dot = -1;
            this.rite_Discount.Mask.EditMask = "f2";
            this.rite_Discount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Discount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Discount.MaskType = "f";
            this.rite_Discount.Name = "rite_Discount";
            this.rite_Discount.Rounding = "A";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ce_Stock);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 349);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(615, 32);
            this.panelControl1.TabIndex = 10;
            this.panelControl1.Text = "panelControl1";
            // 
            // ce_Stock
            // 
            this.ce_Stock.Location = new System.Drawing.Point(102, 10);
            this.ce_Stock.Name = "ce_Stock";
            this.ce_Stock.Properties.Caption = "过滤无库存的商品";
            this.ce_Stock.Size = new System.Drawing.Size(133, 19);
            this.ce_Stock.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(528, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(424, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormGoodsSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 381);
            this.Controls.Add(this.gc_Range);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormGoodsSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品范围选择";
            ((System.ComponentModel.ISupportInitialize)(this.gc_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_RangeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_TypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_Stock.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Range;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Range;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colRangeName;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_RangeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private P001.M010.RepositoryItemPopupContainerEditTypeBase pceb_TypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private P001.M080.RepositoryItemTextEditDecimal rite_Discount;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.CheckEdit ce_Stock;
    }
}
