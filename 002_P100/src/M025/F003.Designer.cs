namespace P100.M025
{
    partial class F003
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teProjectName = new DevExpress.XtraEditors.TextEdit();
            this.icbeViewType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueXField = new DevExpress.XtraEditors.LookUpEdit();
            this.lbcField = new DevExpress.XtraEditors.ListBoxControl();
            this.teMaxItem = new DevExpress.XtraEditors.TextEdit();
            this.lbcYField = new DevExpress.XtraEditors.ListBoxControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnYDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnYUp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeViewType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaxItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcYField)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "方案名称：";
            // 
            // teProjectName
            // 
            this.teProjectName.Location = new System.Drawing.Point(80, 17);
            this.teProjectName.Name = "teProjectName";
            this.teProjectName.Size = new System.Drawing.Size(230, 21);
            this.teProjectName.TabIndex = 0;
            // 
            // icbeViewType
            // 
            this.icbeViewType.Location = new System.Drawing.Point(80, 58);
            this.icbeViewType.Name = "icbeViewType";
            this.icbeViewType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeViewType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("柱状图", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("分段条图", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全堆积条形图", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("饼图", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("点图", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("折线图", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("步线图", 6, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("面积图", 7, 20),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("堆积面积图", 8, 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全堆积面积图", 9, 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stick", 10, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CandleStick", 11, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SideBySideRangeBar", 12, 17),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RangeBar", 13, 15),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SideBySideGantt", 14, 16),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("甘特图", 15, 14),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ManhattanBar", 16, 18),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D饼图", 17, 19),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D折线图", 18, 24),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("3D步线图", 19, 25)});
            this.icbeViewType.Properties.LargeImages = this.imageList1;
            this.icbeViewType.Properties.SmallImages = this.imageList1;
            this.icbeViewType.Size = new System.Drawing.Size(122, 26);
            this.icbeViewType.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "chartsdemoicons_01.jpg");
            this.imageList1.Images.SetKeyName(1, "chartsdemoicons_02.jpg");
            this.imageList1.Images.SetKeyName(2, "chartsdemoicons_03.jpg");
            this.imageList1.Images.SetKeyName(3, "chartsdemoicons_04.jpg");
            this.imageList1.Images.SetKeyName(4, "chartsdemoicons_05.jpg");
            this.imageList1.Images.SetKeyName(5, "chartsdemoicons_06.jpg");
            this.imageList1.Images.SetKeyName(6, "chartsdemoicons_07.jpg");
            this.imageList1.Images.SetKeyName(7, "chartsdemoicons_08.jpg");
            this.imageList1.Images.SetKeyName(8, "chartsdemoicons_09.jpg");
            this.imageList1.Images.SetKeyName(9, "chartsdemoicons_10.jpg");
            this.imageList1.Images.SetKeyName(10, "chartsdemoicons_11.jpg");
            this.imageList1.Images.SetKeyName(11, "chartsdemoicons_12.jpg");
            this.imageList1.Images.SetKeyName(12, "chartsdemoicons_13.jpg");
            this.imageList1.Images.SetKeyName(13, "chartsdemoicons_14.jpg");
            this.imageList1.Images.SetKeyName(14, "chartsdemoicons_15.jpg");
            this.imageList1.Images.SetKeyName(15, "chartsdemoicons_16.jpg");
            this.imageList1.Images.SetKeyName(16, "chartsdemoicons_17.jpg");
            this.imageList1.Images.SetKeyName(17, "chartsdemoicons_18.jpg");
            this.imageList1.Images.SetKeyName(18, "chartsdemoicons_19.jpg");
            this.imageList1.Images.SetKeyName(19, "chartsdemoicons_20.jpg");
            this.imageList1.Images.SetKeyName(20, "chartsdemoicons_21.jpg");
            this.imageList1.Images.SetKeyName(21, "chartsdemoicons_22.jpg");
            this.imageList1.Images.SetKeyName(22, "chartsdemoicons_23.jpg");
            this.imageList1.Images.SetKeyName(23, "chartsdemoicons_24.jpg");
            this.imageList1.Images.SetKeyName(24, "chartsdemoicons_25.jpg");
            this.imageList1.Images.SetKeyName(25, "chartsdemoicons_26.png");
            this.imageList1.Images.SetKeyName(26, "chartsdemoicons_27.jpg");
            this.imageList1.Images.SetKeyName(27, "chartsdemoicons_28.jpg");
            this.imageList1.Images.SetKeyName(28, "chartsdemoicons_29.jpg");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "图表类型：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 108);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "X轴：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(42, 146);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Y轴：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(217, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "最大显示条目：";
            // 
            // lueXField
            // 
            this.lueXField.Location = new System.Drawing.Point(80, 104);
            this.lueXField.Name = "lueXField";
            this.lueXField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueXField.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FieldName", "字段名称", 40)});
            this.lueXField.Size = new System.Drawing.Size(122, 21);
            this.lueXField.TabIndex = 3;
            // 
            // lbcField
            // 
            this.lbcField.DisplayMember = "(None)";
            this.lbcField.Location = new System.Drawing.Point(80, 145);
            this.lbcField.Name = "lbcField";
            this.lbcField.Size = new System.Drawing.Size(122, 163);
            this.lbcField.TabIndex = 4;
            this.lbcField.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcField_MouseDoubleClick);
            // 
            // teMaxItem
            // 
            this.teMaxItem.Location = new System.Drawing.Point(307, 63);
            this.teMaxItem.Name = "teMaxItem";
            this.teMaxItem.Size = new System.Drawing.Size(122, 21);
            this.teMaxItem.TabIndex = 2;
            // 
            // lbcYField
            // 
            this.lbcYField.Location = new System.Drawing.Point(263, 146);
            this.lbcYField.Name = "lbcYField";
            this.lbcYField.Size = new System.Drawing.Size(122, 163);
            this.lbcYField.TabIndex = 7;
            this.lbcYField.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbcYField_MouseDoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(213, 190);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(38, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "》";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(213, 219);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(38, 23);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "《";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(354, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnYDown
            // 
            this.btnYDown.Location = new System.Drawing.Point(397, 219);
            this.btnYDown.Name = "btnYDown";
            this.btnYDown.Size = new System.Drawing.Size(38, 23);
            this.btnYDown.TabIndex = 23;
            this.btnYDown.Text = "∨";
            this.btnYDown.Click += new System.EventHandler(this.btnYDown_Click);
            // 
            // btnYUp
            // 
            this.btnYUp.Location = new System.Drawing.Point(397, 190);
            this.btnYUp.Name = "btnYUp";
            this.btnYUp.Size = new System.Drawing.Size(38, 23);
            this.btnYUp.TabIndex = 24;
            this.btnYUp.Text = "∧";
            this.btnYUp.Click += new System.EventHandler(this.btnYUp_Click);
            // 
            // F003
            // 
            this.ClientSize = new System.Drawing.Size(447, 332);
            this.Controls.Add(this.btnYDown);
            this.Controls.Add(this.btnYUp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbcYField);
            this.Controls.Add(this.teMaxItem);
            this.Controls.Add(this.lbcField);
            this.Controls.Add(this.lueXField);
            this.Controls.Add(this.icbeViewType);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teProjectName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "F003";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图表方案编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F003_FormClosing);
            this.Load += new System.EventHandler(this.F003_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeViewType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueXField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaxItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbcYField)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teProjectName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeViewType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LookUpEdit lueXField;
        private DevExpress.XtraEditors.ListBoxControl lbcField;
        private DevExpress.XtraEditors.TextEdit teMaxItem;
        private DevExpress.XtraEditors.ListBoxControl lbcYField;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnYDown;
        private DevExpress.XtraEditors.SimpleButton btnYUp;
    }
}
