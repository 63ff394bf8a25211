namespace P100.M025
{
    partial class F002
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.lbcYFieldRow = new DevExpress.XtraEditors.ListBoxControl();
            this.lbcField = new DevExpress.XtraEditors.ListBoxControl();
            this.lueStatField = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teProjectName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.icbeFunc = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddStat = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelStat = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnZDownCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnYDownCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnZUpCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnYUpCol = new DevExpress.XtraEditors.SimpleButton();
            this.lbcZFieldCol = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAddZCol = new DevExpress.XtraEditors.SimpleButton();
            this.lbcYFieldCol = new DevExpress.XtraEditors.ListBoxControl();
            this.btnRemoveZCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveCol = new DevExpress.XtraEditors.SimpleButton();
            this.btnYDownRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnYUpRow = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnStatDown = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnStatUp = new DevExpress.XtraEditors.SimpleButton();
            this.txtFormatCus = new DevExpress.XtraEditors.TextEdit();
            this.StatFieldCus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFuncCus = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddStatCus = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbcYFieldRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcZFieldCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcYFieldCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormatCus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatFieldCus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncCus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(351, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemoveRow
            // 
            this.btnRemoveRow.Location = new System.Drawing.Point(156, 90);
            this.btnRemoveRow.Name = "btnRemoveRow";
            this.btnRemoveRow.Size = new System.Drawing.Size(49, 23);
            this.btnRemoveRow.TabIndex = 20;
            this.btnRemoveRow.Text = "《";
            this.btnRemoveRow.Click += new System.EventHandler(this.btnRemoveRow_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(156, 61);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(49, 23);
            this.btnAddRow.TabIndex = 19;
            this.btnAddRow.Text = "》";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // lbcYFieldRow
            // 
            this.lbcYFieldRow.Location = new System.Drawing.Point(211, 24);
            this.lbcYFieldRow.Name = "lbcYFieldRow";
            this.lbcYFieldRow.Size = new System.Drawing.Size(144, 122);
            this.lbcYFieldRow.TabIndex = 21;
            this.lbcYFieldRow.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcYFieldRow_MouseDoubleClick);
            // 
            // lbcField
            // 
            this.lbcField.DisplayMember = "(None)";
            this.lbcField.Location = new System.Drawing.Point(5, 24);
            this.lbcField.Name = "lbcField";
            this.lbcField.Size = new System.Drawing.Size(145, 287);
            this.lbcField.TabIndex = 18;
            this.lbcField.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcField_MouseDoubleClick);
            // 
            // lueStatField
            // 
            this.lueStatField.Location = new System.Drawing.Point(71, 28);
            this.lueStatField.Name = "lueStatField";
            this.lueStatField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStatField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FieldName", "字段名称", 40)});
            this.lueStatField.Size = new System.Drawing.Size(122, 23);
            this.lueStatField.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "统计字段：";
            // 
            // teProjectName
            // 
            this.teProjectName.Location = new System.Drawing.Point(77, 12);
            this.teProjectName.Name = "teProjectName";
            this.teProjectName.Size = new System.Drawing.Size(230, 23);
            this.teProjectName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "方案名称：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(247, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "函数：";
            // 
            // icbeFunc
            // 
            this.icbeFunc.Location = new System.Drawing.Point(288, 28);
            this.icbeFunc.Name = "icbeFunc";
            this.icbeFunc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeFunc.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("汇总", "Sum", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("笔数", "Count", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平均", "Average", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最大", "Max", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最小", "Min", 4)});
            this.icbeFunc.Size = new System.Drawing.Size(122, 23);
            this.icbeFunc.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "统计值：";
            // 
            // btnAddStat
            // 
            this.btnAddStat.Location = new System.Drawing.Point(342, 58);
            this.btnAddStat.Name = "btnAddStat";
            this.btnAddStat.Size = new System.Drawing.Size(68, 23);
            this.btnAddStat.TabIndex = 4;
            this.btnAddStat.Text = "添加";
            this.btnAddStat.Click += new System.EventHandler(this.btnAddStat_Click);
            // 
            // btnDelStat
            // 
            this.btnDelStat.Location = new System.Drawing.Point(342, 87);
            this.btnDelStat.Name = "btnDelStat";
            this.btnDelStat.Size = new System.Drawing.Size(68, 23);
            this.btnDelStat.TabIndex = 20;
            this.btnDelStat.Text = "删除";
            this.btnDelStat.Click += new System.EventHandler(this.btnDelStat_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnZDownCol);
            this.groupControl1.Controls.Add(this.btnYDownCol);
            this.groupControl1.Controls.Add(this.btnZUpCol);
            this.groupControl1.Controls.Add(this.btnYUpCol);
            this.groupControl1.Controls.Add(this.lbcZFieldCol);
            this.groupControl1.Controls.Add(this.btnAddZCol);
            this.groupControl1.Controls.Add(this.lbcYFieldCol);
            this.groupControl1.Controls.Add(this.btnRemoveZCol);
            this.groupControl1.Controls.Add(this.btnAddCol);
            this.groupControl1.Controls.Add(this.btnRemoveCol);
            this.groupControl1.Controls.Add(this.btnYDownRow);
            this.groupControl1.Controls.Add(this.btnYUpRow);
            this.groupControl1.Controls.Add(this.lbcField);
            this.groupControl1.Controls.Add(this.lbcYFieldRow);
            this.groupControl1.Controls.Add(this.btnAddRow);
            this.groupControl1.Controls.Add(this.btnRemoveRow);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 39);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(436, 317);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "标题";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(157, 235);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "过滤列：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(158, 153);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "列标题：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(158, 25);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "行标题：";
            // 
            // btnZDownCol
            // 
            this.btnZDownCol.Location = new System.Drawing.Point(361, 283);
            this.btnZDownCol.Name = "btnZDownCol";
            this.btnZDownCol.Size = new System.Drawing.Size(49, 23);
            this.btnZDownCol.TabIndex = 26;
            this.btnZDownCol.Text = "∨";
            this.btnZDownCol.Click += new System.EventHandler(this.btnZDownCol_Click);
            // 
            // btnYDownCol
            // 
            this.btnYDownCol.Location = new System.Drawing.Point(361, 193);
            this.btnYDownCol.Name = "btnYDownCol";
            this.btnYDownCol.Size = new System.Drawing.Size(49, 23);
            this.btnYDownCol.TabIndex = 26;
            this.btnYDownCol.Text = "∨";
            this.btnYDownCol.Click += new System.EventHandler(this.btnYDownCol_Click);
            // 
            // btnZUpCol
            // 
            this.btnZUpCol.Location = new System.Drawing.Point(361, 254);
            this.btnZUpCol.Name = "btnZUpCol";
            this.btnZUpCol.Size = new System.Drawing.Size(49, 23);
            this.btnZUpCol.TabIndex = 27;
            this.btnZUpCol.Text = "∧";
            this.btnZUpCol.Click += new System.EventHandler(this.btnZUpCol_Click);
            // 
            // btnYUpCol
            // 
            this.btnYUpCol.Location = new System.Drawing.Point(361, 164);
            this.btnYUpCol.Name = "btnYUpCol";
            this.btnYUpCol.Size = new System.Drawing.Size(49, 23);
            this.btnYUpCol.TabIndex = 27;
            this.btnYUpCol.Text = "∧";
            this.btnYUpCol.Click += new System.EventHandler(this.btnYUpCol_Click);
            // 
            // lbcZFieldCol
            // 
            this.lbcZFieldCol.Location = new System.Drawing.Point(210, 234);
            this.lbcZFieldCol.Name = "lbcZFieldCol";
            this.lbcZFieldCol.Size = new System.Drawing.Size(144, 77);
            this.lbcZFieldCol.TabIndex = 25;
            this.lbcZFieldCol.DoubleClick += new System.EventHandler(this.lbcZFieldCol_DoubleClick);
            // 
            // btnAddZCol
            // 
            this.btnAddZCol.Location = new System.Drawing.Point(156, 254);
            this.btnAddZCol.Name = "btnAddZCol";
            this.btnAddZCol.Size = new System.Drawing.Size(49, 23);
            this.btnAddZCol.TabIndex = 23;
            this.btnAddZCol.Text = "》";
            this.btnAddZCol.Click += new System.EventHandler(this.btnAddZCol_Click);
            // 
            // lbcYFieldCol
            // 
            this.lbcYFieldCol.Location = new System.Drawing.Point(211, 152);
            this.lbcYFieldCol.Name = "lbcYFieldCol";
            this.lbcYFieldCol.Size = new System.Drawing.Size(144, 77);
            this.lbcYFieldCol.TabIndex = 25;
            this.lbcYFieldCol.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcYFieldCol_MouseDoubleClick);
            // 
            // btnRemoveZCol
            // 
            this.btnRemoveZCol.Location = new System.Drawing.Point(156, 283);
            this.btnRemoveZCol.Name = "btnRemoveZCol";
            this.btnRemoveZCol.Size = new System.Drawing.Size(49, 23);
            this.btnRemoveZCol.TabIndex = 24;
            this.btnRemoveZCol.Text = "《";
            this.btnRemoveZCol.Click += new System.EventHandler(this.btnRemoveZCol_Click);
            // 
            // btnAddCol
            // 
            this.btnAddCol.Location = new System.Drawing.Point(157, 172);
            this.btnAddCol.Name = "btnAddCol";
            this.btnAddCol.Size = new System.Drawing.Size(49, 23);
            this.btnAddCol.TabIndex = 23;
            this.btnAddCol.Text = "》";
            this.btnAddCol.Click += new System.EventHandler(this.btnAddCol_Click);
            // 
            // btnRemoveCol
            // 
            this.btnRemoveCol.Location = new System.Drawing.Point(157, 201);
            this.btnRemoveCol.Name = "btnRemoveCol";
            this.btnRemoveCol.Size = new System.Drawing.Size(49, 23);
            this.btnRemoveCol.TabIndex = 24;
            this.btnRemoveCol.Text = "《";
            this.btnRemoveCol.Click += new System.EventHandler(this.btnRemoveCol_Click);
            // 
            // btnYDownRow
            // 
            this.btnYDownRow.Location = new System.Drawing.Point(361, 90);
            this.btnYDownRow.Name = "btnYDownRow";
            this.btnYDownRow.Size = new System.Drawing.Size(49, 23);
            this.btnYDownRow.TabIndex = 22;
            this.btnYDownRow.Text = "∨";
            this.btnYDownRow.Click += new System.EventHandler(this.btnYDownRow_Click);
            // 
            // btnYUpRow
            // 
            this.btnYUpRow.Location = new System.Drawing.Point(361, 61);
            this.btnYUpRow.Name = "btnYUpRow";
            this.btnYUpRow.Size = new System.Drawing.Size(49, 23);
            this.btnYUpRow.TabIndex = 22;
            this.btnYUpRow.Text = "∧";
            this.btnYUpRow.Click += new System.EventHandler(this.btnYUpRow_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnStatDown);
            this.groupControl2.Controls.Add(this.gridControl);
            this.groupControl2.Controls.Add(this.btnStatUp);
            this.groupControl2.Controls.Add(this.txtFormatCus);
            this.groupControl2.Controls.Add(this.StatFieldCus);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtFuncCus);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.btnDelStat);
            this.groupControl2.Controls.Add(this.icbeFunc);
            this.groupControl2.Controls.Add(this.btnAddStatCus);
            this.groupControl2.Controls.Add(this.btnAddStat);
            this.groupControl2.Controls.Add(this.lueStatField);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 356);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(436, 253);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "统计字段";
            // 
            // btnStatDown
            // 
            this.btnStatDown.Location = new System.Drawing.Point(342, 145);
            this.btnStatDown.Name = "btnStatDown";
            this.btnStatDown.Size = new System.Drawing.Size(68, 23);
            this.btnStatDown.TabIndex = 22;
            this.btnStatDown.Text = "∨";
            this.btnStatDown.Click += new System.EventHandler(this.btnStatDown_Click);
            // 
            // gridControl
            // 
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.Location = new System.Drawing.Point(59, 58);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(277, 130);
            this.gridControl.TabIndex = 21;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "字段名";
            this.gridColumn1.FieldName = "FieldName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "函数";
            this.gridColumn2.FieldName = "SummaryType";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "显示格式";
            this.gridColumn3.FieldName = "DisplayFormat";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("汇总", "Sum", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("笔数", "Count", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("平均", "Average", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最大", "Max", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("最小", "Min", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // btnStatUp
            // 
            this.btnStatUp.Location = new System.Drawing.Point(342, 116);
            this.btnStatUp.Name = "btnStatUp";
            this.btnStatUp.Size = new System.Drawing.Size(68, 23);
            this.btnStatUp.TabIndex = 22;
            this.btnStatUp.Text = "∧";
            this.btnStatUp.Click += new System.EventHandler(this.btnStatUp_Click);
            // 
            // txtFormatCus
            // 
            this.txtFormatCus.Location = new System.Drawing.Point(71, 223);
            this.txtFormatCus.Name = "txtFormatCus";
            this.txtFormatCus.Size = new System.Drawing.Size(122, 23);
            this.txtFormatCus.TabIndex = 7;
            // 
            // StatFieldCus
            // 
            this.StatFieldCus.Location = new System.Drawing.Point(71, 195);
            this.StatFieldCus.Name = "StatFieldCus";
            this.StatFieldCus.Size = new System.Drawing.Size(122, 23);
            this.StatFieldCus.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 227);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "数据格式：";
            // 
            // txtFuncCus
            // 
            this.txtFuncCus.Location = new System.Drawing.Point(288, 197);
            this.txtFuncCus.Name = "txtFuncCus";
            this.txtFuncCus.Size = new System.Drawing.Size(122, 23);
            this.txtFuncCus.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 200);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "统计字段：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(211, 200);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "自定义函数：";
            // 
            // btnAddStatCus
            // 
            this.btnAddStatCus.Location = new System.Drawing.Point(288, 222);
            this.btnAddStatCus.Name = "btnAddStatCus";
            this.btnAddStatCus.Size = new System.Drawing.Size(68, 23);
            this.btnAddStatCus.TabIndex = 8;
            this.btnAddStatCus.Text = "添加";
            this.btnAddStatCus.Click += new System.EventHandler(this.btnAddStatCus_Click);
            // 
            // F002
            // 
            this.ClientSize = new System.Drawing.Size(436, 609);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.teProjectName);
            this.Controls.Add(this.labelControl1);
            this.Name = "F002";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "交叉方案编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F002_FormClosing);
            this.Load += new System.EventHandler(this.F002_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lbcYFieldRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStatField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbcZFieldCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcYFieldCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormatCus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatFieldCus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncCus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnRemoveRow;
        private DevExpress.XtraEditors.SimpleButton btnAddRow;
        private DevExpress.XtraEditors.ListBoxControl lbcYFieldRow;
        private DevExpress.XtraEditors.ListBoxControl lbcField;
        private DevExpress.XtraEditors.LookUpEdit lueStatField;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teProjectName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeFunc;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddStat;
        private DevExpress.XtraEditors.SimpleButton btnDelStat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.SimpleButton btnYDownRow;
        private DevExpress.XtraEditors.SimpleButton btnYUpRow;
        private DevExpress.XtraEditors.SimpleButton btnStatDown;
        private DevExpress.XtraEditors.SimpleButton btnStatUp;
        private DevExpress.XtraEditors.TextEdit txtFuncCus;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnAddStatCus;
        private DevExpress.XtraEditors.TextEdit StatFieldCus;
        private DevExpress.XtraEditors.SimpleButton btnYDownCol;
        private DevExpress.XtraEditors.SimpleButton btnYUpCol;
        private DevExpress.XtraEditors.ListBoxControl lbcYFieldCol;
        private DevExpress.XtraEditors.SimpleButton btnAddCol;
        private DevExpress.XtraEditors.SimpleButton btnRemoveCol;
        private DevExpress.XtraEditors.TextEdit txtFormatCus;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ListBoxControl lbcZFieldCol;
        private DevExpress.XtraEditors.SimpleButton btnAddZCol;
        private DevExpress.XtraEditors.SimpleButton btnRemoveZCol;
        private DevExpress.XtraEditors.SimpleButton btnZDownCol;
        private DevExpress.XtraEditors.SimpleButton btnZUpCol;
    }
}
