/*
 * A Windows Forms query dialog lets the user narrow goods by brand, category, series, season,
 * decade, fabric and free-text style fields, then hands the chosen filters to Search. Each
 * category has a drop-down bound to one shared goods BindingSource, a "more" button that opens a
 * separate query window, and a read-only text box that receives the resulting condition. Picking
 * from a drop-down writes the quoted name into the matching text box; the query window writes its
 * condition back through the requirement callback. On OK, btn_Click walks the group boxes and
 * turns every non-empty text box into a key/value pair before closing the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace P100.M015
{
    /// <summary>
    /// Text boxes carry their filter key in Tag as "key,flag", and "more" buttons carry a
    /// three-part comma list that is passed unchanged to the query window.
    /// </summary>
    public class F010_060_001 : F001
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        /// <summary>
        /// gcSort and the two statistics groups are laid out here, but nothing in this form reads
        /// their radio buttons when building the filter list.
        /// </summary>
        private GroupControl gcSort;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private GroupControl gcStatisticsTwo;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private GroupControl gcStatisticsOne;
        private RadioButton rbYear;
        private RadioButton rbSeason;
        private RadioButton rbWeek;
        private RadioButton rbMonth;
        private RadioButton rbDay;
        /// <summary>
        /// gcSupplierScope and gcGoodsScope are the only containers searched when a drop-down or
        /// query-window result is copied into a text box.
        /// </summary>
        private GroupControl gcSupplierScope;
        private GroupControl gcGoodsScope;
        private TextEdit txt_PostSeason;
        private TextEdit txt_Series;
        private TextEdit txt_BSType;
        private TextEdit txt_BBType;
        private TextEdit txt_Brand;
        private SimpleButton btn_PostSeason;
        private SimpleButton btn_Series;
        private SimpleButton btn_BSType;
        private SimpleButton btn_BBType;
        private SimpleButton btn_Brand;
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Series;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TextEdit txt_Decade;
        private SimpleButton btn_Decade;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private TextEdit textEdit7;
        private TextEdit textEdit6;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl6;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        private TextEdit txt_Fabric;
        private SimpleButton btn_Fabric;
        private LabelControl labelControl17;
        
        /// <summary>
        /// InitializeComponent must run first because InitData dereferences the controls it
        /// creates.
        /// </summary>
        public F010_060_001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// One BindingSource over the DSF001 dataset feeds every drop-down; each editor only picks
        /// a different column of the same FGT_Goods member.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        //商品数据表
        private DataSet ds = new DSF001();
        //初始化
        private void InitData()
        {
            // A failure at any step shows the full exception text, and the editors after that step
            // are left unbound and without handlers.
            try
            {
                //初始化事件
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);
                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click);
                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);
                btn_Fabric.Click += new EventHandler(btn_more_Click);
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);

                //绑定控件数据
                bsGoods.DataSource = ds;
                // DataMember names a table inside ds, so the DataSource must be assigned before
                // it.
                bsGoods.DataMember = "FGT_Goods";

                //品牌
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                // Each FieldsList maps three dataset columns onto the ID, Name and Code roles of
                // the popup editor.
                pcbe_Brand.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("BrandID","ID"),
                    new P001.M010.Fields("BrandName","Name"),
                    new P001.M010.Fields("BrandCode","Code")
                };
                // This replaces the style the designer assigned to every drop-down, giving each
                // editor its own style.
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.BAJ001_8_6;

                //大类
                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("BBTypeID","ID"),
                    new P001.M010.Fields("BBTypeName","Name"),
                    new P001.M010.Fields("BBTypeCode","Code")
                };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BAJ001_9_6;

                //小类
                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("BSTypeID","ID"),
                    new P001.M010.Fields("BSTypeName","Name"),
                    new P001.M010.Fields("BSTypeCode","Code")
                };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BAJ001_11_6;

                //发布季
                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("PostSeasonID","ID"),
                    new P001.M010.Fields("PostSeasonName","Name"),
                    new P001.M010.Fields("PostSeasonCode","Code")
                };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.BAJ001_2_6;

                //系列
                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("SeriesID","ID"),
                    new P001.M010.Fields("SeriesName","Name"),
                    new P001.M010.Fields("SeriesCode","Code")
                };
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.BAJ001_1_6;

                //年代
                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("DecadeID","ID"),
                    new P001.M010.Fields("DecadeName","Name"),
                    new P001.M010.Fields("DecadeCode","Code")
                };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.BAJ001_3_6;

                //面料
                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new P001.M010.Fields[]
                {  
                    new P001.M010.Fields("FabricID","ID"),
                    new P001.M010.Fields("FabricName","Name"),
                    new P001.M010.Fields("FabricCode","Code")
                };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.BAJ001_4_6;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Finds the text box for a drop-down by naming convention and fills it with the selected
        /// text as a quoted literal.
        /// </summary>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            // The cast throws unless the sender is a PopupContainerEdit, so this handler fits only
            // the drop-downs wired in InitData.
            PopupContainerEdit pce_Edit = (PopupContainerEdit)sender;
            // The second part after splitting on '_' is the category, for example "pcbe_Brand"
            // gives "Brand". A name with no underscore would throw IndexOutOfRangeException.
            string sName = pce_Edit.Name.ToString().Split('_')[1].ToString();

            Control control;

            foreach (Control CON in this.gcGoodsScope.Controls)
            {
                control = CON;
                if (control.Name.ToString() == "txt_" + sName)
                {
                    // Embedded single quotes are doubled before wrapping, so O'Neil becomes
                    // 'O''Neil'. The "true" flag in btn_Click then keeps this value as is.
                    control.Text = "'" + pce_Edit.Text.ToString().Replace("'", "''") + "'";
                }
            }
            // The supplier group is scanned as well, so a text box with the same name there would
            // receive the same value.
            foreach (Control CON in this.gcSupplierScope.Controls)
            {
                control = CON;
                if (control.Name.ToString() == "txt_" + sName)
                {
                    control.Text = "'" + pce_Edit.Text.ToString().Replace("'", "''") + "'";
                }
            }
        }

        /// <summary>
        /// Opens the shared query window for the category named in the clicked button's Tag and
        /// routes its result back through requirement.
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e)
        {
            SimpleButton btn_Edit = (SimpleButton)sender;
            //打开查询窗口
            P001.M160.F001 f001 = new P001.M160.F001();
            f001.StartPosition = FormStartPosition.CenterScreen;
            // For btn_Brand this passes "商品品牌,FGD_Brand,FGD_Brand"; a button with a null Tag would
            // throw here.
            f001.Search(btn_Edit.Tag.ToString());
            // The handler must be attached before ShowDialog, because ShowDialog blocks until the
            // window closes and any result raised meanwhile would otherwise be lost.
            f001.requirement += new P001.M160.F001.Requirement(requirement);
            f001.ShowDialog();
        }

        /// <summary>
        /// Callback from the query window: writes condition into the text box whose Tag is
        /// TableName followed by ",true".
        /// </summary>
        private void requirement(string condition, string TableName)
        {
            Control control;
            foreach (Control CON in this.gcGoodsScope.Controls)
            {
                control = CON;
                if (control is TextEdit)
                {
                    // A TextEdit with a null Tag throws inside the try, and the empty catch simply
                    // moves on to the next control.
                    try
                    {
                        // For TableName "FGD_Brand" this matches txt_Brand, whose Tag is
                        // "FGD_Brand,true".
                        if (control.Tag.ToString() == TableName + ",true")
                        {
                            control.Text = condition;
                            // Only the first match is filled, and the goods group is searched
                            // before the supplier group.
                            return;
                        }
                    }
                    catch 
                    {

                    }
                }
            }

            foreach (Control CON in this.gcSupplierScope.Controls)
            {
                control = CON;
                if (control is TextEdit)
                {
                    try
                    {
                        if (control.Tag.ToString() == TableName + ",true")
                        {
                            control.Text = condition;
                            return;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Tags "1" and "2" convert to DialogResult.OK and DialogResult.Cancel; any other
            // number closes nothing.
            DialogResult btn_result = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);

            if (btn_result == DialogResult.OK)
            {
                // al collects one two-element ArrayList per filter, holding key then value, in the
                // order the controls are visited.
                ArrayList al = new ArrayList();
                ArrayList al_sqlParameter = new ArrayList();

                //这部分循环窗体中商品供应商范围和商品供应时间范围
                foreach (Control c in this.Controls)
                {
                    //TextEdit(时间范围)
                    if (c is TextEdit)
                    {
                        try
                        {
                            // Empty fields add no filter, so an unfilled box never narrows the
                            // search.
                            if (c.Text != "")
                            {
                                // Only the start date is kept as typed, quoted and with single
                                // quotes doubled.
                                if (c.Tag.ToString() == "StartAccDate")
                                {
                                    al_sqlParameter = new ArrayList();
                                    al_sqlParameter.Add(c.Tag.ToString());
                                    al_sqlParameter.Add("'" + c.Text.ToString().Replace("'", "''") + "'");
                                    al.Add(al_sqlParameter);
                                }
                                else
                                {
                                    al_sqlParameter = new ArrayList();
                                    al_sqlParameter.Add(c.Tag.ToString());
                                    // Any other top-level date field is parsed and moved one day
                                    // forward, so the bound includes the whole entered day. The
                                    // DateTime is turned into text with the current culture's
                                    // format, and text that fails to parse is caught and skipped.
                                    al_sqlParameter.Add("'" + (DateTime.Parse(c.Text.ToString())).AddDays(1) + "'");
                                    al.Add(al_sqlParameter);
                                } 
                            }
                        }
                        catch
                        {

                        }
                    }

                    //GroupControl(商品供应商)
                    if (c is GroupControl)
                    {
                        // Only the group's direct children are visited; controls nested deeper are
                        // not read.
                        foreach (Control CON in c.Controls)
                        {
                            if (CON is TextEdit)
                            {
                                try
                                {
                                    if (CON.Text != "")
                                    {
                                        // A Tag without a comma, such as "" or "DecadeID", makes
                                        // ss[1] throw, and the control is skipped by the catch.
                                        string[] ss = CON.Tag.ToString().Split(',');
                                        // Convert.ToBoolean accepts "true" or "false" in any case;
                                        // other text raises FormatException, which is also
                                        // swallowed.
                                        if (Convert.ToBoolean(ss[1].ToString()))
                                        {
                                            al_sqlParameter = new ArrayList();
                                            al_sqlParameter.Add(ss[0].ToString());
                                            // A "true" flag means the text was already built as a
                                            // condition by pcbe_TextChanged or requirement, so it
                                            // is passed on without quoting.
                                            al_sqlParameter.Add(CON.Text.ToString());
                                            al.Add(al_sqlParameter);
                                        }
                                        else
                                        {
                                            al_sqlParameter = new ArrayList();
                                            al_sqlParameter.Add(ss[0].ToString());
                                            // With a "false" flag the raw user text is quoted
                                            // here; for example textEdit7 holding ab yields the
                                            // pair "FGT_Goods" and "'ab'".
                                            al_sqlParameter.Add("'" + CON.Text.ToString().Replace("'", "''") + "'");
                                            al.Add(al_sqlParameter);
                                        } 
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                }
                
                // Search receives the list even when it is empty, and the form closes only after
                // Search returns.
                Search(al);
                this.Close();
            }
            else if (btn_result == DialogResult.Cancel)
            {
                this.Close();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_060_001));
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gcSort = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.gcStatisticsTwo = new DevExpress.XtraEditors.GroupControl();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.gcStatisticsOne = new DevExpress.XtraEditors.GroupControl();
            this.rbYear = new System.Windows.Forms.RadioButton();
            this.rbSeason = new System.Windows.Forms.RadioButton();
            this.rbWeek = new System.Windows.Forms.RadioButton();
            this.rbMonth = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.gcSupplierScope = new DevExpress.XtraEditors.GroupControl();
            this.gcGoodsScope = new DevExpress.XtraEditors.GroupControl();
            this.pceb_Fabric = new P001.M010.PopupContainerEditBase();
            this.txt_Fabric = new DevExpress.XtraEditors.TextEdit();
            this.btn_Fabric = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Decade = new DevExpress.XtraEditors.TextEdit();
            this.btn_Decade = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Decade = new P001.M010.PopupContainerEditBase();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PostSeason = new DevExpress.XtraEditors.TextEdit();
            this.txt_Series = new DevExpress.XtraEditors.TextEdit();
            this.txt_BSType = new DevExpress.XtraEditors.TextEdit();
            this.txt_BBType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.btn_PostSeason = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Series = new DevExpress.XtraEditors.SimpleButton();
            this.btn_BSType = new DevExpress.XtraEditors.SimpleButton();
            this.btn_BBType = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Brand = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_BSType = new P001.M010.PopupContainerEditBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_PostSeason = new P001.M010.PopupContainerEditBase();
            this.pceb_Series = new P001.M010.PopupContainerEditBase();
            this.pceb_BBType = new P001.M010.PopupContainerEditBase();
            this.pcbe_Brand = new P001.M010.PopupContainerEditBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).BeginInit();
            this.gcGoodsScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(506, 605);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 49;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 605);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 48;
            this.btn_OK.Tag = "1";
            this.btn_OK.Text = "查询";
            // 
            // gcSort
            // 
            this.gcSort.Controls.Add(this.labelControl16);
            this.gcSort.Controls.Add(this.labelControl15);
            this.gcSort.Controls.Add(this.labelControl14);
            this.gcSort.Location = new System.Drawing.Point(200, 402);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 197);
            this.gcSort.TabIndex = 47;
            this.gcSort.Text = "排序方式";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(351, 27);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "升序";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(184, 27);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "列名";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 27);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "源数据";
            // 
            // gcStatisticsTwo
            // 
            this.gcStatisticsTwo.Controls.Add(this.radioButton6);
            this.gcStatisticsTwo.Controls.Add(this.radioButton7);
            this.gcStatisticsTwo.Controls.Add(this.radioButton8);
            this.gcStatisticsTwo.Controls.Add(this.radioButton1);
            this.gcStatisticsTwo.Controls.Add(this.radioButton2);
            this.gcStatisticsTwo.Controls.Add(this.radioButton3);
            this.gcStatisticsTwo.Controls.Add(this.radioButton4);
            this.gcStatisticsTwo.Controls.Add(this.radioButton5);
            this.gcStatisticsTwo.Location = new System.Drawing.Point(13, 503);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 96);
            this.gcStatisticsTwo.TabIndex = 46;
            this.gcStatisticsTwo.Text = "统计方式二";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(61, 73);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(49, 18);
            this.radioButton6.TabIndex = 12;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "门店";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(6, 73);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(49, 18);
            this.radioButton7.TabIndex = 11;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "商品";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(116, 49);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(49, 18);
            this.radioButton8.TabIndex = 10;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "款号";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(61, 49);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(49, 18);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "款式";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(6, 49);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(49, 18);
            this.radioButton2.TabIndex = 8;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "系列";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(61, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(49, 18);
            this.radioButton3.TabIndex = 7;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "大类";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(116, 25);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(49, 18);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "小类";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 25);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(49, 18);
            this.radioButton5.TabIndex = 5;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "品牌";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // gcStatisticsOne
            // 
            this.gcStatisticsOne.Controls.Add(this.rbYear);
            this.gcStatisticsOne.Controls.Add(this.rbSeason);
            this.gcStatisticsOne.Controls.Add(this.rbWeek);
            this.gcStatisticsOne.Controls.Add(this.rbMonth);
            this.gcStatisticsOne.Controls.Add(this.rbDay);
            this.gcStatisticsOne.Location = new System.Drawing.Point(13, 402);
            this.gcStatisticsOne.Name = "gcStatisticsOne";
            this.gcStatisticsOne.Size = new System.Drawing.Size(181, 95);
            this.gcStatisticsOne.TabIndex = 45;
            this.gcStatisticsOne.Text = "统计方式一";
            // 
            // rbYear
            // 
            this.rbYear.AutoSize = true;
            this.rbYear.Location = new System.Drawing.Point(61, 49);
            this.rbYear.Name = "rbYear";
            this.rbYear.Size = new System.Drawing.Size(37, 18);
            this.rbYear.TabIndex = 4;
            this.rbYear.TabStop = true;
            this.rbYear.Text = "年";
            this.rbYear.UseVisualStyleBackColor = true;
            // 
            // rbSeason
            // 
            this.rbSeason.AutoSize = true;
            this.rbSeason.Location = new System.Drawing.Point(6, 49);
            this.rbSeason.Name = "rbSeason";
            this.rbSeason.Size = new System.Drawing.Size(37, 18);
            this.rbSeason.TabIndex = 3;
            this.rbSeason.TabStop = true;
            this.rbSeason.Text = "季";
            this.rbSeason.UseVisualStyleBackColor = true;
            // 
            // rbWeek
            // 
            this.rbWeek.AutoSize = true;
            this.rbWeek.Location = new System.Drawing.Point(61, 25);
            this.rbWeek.Name = "rbWeek";
            this.rbWeek.Size = new System.Drawing.Size(37, 18);
            this.rbWeek.TabIndex = 2;
            this.rbWeek.TabStop = true;
            this.rbWeek.Text = "周";
            this.rbWeek.UseVisualStyleBackColor = true;
            // 
            // rbMonth
            // 
            this.rbMonth.AutoSize = true;
            this.rbMonth.Location = new System.Drawing.Point(116, 25);
            this.rbMonth.Name = "rbMonth";
            this.rbMonth.Size = new System.Drawing.Size(37, 18);
            this.rbMonth.TabIndex = 1;
            this.rbMonth.TabStop = true;
            this.rbMonth.Text = "月";
            this.rbMonth.UseVisualStyleBackColor = true;
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new System.Drawing.Point(6, 25);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(37, 18);
            this.rbDay.TabIndex = 0;
            this.rbDay.TabStop = true;
            this.rbDay.Text = "日";
            this.rbDay.UseVisualStyleBackColor = true;
            // 
            // gcSupplierScope
            // 
            this.gcSupplierScope.Location = new System.Drawing.Point(13, 306);
            this.gcSupplierScope.Name = "gcSupplierScope";
            this.gcSupplierScope.Size = new System.Drawing.Size(568, 90);
            this.gcSupplierScope.TabIndex = 44;
            this.gcSupplierScope.Text = "供应商范围";
            // 
            // gcGoodsScope
            // 
            this.gcGoodsScope.Controls.Add(this.pceb_Fabric);
            this.gcGoodsScope.Controls.Add(this.txt_Fabric);
            this.gcGoodsScope.Controls.Add(this.btn_Fabric);
            this.gcGoodsScope.Controls.Add(this.labelControl17);
            this.gcGoodsScope.Controls.Add(this.txt_Decade);
            this.gcGoodsScope.Controls.Add(this.btn_Decade);
            this.gcGoodsScope.Controls.Add(this.pceb_Decade);
            this.gcGoodsScope.Controls.Add(this.textEdit7);
            this.gcGoodsScope.Controls.Add(this.textEdit6);
            this.gcGoodsScope.Controls.Add(this.labelControl9);
            this.gcGoodsScope.Controls.Add(this.labelControl8);
            this.gcGoodsScope.Controls.Add(this.labelControl6);
            this.gcGoodsScope.Controls.Add(this.txt_PostSeason);
            this.gcGoodsScope.Controls.Add(this.txt_Series);
            this.gcGoodsScope.Controls.Add(this.txt_BSType);
            this.gcGoodsScope.Controls.Add(this.txt_BBType);
            this.gcGoodsScope.Controls.Add(this.txt_Brand);
            this.gcGoodsScope.Controls.Add(this.btn_PostSeason);
            this.gcGoodsScope.Controls.Add(this.btn_Series);
            this.gcGoodsScope.Controls.Add(this.btn_BSType);
            this.gcGoodsScope.Controls.Add(this.btn_BBType);
            this.gcGoodsScope.Controls.Add(this.btn_Brand);
            this.gcGoodsScope.Controls.Add(this.pceb_BSType);
            this.gcGoodsScope.Controls.Add(this.labelControl7);
            this.gcGoodsScope.Controls.Add(this.pceb_PostSeason);
            this.gcGoodsScope.Controls.Add(this.pceb_Series);
            this.gcGoodsScope.Controls.Add(this.pceb_BBType);
            this.gcGoodsScope.Controls.Add(this.pcbe_Brand);
            this.gcGoodsScope.Controls.Add(this.labelControl5);
            this.gcGoodsScope.Controls.Add(this.labelControl4);
            this.gcGoodsScope.Controls.Add(this.labelControl3);
            this.gcGoodsScope.Controls.Add(this.labelControl2);
            this.gcGoodsScope.Location = new System.Drawing.Point(13, 12);
            this.gcGoodsScope.Name = "gcGoodsScope";
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 279);
            this.gcGoodsScope.TabIndex = 40;
            this.gcGoodsScope.Text = "商品范围";
            // 
            // pceb_Fabric
            // 
            this.pceb_Fabric.DataMember = "";
            this.pceb_Fabric.DataSource = null;
            this.pceb_Fabric.FieldsList = null;
            this.pceb_Fabric.FilterString = "";
            this.pceb_Fabric.InitDataSet = null;
            this.pceb_Fabric.Location = new System.Drawing.Point(66, 210);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_Fabric.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Fabric.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Fabric.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Fabric.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Fabric.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Fabric.Properties.PopupSizeable = false;
            this.pceb_Fabric.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Fabric.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabric.Properties.ShowPopupShadow = false;
            this.pceb_Fabric.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_Fabric.Size = new System.Drawing.Size(196, 23);
            this.pceb_Fabric.TabIndex = 100;
            this.pceb_Fabric.Tag = "DecadeID";
            this.pceb_Fabric.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabric.ValueList")));
            this.pceb_Fabric.WhereString = "";
            // 
            // txt_Fabric
            // 
            this.txt_Fabric.Location = new System.Drawing.Point(353, 210);
            this.txt_Fabric.Name = "txt_Fabric";
            this.txt_Fabric.Properties.ReadOnly = true;
            this.txt_Fabric.Size = new System.Drawing.Size(200, 23);
            this.txt_Fabric.TabIndex = 99;
            this.txt_Fabric.Tag = "FGT_Fabric,true";
            // 
            // btn_Fabric
            // 
            this.btn_Fabric.Location = new System.Drawing.Point(271, 210);
            this.btn_Fabric.Name = "btn_Fabric";
            this.btn_Fabric.Size = new System.Drawing.Size(75, 23);
            this.btn_Fabric.TabIndex = 98;
            this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
            this.btn_Fabric.Text = "更多面料";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(27, 214);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 97;
            this.labelControl17.Text = "面料：";
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(353, 179);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(200, 23);
            this.txt_Decade.TabIndex = 58;
            this.txt_Decade.Tag = "FGD_DecadeType,true";
            // 
            // btn_Decade
            // 
            this.btn_Decade.Location = new System.Drawing.Point(272, 178);
            this.btn_Decade.Name = "btn_Decade";
            this.btn_Decade.Size = new System.Drawing.Size(75, 23);
            this.btn_Decade.TabIndex = 57;
            this.btn_Decade.Tag = "年代,FGD_DecadeType,FGD_DecadeType";
            this.btn_Decade.Text = "更多年代";
            // 
            // pceb_Decade
            // 
            this.pceb_Decade.DataMember = "";
            this.pceb_Decade.DataSource = null;
            this.pceb_Decade.FieldsList = null;
            this.pceb_Decade.FilterString = "";
            this.pceb_Decade.InitDataSet = null;
            this.pceb_Decade.Location = new System.Drawing.Point(66, 179);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_Decade.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Decade.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Decade.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Decade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Decade.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Decade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Decade.Properties.PopupSizeable = false;
            this.pceb_Decade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Decade.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade.Properties.ShowPopupShadow = false;
            this.pceb_Decade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_Decade.Size = new System.Drawing.Size(200, 23);
            this.pceb_Decade.TabIndex = 56;
            this.pceb_Decade.Tag = "";
            this.pceb_Decade.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Decade.ValueList")));
            this.pceb_Decade.WhereString = "";
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(66, 241);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(200, 23);
            this.textEdit7.TabIndex = 55;
            this.textEdit7.Tag = "FGT_Goods,false";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(353, 241);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(200, 23);
            this.textEdit6.TabIndex = 54;
            this.textEdit6.Tag = "FGT_GoodsCode,false";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 244);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 53;
            this.labelControl9.Text = "款号：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(311, 244);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 52;
            this.labelControl8.Text = "款式：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 182);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "年代：";
            // 
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(353, 148);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.txt_PostSeason.TabIndex = 27;
            this.txt_PostSeason.Tag = "FGD_PostSeasonType,true";
            // 
            // txt_Series
            // 
            this.txt_Series.Location = new System.Drawing.Point(353, 117);
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Properties.ReadOnly = true;
            this.txt_Series.Size = new System.Drawing.Size(200, 23);
            this.txt_Series.TabIndex = 26;
            this.txt_Series.Tag = "FGD_SeriesType,true";
            // 
            // txt_BSType
            // 
            this.txt_BSType.Location = new System.Drawing.Point(353, 86);
            this.txt_BSType.Name = "txt_BSType";
            this.txt_BSType.Properties.ReadOnly = true;
            this.txt_BSType.Size = new System.Drawing.Size(200, 23);
            this.txt_BSType.TabIndex = 25;
            this.txt_BSType.Tag = "FGD_BrandSmallType,true";
            // 
            // txt_BBType
            // 
            this.txt_BBType.Location = new System.Drawing.Point(353, 55);
            this.txt_BBType.Name = "txt_BBType";
            this.txt_BBType.Properties.ReadOnly = true;
            this.txt_BBType.Size = new System.Drawing.Size(200, 23);
            this.txt_BBType.TabIndex = 24;
            this.txt_BBType.Tag = "FGD_BrandBigType,true";
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(353, 24);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(200, 23);
            this.txt_Brand.TabIndex = 23;
            this.txt_Brand.Tag = "FGD_Brand,true";
            // 
            // btn_PostSeason
            // 
            this.btn_PostSeason.Location = new System.Drawing.Point(272, 147);
            this.btn_PostSeason.Name = "btn_PostSeason";
            this.btn_PostSeason.Size = new System.Drawing.Size(75, 23);
            this.btn_PostSeason.TabIndex = 22;
            this.btn_PostSeason.Tag = "发布季,FGD_PostSeasonType,FGD_PostSeasonType";
            this.btn_PostSeason.Text = "更多发布季";
            // 
            // btn_Series
            // 
            this.btn_Series.Location = new System.Drawing.Point(272, 116);
            this.btn_Series.Name = "btn_Series";
            this.btn_Series.Size = new System.Drawing.Size(75, 23);
            this.btn_Series.TabIndex = 21;
            this.btn_Series.Tag = "系列,FGD_SeriesType,FGD_SeriesType";
            this.btn_Series.Text = "更多系列";
            // 
            // btn_BSType
            // 
            this.btn_BSType.Location = new System.Drawing.Point(272, 85);
            this.btn_BSType.Name = "btn_BSType";
            this.btn_BSType.Size = new System.Drawing.Size(75, 23);
            this.btn_BSType.TabIndex = 20;
            this.btn_BSType.Tag = "商品小类,FGD_BrandSmallType,FGD_BrandSmallType";
            this.btn_BSType.Text = "更多小类";
            // 
            // btn_BBType
            // 
            this.btn_BBType.Location = new System.Drawing.Point(272, 54);
            this.btn_BBType.Name = "btn_BBType";
            this.btn_BBType.Size = new System.Drawing.Size(75, 23);
            this.btn_BBType.TabIndex = 19;
            this.btn_BBType.Tag = "商品大类,FGD_BrandBigType,FGD_BrandBigType";
            this.btn_BBType.Text = "更多大类";
            // 
            // btn_Brand
            // 
            this.btn_Brand.Location = new System.Drawing.Point(272, 23);
            this.btn_Brand.Name = "btn_Brand";
            this.btn_Brand.Size = new System.Drawing.Size(75, 23);
            this.btn_Brand.TabIndex = 18;
            this.btn_Brand.Tag = "商品品牌,FGD_Brand,FGD_Brand";
            this.btn_Brand.Text = "更多品牌";
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DataSource = null;
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.Location = new System.Drawing.Point(66, 86);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_BSType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_BSType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BSType.TabIndex = 15;
            this.pceb_BSType.Tag = "";
            this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
            this.pceb_BSType.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "小类：";
            // 
            // pceb_PostSeason
            // 
            this.pceb_PostSeason.DataMember = "";
            this.pceb_PostSeason.DataSource = null;
            this.pceb_PostSeason.FieldsList = null;
            this.pceb_PostSeason.FilterString = "";
            this.pceb_PostSeason.InitDataSet = null;
            this.pceb_PostSeason.Location = new System.Drawing.Point(66, 148);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_PostSeason.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_PostSeason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_PostSeason.Properties.PopupSizeable = false;
            this.pceb_PostSeason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.pceb_PostSeason.TabIndex = 12;
            this.pceb_PostSeason.Tag = "";
            this.pceb_PostSeason.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_PostSeason.ValueList")));
            this.pceb_PostSeason.WhereString = "";
            // 
            // pceb_Series
            // 
            this.pceb_Series.DataMember = "";
            this.pceb_Series.DataSource = null;
            this.pceb_Series.FieldsList = null;
            this.pceb_Series.FilterString = "";
            this.pceb_Series.InitDataSet = null;
            this.pceb_Series.Location = new System.Drawing.Point(66, 117);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_Series.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Series.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Series.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Series.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Series.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Series.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Series.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Series.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Series.Properties.PopupSizeable = false;
            this.pceb_Series.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Series.Properties.ShowPopupCloseButton = false;
            this.pceb_Series.Properties.ShowPopupShadow = false;
            this.pceb_Series.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_Series.Size = new System.Drawing.Size(200, 23);
            this.pceb_Series.TabIndex = 11;
            this.pceb_Series.Tag = "";
            this.pceb_Series.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Series.ValueList")));
            this.pceb_Series.WhereString = "";
            // 
            // pceb_BBType
            // 
            this.pceb_BBType.DataMember = "";
            this.pceb_BBType.DataSource = null;
            this.pceb_BBType.FieldsList = null;
            this.pceb_BBType.FilterString = "";
            this.pceb_BBType.InitDataSet = null;
            this.pceb_BBType.Location = new System.Drawing.Point(66, 55);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pceb_BBType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pceb_BBType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BBType.TabIndex = 10;
            this.pceb_BBType.Tag = "";
            this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // pcbe_Brand
            // 
            this.pcbe_Brand.DataMember = "";
            this.pcbe_Brand.DataSource = null;
            this.pcbe_Brand.FieldsList = null;
            this.pcbe_Brand.FilterString = "";
            this.pcbe_Brand.InitDataSet = null;
            this.pcbe_Brand.Location = new System.Drawing.Point(66, 24);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.BAJ001_0_6;
            this.pcbe_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbe_Brand.Size = new System.Drawing.Size(200, 23);
            this.pcbe_Brand.TabIndex = 9;
            this.pcbe_Brand.Tag = "";
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "发布季：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "系列：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "大类：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "品牌：";
            // 
            // F010_060_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 643);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gcSort);
            this.Controls.Add(this.gcStatisticsTwo);
            this.Controls.Add(this.gcStatisticsOne);
            this.Controls.Add(this.gcSupplierScope);
            this.Controls.Add(this.gcGoodsScope);
            this.Name = "F010_060_001";
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).EndInit();
            this.gcSort.ResumeLayout(false);
            this.gcSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).EndInit();
            this.gcStatisticsTwo.ResumeLayout(false);
            this.gcStatisticsTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).EndInit();
            this.gcStatisticsOne.ResumeLayout(false);
            this.gcStatisticsOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).EndInit();
            this.gcGoodsScope.ResumeLayout(false);
            this.gcGoodsScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
