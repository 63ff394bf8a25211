namespace P100.M025
{
    partial class F005
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcField = new DevExpress.XtraGrid.GridControl();
            this.gvField = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcField
            // 
            this.gcField.Location = new System.Drawing.Point(12, 12);
            this.gcField.MainView = this.gvField;
            this.gcField.Name = "gcField";
            this.gcField.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1});
            this.gcField.Size = new System.Drawing.Size(520, 320);
            this.gcField.TabIndex = 0;
            this.gcField.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvField});
            // 
            // gvField
            // 
            this.gvField.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldName,
            this.colIsVisible,
            this.colWidth,
            this.colShowOrder,
            this.colDisplayFormat,
            this.colSummaryType});
            this.gvField.GridControl = this.gcField;
            this.gvField.Name = "gvField";
            this.gvField.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "字段名";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 120;
            // 
            // colIsVisible
            // 
            this.colIsVisible.Caption = "显示";
            this.colIsVisible.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsVisible.FieldName = "IsVisible";
            this.colIsVisible.Name = "colIsVisible";
            this.colIsVisible.Visible = true;
            this.colIsVisible.VisibleIndex = 1;
            this.colIsVisible.Width = 50;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "列宽";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 2;
            this.colWidth.Width = 60;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "顺序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 3;
            this.colShowOrder.Width = 60;
            // 
            // colDisplayFormat
            // 
            this.colDisplayFormat.Caption = "显示格式";
            this.colDisplayFormat.FieldName = "DisplayFormat";
            this.colDisplayFormat.Name = "colDisplayFormat";
            this.colDisplayFormat.Visible = true;
            this.colDisplayFormat.VisibleIndex = 4;
            this.colDisplayFormat.Width = 90;
            // 
            // colSummaryType
            // 
            this.colSummaryType.Caption = "汇总方式";
            this.colSummaryType.ColumnEdit = this.repositoryItemComboBox1;
            this.colSummaryType.FieldName = "SummaryType";
            this.colSummaryType.Name = "colSummaryType";
            this.colSummaryType.Visible = true;
            this.colSummaryType.VisibleIndex = 5;
            this.colSummaryType.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "",
            "Sum",
            "Count",
            "Average",
            "Max",
            "Min"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(295, 342);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSaveStyle
            // 
            this.btnSaveStyle.Location = new System.Drawing.Point(376, 342);
            this.btnSaveStyle.Name = "btnSaveStyle";
            this.btnSaveStyle.Size = new System.Drawing.Size(75, 23);
            this.btnSaveStyle.TabIndex = 2;
            this.btnSaveStyle.Text = "保存样式";
            this.btnSaveStyle.Click += new System.EventHandler(this.btnSaveStyle_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(457, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F005
            // 
            this.ClientSize = new System.Drawing.Size(544, 376);
            this.Controls.Add(this.gcField);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSaveStyle);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F005";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表格设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F005_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gcField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcField;
        private DevExpress.XtraGrid.Views.Grid.GridView gvField;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVisible;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnSaveStyle;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
