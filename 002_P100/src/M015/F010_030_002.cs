/*
 * Builds a query-condition dialog that gathers a statistics date, goods filters, a storage filter
 * and typed codes, then passes them as key/value pairs to the inherited Search. Every editor
 * change ends in requirementID, which keeps exactly one condition string per key in HtID. The key
 * is usually the first comma-separated part of a control's Tag. Popup editors write quoted display
 * text into the read-only txt_ box whose name has the same suffix, and store a value from their
 * ValueList. The "more" buttons open a separate selection dialog that calls back requirement for
 * display text and requirementID for the condition. Pressing the query button flattens HtID,
 * copies the FOT_Storage entry to F001.Storage, calls Search and closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClientSys;
using HX.E001;
using P001;

namespace P100.M015
{
    public class F010_030_002 : F001
    {
        /// <summary>
        /// Shared binding source over ds with member "FGT_Goods"; InitData sets it as the
        /// DataSource of every popup editor, so they all read the same list.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new P001.DSF001();
        /// <summary>
        /// Condition store keyed by table name, or by "EndAccDate" for the date. Values are
        /// condition strings, and requirementID overwrites them. btn_Click reads it when the query
        /// runs.
        /// </summary>
        Hashtable HtID = new Hashtable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// btn_Cancel and btn_OK carry their DialogResult as Tag strings ("2" and "1"), which
        /// btn_Click converts to decide whether to search.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton btn_Cancel;
        DevExpress.XtraEditors.SimpleButton btn_OK;
        DevExpress.XtraEditors.GroupControl gcSort;
        DevExpress.XtraEditors.LabelControl labelControl16;
        DevExpress.XtraEditors.LabelControl labelControl15;
        DevExpress.XtraEditors.LabelControl labelControl14;
        DevExpress.XtraEditors.GroupControl gcStatisticsTwo;
        System.Windows.Forms.RadioButton radioButton6;
        System.Windows.Forms.RadioButton radioButton7;
        System.Windows.Forms.RadioButton radioButton8;
        System.Windows.Forms.RadioButton radioButton1;
        System.Windows.Forms.RadioButton radioButton2;
        System.Windows.Forms.RadioButton radioButton3;
        System.Windows.Forms.RadioButton radioButton4;
        System.Windows.Forms.RadioButton radioButton5;
        DevExpress.XtraEditors.GroupControl gcStatisticsOne;
        System.Windows.Forms.RadioButton rbYear;
        System.Windows.Forms.RadioButton rbSeason;
        System.Windows.Forms.RadioButton rbWeek;
        System.Windows.Forms.RadioButton rbMonth;
        System.Windows.Forms.RadioButton rbDay;
        /// <summary>
        /// Searched after gcGoodsScope by pcbe_TextChanged and requirement; it holds the storage
        /// row, whose txt_Storage Tag "FOT_Storage,true" gives the key read in btn_Click.
        /// </summary>
        DevExpress.XtraEditors.GroupControl gcSupplierScope;
        DevExpress.XtraEditors.TextEdit textEdit10;
        DevExpress.XtraEditors.SimpleButton simpleButton8;
        P001.M010.PopupContainerEditBase popupContainerEditBase8;
        DevExpress.XtraEditors.LabelControl labelControl12;
        DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its Tag "EndAccDate" is the HtID key under which the date condition is stored.
        /// </summary>
        DevExpress.XtraEditors.DateEdit deEndTime;
        /// <summary>
        /// Holds the pceb_/btn_/txt_ rows. pcbe_TextChanged pairs a popup with its text box only by
        /// the name part after '_', so renaming either control breaks the pairing.
        /// </summary>
        DevExpress.XtraEditors.GroupControl gcGoodsScope;
        /// <summary>
        /// The read-only txt_ boxes have Tags of the form "TableName,true"; requirement matches on
        /// exactly that string to show returned text.
        /// </summary>
        DevExpress.XtraEditors.TextEdit txt_PostSeason;
        DevExpress.XtraEditors.TextEdit txt_Series;
        DevExpress.XtraEditors.TextEdit txt_BSType;
        DevExpress.XtraEditors.TextEdit txt_BBType;
        DevExpress.XtraEditors.TextEdit txt_Brand;
        /// <summary>
        /// Each btn_ Tag has the form "caption,table,table" and is passed whole to the selection
        /// dialog's Search.
        /// </summary>
        DevExpress.XtraEditors.SimpleButton btn_PostSeason;
        DevExpress.XtraEditors.SimpleButton btn_Series;
        DevExpress.XtraEditors.SimpleButton btn_BSType;
        DevExpress.XtraEditors.SimpleButton btn_BBType;
        DevExpress.XtraEditors.SimpleButton btn_Brand;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.TextEdit txt_Decade;
        DevExpress.XtraEditors.SimpleButton btn_Decade;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.TextEdit txt_Storage;
        DevExpress.XtraEditors.SimpleButton btn_Storage;
        /// <summary>
        /// Each pceb_ Tag names the ValueList key whose value becomes the stored condition, e.g.
        /// "StoID" here.
        /// </summary>
        private P001.M010.PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Series;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        /// <summary>
        /// The two code boxes are editable and tagged "...,false", so requirement never writes into
        /// them; what the user types reaches HtID through Text_TextChanged.
        /// </summary>
        DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        DevExpress.XtraEditors.TextEdit txt_GCodeCode;
        DevExpress.XtraEditors.LabelControl labelControl9;
        DevExpress.XtraEditors.LabelControl labelControl8;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        DevExpress.XtraEditors.TextEdit txt_Fabric;
        DevExpress.XtraEditors.SimpleButton btn_Fabric;
        DevExpress.XtraEditors.LabelControl labelControl10;

        public F010_030_002()
        {
            // InitData wires events to controls created here, so it must run after this call.
            InitializeComponent();
            InitData();
        }

        #region
        /// <summary>
        /// Sets the default date, attaches every handler, records the initial date condition and
        /// binds each popup editor to the shared goods list with its column roles and popup type.
        /// </summary>
        private void InitData()
        {
            // Any exception here is shown in a message box, and the setup steps after the failing
            // one are skipped.
            try
            {
                #region 初始化
                //统计日期
                deEndTime.EditValue = User.DDate;

                // OK and Cancel share btn_Click, which tells them apart only by Tag.
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);

                //各个类型的更多
                btn_Brand.Click += new EventHandler(btn_more_Click);
                // All eight "more" buttons share one handler; the button's Tag tells the dialog
                // which list to load.
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_Storage.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click);
                btn_Fabric.Click += new EventHandler(btn_more_Click);
                
                
                //类型赋值
                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                // All eight popup editors share one handler that finds its partner text box by
                // name suffix.
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Storage.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);

                //统计日期
                deEndTime.TextChanged += new EventHandler(Time_TextChanged);
                //款号和编号
                txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
                // Both code boxes share Text_TextChanged, which derives the key from each box's
                // Tag.
                txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);

                //时间赋值
                DateTime t = DateTime.Parse(deEndTime.Text.ToString());
                // EditValue was set before Time_TextChanged was attached, so that handler did not
                // see the default date. The date is stored here under deEndTime's Tag, in the same
                // DateTime.ToString form the handler uses.
                requirementID(t.ToString(), deEndTime.Tag.ToString());

                //加载类型
                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";

                //品牌
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                // Each Fields pair maps a source column to a role (ID, Name, Code); DataMember
                // picks which column the editor displays.
                pcbe_Brand.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("BrandID", "ID"),
                        new P001.M010.Fields("BrandName", "Name"),
                        new P001.M010.Fields("BrandCode", "Code")
                    };
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Brand;

                //大类
                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("BBTypeID", "ID"),
                        new P001.M010.Fields("BBTypeName", "Name"),
                        new P001.M010.Fields("BBTypeCode", "Code")
                    };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BrandBigType;

                //小类
                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("BSTypeID", "ID"),
                        new P001.M010.Fields("BSTypeName", "Name"),
                        new P001.M010.Fields("BSTypeCode", "Code")
                    };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.brandsmallType;


                //发布季
                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("PostSeasonID", "ID"),
                        new P001.M010.Fields("PostSeasonName", "Name"),
                        new P001.M010.Fields("PostSeasonCode", "Code")
                    };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.PostSeason;

                //系列
                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("SeriesID", "ID"),
                        new P001.M010.Fields("SeriesName", "Name"),
                        new P001.M010.Fields("SeriesCode", "Code")
                    };
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.Series;

                //加载仓库弹出框
                pceb_Storage.DataSource = bsGoods;
                pceb_Storage.DataMember = "StoName";
                // Unlike the other editors, the storage roles carry the column names themselves
                // rather than ID/Name/Code.
                pceb_Storage.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("StoID", "StoID"),
                        new P001.M010.Fields("StoCode", "StoCode"),
                        new P001.M010.Fields("StoName", "StoName")
                    };
                pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Storage;

                //年代
                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("DecadeID", "ID"),
                        new P001.M010.Fields("DecadeName", "Name"),
                        new P001.M010.Fields("DecadeCode", "Code")
                    };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Decade;

                //面料
                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new P001.M010.Fields[3] {
                        new P001.M010.Fields("FabricID", "ID"),
                        new P001.M010.Fields("FabricName", "Name"),
                        new P001.M010.Fields("FabricCode", "Code")
                    };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Fabric;

                #endregion
            }
            catch (Exception ex)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }

        #region 统计日期
        /// <summary>
        /// Stores typed code text as a quoted literal under the table name from the box's Tag.
        /// </summary>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                // Embedded quotes are doubled before wrapping; typing O'K stores 'O''K'.
                string condition = "'" + txt.Text.ToString().Replace("'", "''") + "'";
                // A Tag of "FGT_Goods,false" gives the key "FGT_Goods".
                string TableName = txt.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                requirementID(condition, TableName);
            }
            else
            {
                // Clearing the box stores an empty condition rather than removing the key, so the
                // key is still sent on OK.
                string condition = "";
                string TableName = txt.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                requirementID(condition, TableName);
            }
        }

        /// <summary>
        /// Keeps the HtID entry for the date in step with the date editor's text.
        /// </summary>
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DateEdit dt = (DateEdit)sender;
            if (dt.Text != "")
            {
                // Text that DateTime.Parse cannot read throws out of this handler, because it has
                // no catch.
                DateTime time = DateTime.Parse(dt.Text.ToString());
                requirementID(time.ToString(), dt.Tag.ToString());
            }
            else
            {
                requirementID("", dt.Tag.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Mirrors a popup selection into its paired text box and stores the selected value under
        /// that box's table key.
        /// </summary>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {

            P001.M010.PopupContainerEditBase pceb = (P001.M010.PopupContainerEditBase)sender;

            string sss = pceb.Name.ToString();
            // "pceb_Series" gives "Series" and "pcbe_Brand" gives "Brand"; only the part after the
            // first '_' is compared, so both prefixes work.
            string str = sss.Split(new char[] { '_' })[1].ToString();
            string s = string.Empty;
            // The goods group is searched before the supplier group; if both held a match, the
            // later one would set s.
            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + str)
                {
                    c.Text = "'" + pceb.Text.ToString() + "'";
                    // For txt_Series, Tag "FGD_SeriesType,true" gives s = "FGD_SeriesType".
                    s = c.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                }
            }
            foreach (Control c in gcSupplierScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + str)
                {
                    c.Text = "'" + pceb.Text.ToString() + "'";
                    s = c.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                }
            }
            // The stored value is the ValueList entry under the editor's Tag. For pceb_Series that
            // is ValueList["SeriesID"], stored under "FGD_SeriesType".
            this.requirementID(pceb.ValueList[pceb.Tag.ToString()].ToString(), s);
        }

        #region 加载更多类型
        /// <summary>
        /// Opens the shared selection dialog modally for the list described by the clicked button's
        /// Tag.
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            P001.M160.F001 f1_MR = new P001.M160.F001();
            f1_MR.StartPosition = FormStartPosition.CenterScreen;
            f1_MR.Search(btn.Tag.ToString());
            // These subscriptions let the dialog push display text into a text box (requirement)
            // and a condition into HtID (requirementID).
            f1_MR.requirement += requirement;
            f1_MR.requirementID += requirementID;
            f1_MR.ShowDialog();
        }
        #endregion

        /// <summary>
        /// 商品[条件语句，表名]
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        void requirement(string condition, string TableName)
        {
            // Writes condition into the first TextEdit whose Tag is TableName + ",true". The goods
            // group is searched first, then the supplier group.
            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c is TextEdit)
                {
                    try
                    {
                        // A control without a Tag throws on ToString (textEdit10, for example);
                        // the empty catch skips it.
                        if (c.Tag.ToString() == TableName + ",true")
                        {
                            c.Text = condition;
                            // Returning at the first match means the supplier group is not
                            // searched once a goods box is updated.
                            return;
                        }
                    }
                    catch { }
                }
            }

            foreach (Control c in gcSupplierScope.Controls)
            {
                if (c is TextEdit)
                {
                    try
                    {
                        if (c.Tag.ToString() == TableName + ",true")
                        {
                            c.Text = condition;
                            return;
                        }
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 商品[ID，表名]
        /// </summary>
        /// <param name="conditionID"></param>
        /// <param name="TableName"></param>
        void requirementID(string conditionID, string TableName)
        {
            // Insert-or-replace: each key holds only its latest condition. The initial EndAccDate
            // entry, for example, is replaced when the date changes.
            try
            {
                // Hashtable.Add throws ArgumentException when the key already exists, which sends
                // control to the overwrite below.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }
        }

        #region 确定和取消
        private void btn_Click(object sender, EventArgs e)
        {

            // Convert.ToInt32 turns Tag "1" into 1 (DialogResult.OK) and "2" into 2
            // (DialogResult.Cancel); any other value matches neither branch and leaves the form
            // open.
            DialogResult dr = (DialogResult)Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag);
            if (dr == DialogResult.OK)
            {

                ArrayList list = new ArrayList();
                ArrayList vlist = new ArrayList();

                // Each entry becomes a two-item list [key, value]; Hashtable enumeration does not
                // follow insertion order.
                foreach (DictionaryEntry dy in HtID)
                {
                    vlist = new ArrayList();
                    vlist.Add(dy.Key.ToString());
                    vlist.Add(dy.Value.ToString());

                    list.Add(vlist);
                }

                try
                {
                    // With no FOT_Storage key the indexer returns null, ToString throws, and the
                    // catch stores an empty string instead.
                    F001.Storage = HtID["FOT_Storage"].ToString();
                }
                catch
                {
                    F001.Storage = "";
                }
                // Search receives the pairs before the form closes.
                Search(list);
                this.Close();
            }
            else if(dr == DialogResult.Cancel)
                this.Close();
        }
        #endregion
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and when it exists;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_030_002));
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
            this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
            this.btn_Storage = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEditBase8 = new P001.M010.PopupContainerEditBase();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.gcGoodsScope = new DevExpress.XtraEditors.GroupControl();
            this.txt_GoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_GCodeCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Decade = new P001.M010.PopupContainerEditBase();
            this.pceb_BSType = new P001.M010.PopupContainerEditBase();
            this.pceb_PostSeason = new P001.M010.PopupContainerEditBase();
            this.pceb_Series = new P001.M010.PopupContainerEditBase();
            this.pceb_BBType = new P001.M010.PopupContainerEditBase();
            this.pcbe_Brand = new P001.M010.PopupContainerEditBase();
            this.txt_Decade = new DevExpress.XtraEditors.TextEdit();
            this.btn_Decade = new DevExpress.XtraEditors.SimpleButton();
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
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Fabric = new P001.M010.PopupContainerEditBase();
            this.txt_Fabric = new DevExpress.XtraEditors.TextEdit();
            this.btn_Fabric = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).BeginInit();
            this.gcSupplierScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).BeginInit();
            this.gcGoodsScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GCodeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(506, 599);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 59;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 599);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 58;
            this.btn_OK.Tag = "1";
            this.btn_OK.Text = "查询";
            // 
            // gcSort
            // 
            this.gcSort.Controls.Add(this.labelControl16);
            this.gcSort.Controls.Add(this.labelControl15);
            this.gcSort.Controls.Add(this.labelControl14);
            this.gcSort.Location = new System.Drawing.Point(200, 394);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 199);
            this.gcSort.TabIndex = 57;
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
            this.gcStatisticsTwo.Location = new System.Drawing.Point(13, 499);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 94);
            this.gcStatisticsTwo.TabIndex = 56;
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
            this.gcStatisticsOne.Location = new System.Drawing.Point(13, 394);
            this.gcStatisticsOne.Name = "gcStatisticsOne";
            this.gcStatisticsOne.Size = new System.Drawing.Size(181, 95);
            this.gcStatisticsOne.TabIndex = 55;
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
            this.gcSupplierScope.Controls.Add(this.txt_Storage);
            this.gcSupplierScope.Controls.Add(this.btn_Storage);
            this.gcSupplierScope.Controls.Add(this.pceb_Storage);
            this.gcSupplierScope.Controls.Add(this.labelControl11);
            this.gcSupplierScope.Controls.Add(this.textEdit10);
            this.gcSupplierScope.Controls.Add(this.simpleButton8);
            this.gcSupplierScope.Controls.Add(this.popupContainerEditBase8);
            this.gcSupplierScope.Controls.Add(this.labelControl12);
            this.gcSupplierScope.Location = new System.Drawing.Point(13, 298);
            this.gcSupplierScope.Name = "gcSupplierScope";
            this.gcSupplierScope.Size = new System.Drawing.Size(568, 90);
            this.gcSupplierScope.TabIndex = 54;
            this.gcSupplierScope.Text = "供应商范围";
            // 
            // txt_Storage
            // 
            this.txt_Storage.Location = new System.Drawing.Point(353, 53);
            this.txt_Storage.Name = "txt_Storage";
            this.txt_Storage.Properties.ReadOnly = true;
            this.txt_Storage.Size = new System.Drawing.Size(200, 23);
            this.txt_Storage.TabIndex = 46;
            this.txt_Storage.Tag = "FOT_Storage,true";
            // 
            // btn_Storage
            // 
            this.btn_Storage.Location = new System.Drawing.Point(272, 54);
            this.btn_Storage.Name = "btn_Storage";
            this.btn_Storage.Size = new System.Drawing.Size(75, 23);
            this.btn_Storage.TabIndex = 45;
            this.btn_Storage.Tag = "仓库,FOT_Storage,FOT_Storage";
            this.btn_Storage.Text = "更多仓库";
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.Location = new System.Drawing.Point(66, 54);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
            this.pceb_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Storage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.Properties.PopupSizeable = false;
            this.pceb_Storage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.Properties.ShowPopupCloseButton = false;
            this.pceb_Storage.Properties.ShowPopupShadow = false;
            this.pceb_Storage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.Size = new System.Drawing.Size(200, 23);
            this.pceb_Storage.TabIndex = 44;
            this.pceb_Storage.Tag = "StoID";
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 58);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "仓库：";
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(353, 25);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(200, 23);
            this.textEdit10.TabIndex = 40;
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(272, 25);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(75, 23);
            this.simpleButton8.TabIndex = 36;
            this.simpleButton8.Text = "更多类型";
            // 
            // popupContainerEditBase8
            // 
            this.popupContainerEditBase8.DataMember = "";
            this.popupContainerEditBase8.DataSource = null;
            this.popupContainerEditBase8.Enabled = false;
            this.popupContainerEditBase8.FieldsList = null;
            this.popupContainerEditBase8.FilterString = "";
            this.popupContainerEditBase8.InitDataSet = null;
            this.popupContainerEditBase8.Location = new System.Drawing.Point(66, 25);
            this.popupContainerEditBase8.Name = "popupContainerEditBase8";
            this.popupContainerEditBase8.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.popupContainerEditBase8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditBase8.Properties.PopupSizeable = false;
            this.popupContainerEditBase8.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.popupContainerEditBase8.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditBase8.Properties.ShowPopupShadow = false;
            this.popupContainerEditBase8.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEditBase8.Size = new System.Drawing.Size(200, 23);
            this.popupContainerEditBase8.TabIndex = 31;
            this.popupContainerEditBase8.ValueList = ((System.Collections.Hashtable)(resources.GetObject("popupContainerEditBase8.ValueList")));
            this.popupContainerEditBase8.WhereString = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 28;
            this.labelControl12.Text = "类型：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "统计日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(79, 9);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 52;
            this.deEndTime.Tag = "EndAccDate";
            // 
            // gcGoodsScope
            // 
            this.gcGoodsScope.Controls.Add(this.pceb_Fabric);
            this.gcGoodsScope.Controls.Add(this.txt_Fabric);
            this.gcGoodsScope.Controls.Add(this.btn_Fabric);
            this.gcGoodsScope.Controls.Add(this.labelControl10);
            this.gcGoodsScope.Controls.Add(this.txt_GoodsCode);
            this.gcGoodsScope.Controls.Add(this.txt_GCodeCode);
            this.gcGoodsScope.Controls.Add(this.labelControl9);
            this.gcGoodsScope.Controls.Add(this.labelControl8);
            this.gcGoodsScope.Controls.Add(this.pceb_Decade);
            this.gcGoodsScope.Controls.Add(this.pceb_BSType);
            this.gcGoodsScope.Controls.Add(this.pceb_PostSeason);
            this.gcGoodsScope.Controls.Add(this.pceb_Series);
            this.gcGoodsScope.Controls.Add(this.pceb_BBType);
            this.gcGoodsScope.Controls.Add(this.pcbe_Brand);
            this.gcGoodsScope.Controls.Add(this.txt_Decade);
            this.gcGoodsScope.Controls.Add(this.btn_Decade);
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
            this.gcGoodsScope.Controls.Add(this.labelControl7);
            this.gcGoodsScope.Controls.Add(this.labelControl5);
            this.gcGoodsScope.Controls.Add(this.labelControl4);
            this.gcGoodsScope.Controls.Add(this.labelControl3);
            this.gcGoodsScope.Controls.Add(this.labelControl2);
            this.gcGoodsScope.Location = new System.Drawing.Point(13, 35);
            this.gcGoodsScope.Name = "gcGoodsScope";
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 243);
            this.gcGoodsScope.TabIndex = 50;
            this.gcGoodsScope.Text = "商品范围";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(66, 210);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GoodsCode.TabIndex = 72;
            this.txt_GoodsCode.Tag = "FGT_Goods,false";
            // 
            // txt_GCodeCode
            // 
            this.txt_GCodeCode.Location = new System.Drawing.Point(344, 210);
            this.txt_GCodeCode.Name = "txt_GCodeCode";
            this.txt_GCodeCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GCodeCode.TabIndex = 71;
            this.txt_GCodeCode.Tag = "FGT_GoodsCode,false";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 213);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "款号：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(311, 213);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 69;
            this.labelControl8.Text = "编码：";
            // 
            // pceb_Decade
            // 
            this.pceb_Decade.DataMember = "";
            this.pceb_Decade.DataSource = null;
            this.pceb_Decade.FieldsList = null;
            this.pceb_Decade.FilterString = "";
            this.pceb_Decade.InitDataSet = null;
            this.pceb_Decade.Location = new System.Drawing.Point(66, 158);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_Decade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Decade.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade.Properties.ShowPopupShadow = false;
            this.pceb_Decade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Decade.Size = new System.Drawing.Size(200, 23);
            this.pceb_Decade.TabIndex = 68;
            this.pceb_Decade.Tag = "DecadeID";
            this.pceb_Decade.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Decade.ValueList")));
            this.pceb_Decade.WhereString = "";
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DataSource = null;
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.Location = new System.Drawing.Point(66, 77);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BSType.TabIndex = 67;
            this.pceb_BSType.Tag = "BSTypeID";
            this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
            this.pceb_BSType.WhereString = "";
            // 
            // pceb_PostSeason
            // 
            this.pceb_PostSeason.DataMember = "";
            this.pceb_PostSeason.DataSource = null;
            this.pceb_PostSeason.FieldsList = null;
            this.pceb_PostSeason.FilterString = "";
            this.pceb_PostSeason.InitDataSet = null;
            this.pceb_PostSeason.Location = new System.Drawing.Point(66, 132);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_PostSeason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.pceb_PostSeason.TabIndex = 66;
            this.pceb_PostSeason.Tag = "PostSeasonID";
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
            this.pceb_Series.Location = new System.Drawing.Point(66, 105);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_Series.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Series.Properties.ShowPopupCloseButton = false;
            this.pceb_Series.Properties.ShowPopupShadow = false;
            this.pceb_Series.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Series.Size = new System.Drawing.Size(200, 23);
            this.pceb_Series.TabIndex = 65;
            this.pceb_Series.Tag = "SeriesID";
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
            this.pceb_BBType.Location = new System.Drawing.Point(66, 50);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BBType.TabIndex = 64;
            this.pceb_BBType.Tag = "BBTypeID";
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
            this.pcbe_Brand.Location = new System.Drawing.Point(66, 23);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(200, 23);
            this.pcbe_Brand.TabIndex = 63;
            this.pcbe_Brand.Tag = "BrandID";
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(344, 159);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(200, 23);
            this.txt_Decade.TabIndex = 50;
            this.txt_Decade.Tag = "FGD_DecadeType,true";
            // 
            // btn_Decade
            // 
            this.btn_Decade.Location = new System.Drawing.Point(272, 158);
            this.btn_Decade.Name = "btn_Decade";
            this.btn_Decade.Size = new System.Drawing.Size(75, 23);
            this.btn_Decade.TabIndex = 49;
            this.btn_Decade.Tag = "年代,FGD_DecadeType,FGD_DecadeType";
            this.btn_Decade.Text = "更多年代";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 162);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "年代：";
            // 
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(344, 132);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.txt_PostSeason.TabIndex = 27;
            this.txt_PostSeason.Tag = "FGD_PostSeasonType,true";
            // 
            // txt_Series
            // 
            this.txt_Series.Location = new System.Drawing.Point(344, 105);
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Properties.ReadOnly = true;
            this.txt_Series.Size = new System.Drawing.Size(200, 23);
            this.txt_Series.TabIndex = 26;
            this.txt_Series.Tag = "FGD_SeriesType,true";
            // 
            // txt_BSType
            // 
            this.txt_BSType.Location = new System.Drawing.Point(344, 78);
            this.txt_BSType.Name = "txt_BSType";
            this.txt_BSType.Properties.ReadOnly = true;
            this.txt_BSType.Size = new System.Drawing.Size(200, 23);
            this.txt_BSType.TabIndex = 25;
            this.txt_BSType.Tag = "FGD_BrandSmallType,true";
            // 
            // txt_BBType
            // 
            this.txt_BBType.Location = new System.Drawing.Point(344, 51);
            this.txt_BBType.Name = "txt_BBType";
            this.txt_BBType.Properties.ReadOnly = true;
            this.txt_BBType.Size = new System.Drawing.Size(200, 23);
            this.txt_BBType.TabIndex = 24;
            this.txt_BBType.Tag = "FGD_BrandBigType,true";
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(344, 24);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(200, 23);
            this.txt_Brand.TabIndex = 23;
            this.txt_Brand.Tag = "FGD_Brand,true";
            // 
            // btn_PostSeason
            // 
            this.btn_PostSeason.Location = new System.Drawing.Point(272, 131);
            this.btn_PostSeason.Name = "btn_PostSeason";
            this.btn_PostSeason.Size = new System.Drawing.Size(75, 23);
            this.btn_PostSeason.TabIndex = 22;
            this.btn_PostSeason.Tag = "发布季,FGD_PostSeasonType,FGD_PostSeasonType";
            this.btn_PostSeason.Text = "更多发布季";
            // 
            // btn_Series
            // 
            this.btn_Series.Location = new System.Drawing.Point(272, 104);
            this.btn_Series.Name = "btn_Series";
            this.btn_Series.Size = new System.Drawing.Size(75, 23);
            this.btn_Series.TabIndex = 21;
            this.btn_Series.Tag = "系列,FGD_SeriesType,FGD_SeriesType";
            this.btn_Series.Text = "更多系列";
            // 
            // btn_BSType
            // 
            this.btn_BSType.Location = new System.Drawing.Point(272, 77);
            this.btn_BSType.Name = "btn_BSType";
            this.btn_BSType.Size = new System.Drawing.Size(75, 23);
            this.btn_BSType.TabIndex = 20;
            this.btn_BSType.Tag = "商品小类,FGD_BrandSmallType,FGD_BrandSmallType";
            this.btn_BSType.Text = "更多小类";
            // 
            // btn_BBType
            // 
            this.btn_BBType.Location = new System.Drawing.Point(272, 50);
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
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 81);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "小类：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "发布季：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "系列：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 54);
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
            // pceb_Fabric
            // 
            this.pceb_Fabric.DataMember = "";
            this.pceb_Fabric.DataSource = null;
            this.pceb_Fabric.FieldsList = null;
            this.pceb_Fabric.FilterString = "";
            this.pceb_Fabric.InitDataSet = null;
            this.pceb_Fabric.Location = new System.Drawing.Point(66, 187);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.DepartNoPerm;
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
            this.pceb_Fabric.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Fabric.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabric.Properties.ShowPopupShadow = false;
            this.pceb_Fabric.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabric.Size = new System.Drawing.Size(196, 23);
            this.pceb_Fabric.TabIndex = 80;
            this.pceb_Fabric.Tag = "FabricID";
            this.pceb_Fabric.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabric.ValueList")));
            this.pceb_Fabric.WhereString = "";
            // 
            // txt_Fabric
            // 
            this.txt_Fabric.Location = new System.Drawing.Point(344, 187);
            this.txt_Fabric.Name = "txt_Fabric";
            this.txt_Fabric.Properties.ReadOnly = true;
            this.txt_Fabric.Size = new System.Drawing.Size(200, 23);
            this.txt_Fabric.TabIndex = 79;
            this.txt_Fabric.Tag = "FGT_Fabric,true";
            // 
            // btn_Fabric
            // 
            this.btn_Fabric.Location = new System.Drawing.Point(272, 187);
            this.btn_Fabric.Name = "btn_Fabric";
            this.btn_Fabric.Size = new System.Drawing.Size(75, 23);
            this.btn_Fabric.TabIndex = 78;
            this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
            this.btn_Fabric.Text = "更多面料";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 191);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 77;
            this.labelControl10.Text = "面料：";
            // 
            // F010_030_002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 634);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gcSort);
            this.Controls.Add(this.gcStatisticsTwo);
            this.Controls.Add(this.gcStatisticsOne);
            this.Controls.Add(this.gcSupplierScope);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deEndTime);
            this.Controls.Add(this.gcGoodsScope);
            this.Name = "F010_030_002";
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
            this.gcSupplierScope.ResumeLayout(false);
            this.gcSupplierScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).EndInit();
            this.gcGoodsScope.ResumeLayout(false);
            this.gcGoodsScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GCodeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
