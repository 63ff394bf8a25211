/*
 * Gathers report filters (a date range, goods-scope pickers and an organization → location → store
 * chain) into a hashtable of condition strings, which the OK button hands to the inherited Search.
 * Each picker, its read-only text box and its "more" button are linked only through control names
 * and Tag strings, so renaming a control or editing a Tag breaks the link. Picker text changes,
 * free-text edits, date edits and callbacks from the selection dialog all end in requirementID,
 * which keeps one entry per key. Picking an organization or location rebuilds and clears the
 * picker below it.
 */
namespace P100.M015

{
    #region
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTreeList.Nodes;

    using MIVETRO.PublicModule.Model;
    using MIVETRO.PublicModule.Utility;
    using P001;
    using P001.M010;
    using P001.M160;

    using ClientSys;
    #endregion

    /// <summary>
    /// Modal filter form; Search and the static Storage used in btn_Click come from the base type
    /// F001.
    /// </summary>
    public class F010_040_003 : F001  //报表一
    {
        #region  控件定义
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.GroupControl gcSort;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl gcStatisticsTwo;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private DevExpress.XtraEditors.GroupControl gcStatisticsOne;
        private System.Windows.Forms.RadioButton rbYear;
        private System.Windows.Forms.RadioButton rbSeason;
        private System.Windows.Forms.RadioButton rbWeek;
        private System.Windows.Forms.RadioButton rbMonth;
        private System.Windows.Forms.RadioButton rbDay;
        private DevExpress.XtraEditors.GroupControl gcSupplierScope;
        private DevExpress.XtraEditors.TextEdit txt_Pos;
        private DevExpress.XtraEditors.SimpleButton btn_Pos;
        private P001.M010.PopupContainerEditBase pceb_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private P001.M010.PopupContainerEditBase popupContainerEditBase8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private DevExpress.XtraEditors.GroupControl gcGoodsScope;
        private DevExpress.XtraEditors.TextEdit txt_Decade;
        private DevExpress.XtraEditors.SimpleButton btn_Decade;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_PostSeason;
        private DevExpress.XtraEditors.TextEdit txt_Series;
        private DevExpress.XtraEditors.TextEdit txt_BSType;
        private DevExpress.XtraEditors.TextEdit txt_BBType;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.SimpleButton btn_PostSeason;
        private DevExpress.XtraEditors.SimpleButton btn_Series;
        private DevExpress.XtraEditors.SimpleButton btn_BSType;
        private DevExpress.XtraEditors.SimpleButton btn_BBType;
        private DevExpress.XtraEditors.SimpleButton btn_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Locale;
        private DevExpress.XtraEditors.TextEdit txt_Organization;
        private DevExpress.XtraEditors.SimpleButton btn_Locale;
        private DevExpress.XtraEditors.SimpleButton btn_Organization;
        private P001.M010.PopupContainerEditBase pceb_Locale;
        private P001.M010.PopupContainerEditBase pceb_Organization;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Series;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private DevExpress.XtraEditors.TextEdit txt_GoodsCode;
        private DevExpress.XtraEditors.TextEdit txt_GCodeCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        private DevExpress.XtraEditors.TextEdit txt_Fabric;
        private DevExpress.XtraEditors.SimpleButton btn_Fabric;
        private DevExpress.XtraEditors.LabelControl labelControl17;

        /// <summary>
        /// bsGoods over ds feeds all eight goods pickers; bsOrgAndLoc over dsOrgAndLoc feeds the
        /// organization and location pickers.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet ds = new DSF001();
        private BindingSource bsOrgAndLoc = new BindingSource();
        private DataSet dsOrgAndLoc = new DSF002();
        /// <summary>
        /// Keyed by a table name taken from a text box Tag, or by the date Tags StartAccDate and
        /// EndAccDate. Each value is a condition string: a quoted, quote-doubled literal, a picked
        /// ID, or empty once a free-text box is cleared. Entries are overwritten and never removed,
        /// so every key set once is sent by btn_Click.
        /// </summary>
        private Hashtable HtID = new Hashtable();
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitData reads the Text and Tag values that
        /// the designer sets.
        /// </summary>
        public F010_040_003()
        {
            InitializeComponent();
            InitData();
        }

        #region  系统初始化方法
        private void InitData()
        {
            try
            {
                //默认时间
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;

                //事件
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);

                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_Pos.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click);
                btn_Organization.Click += new EventHandler(btn_more_Click);
                btn_Locale.Click += new EventHandler(btn_more_Click);

                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Pos.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Organization.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Locale.TextChanged += new EventHandler(pcbe_TextChanged);

                btn_Fabric.Click += new EventHandler(btn_more_Click);
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);

                this.deStartTime.TextChanged += new EventHandler(Time_TextChanged);
                this.deEndTime.TextChanged += new EventHandler(Time_TextChanged);
                this.txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
                this.txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);

                // Seeds HtID with the default range: the start as its quoted text, the end as the
                // day after. Any exception here jumps to the catch, and the bindings below are
                // never set up.
                requirementID("'" + this.deStartTime.Text.ToString() + "'", this.deStartTime.Tag.ToString());
                // An end text for day D becomes the quoted culture-formatted string for D+1 at
                // midnight, the same rule Time_TextChanged applies.
                requirementID("'" + DateTime.Parse(this.deEndTime.Text.ToString()).AddDays(1).ToString() + "'", this.deEndTime.Tag.ToString());

                // Every goods picker shares this source. Each DataMember names a column of
                // FGT_Goods, and FieldsList maps source columns onto ID/Name/Code slots; the store
                // picker uses its own column names as slot names.
                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";

                //商品范围
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                pcbe_Brand.FieldsList = new Fields[] { new Fields("BrandID", "ID"), new Fields("BrandName", "Name"), new Fields("BrandCode", "Code") };
                pcbe_Brand.PopupTypeStyle = PopupType.FGD_Brand;

                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeName", "Name"), new Fields("BBTypeCode", "Code") };
                pceb_BBType.PopupTypeStyle = PopupType.FGD_BrandBigType;

                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeName", "Name"), new Fields("BSTypeCode", "Code") };
                pceb_BSType.PopupTypeStyle = PopupType.FGD_BrandSmallType;

                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new Fields[] { new Fields("PostSeasonID", "ID"), new Fields("PostSeasonName", "Name"), new Fields("PostSeasonCode", "Code") };
                pceb_PostSeason.PopupTypeStyle = PopupType.FGD_PostSeasonType;

                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new Fields[] { new Fields("SeriesID", "ID"), new Fields("SeriesName", "Name"), new Fields("SeriesCode", "Code") };
                pceb_Series.PopupTypeStyle = PopupType.FGD_SeriesType;

                pceb_Pos.DataSource = bsGoods;
                pceb_Pos.DataMember = "PosName";
                pceb_Pos.FieldsList = new Fields[] { new Fields("PosID", "PosID"), new Fields("PosCode", "PosCode"), new Fields("PosName", "PosName") };
                pceb_Pos.PopupTypeStyle = PopupType.FOT_Pos;
                // The store list stays pinned to LocID=-1 until pceb_Locale_QueryResultValue puts
                // in the chosen location's ID.
                pceb_Pos.WhereString = " and LocID=-1";

                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new Fields[] { new Fields("DecadeID", "ID"), new Fields("DecadeName", "Name"), new Fields("DecadeCode", "Code") };
                pceb_Decade.PopupTypeStyle = PopupType.FGD_DecadeType;

                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new Fields[] { new Fields("FabricID", "ID"), new Fields("FabricName", "Name"), new Fields("FabricCode", "Code") };
                pceb_Fabric.PopupTypeStyle = PopupType.FGT_Fabric;

                //供应商范围
                bsOrgAndLoc.DataSource = dsOrgAndLoc;
                bsOrgAndLoc.DataMember = "OrgAndLoc";

                pceb_Organization.DataSource = bsOrgAndLoc;
                pceb_Organization.DataMember = "OrgName";
                pceb_Organization.FieldsList = new Fields[] { new Fields("OrgID", "OrgID"), new Fields("OrgName", "OrgName"), new Fields("OrgCode", "OrgCode") };
                pceb_Organization.PopupTypeStyle = PopupType.FOT_Organization;

                pceb_Locale.DataSource = bsOrgAndLoc;
                pceb_Locale.DataMember = "LocName";
                pceb_Locale.FieldsList = new Fields[] { new Fields("LocID", "LocID"), new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode") };
                pceb_Locale.PopupTypeStyle = PopupType.FOT_Location;
                // The location list stays pinned to OrgID=-1 until an organization is picked. Note
                // that this prefix is " where " while the store picker's is " and "; keep each as
                // it is.
                pceb_Locale.WhereString = " where OrgID=-1";
                // These two handlers drive the cascade: organization narrows location, and
                // location narrows store.
                this.pceb_Organization.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                this.pceb_Locale.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Locale_QueryResultValue);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        #endregion

        #region  TextChanged事件方法
        /// <summary>
        /// 监听文本框的值的变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            // Only txt_GoodsCode and txt_GCodeCode are wired to this handler. Their Tags end in
            // ",false", which also keeps requirement from writing into them.
            TextEdit txb = (TextEdit)sender;
            if (txb.Text != "")
            {
                // Typing AB'1 stores 'AB''1' under FGT_Goods; doubling the quote keeps it inside
                // the literal.
                string condition = "'" + txb.Text.ToString().Replace("'", "''") + "'";
                string Tablewhere = txb.Tag.ToString().Split(',')[0].ToString();
                requirementID(condition, Tablewhere);
            }
            else
            {
                // Clearing the box stores an empty condition under the same key rather than
                // removing it, so btn_Click still sends the key.
                string condition = "";
                string Tablewhere = txb.Tag.ToString().Split(',')[0].ToString();
                requirementID(condition, Tablewhere);
            }
        }
        /// <summary>
        /// 时间文本框，监听值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = (DateEdit)sender;
            // Any Tag other than StartAccDate (in practice deEndTime) stores the day after the
            // chosen date, matching the seeding in InitData.
            if (dateEdit.Tag.ToString() != "StartAccDate")
            {
                // The empty check comes first because DateTime.Parse would throw on an empty text.
                if (dateEdit.Text != "")
                {
                    requirementID("'" + DateTime.Parse(dateEdit.Text.ToString()).AddDays(1).ToString() + "'", dateEdit.Tag.ToString());
                }
                else
                {
                    requirementID("", dateEdit.Tag.ToString());
                }
            }
            else
            {
                if (dateEdit.Text != "")
                {
                    // The start date is stored as its raw text in quotes, without parsing.
                    requirementID("'" + dateEdit.Text.ToString() + "'", dateEdit.Tag.ToString());
                }
                else
                {
                    requirementID("", dateEdit.Tag.ToString());
                }
            }
        }
        #endregion

        #region  PopupContainerEditBase事件方法
        private void pceb_Locale_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // Runs after a location is picked. An empty ValueList means nothing was chosen, so the
            // store picker keeps its earlier restriction.
            if (pceb_Locale.ValueList.Count == 0) return;
            // A picked LocID of 12 gives " and LocID=12". Setting IsQuery and calling QueryPopUp
            // directly reloads the store list now; then ReadOnly is lifted and any earlier store
            // choice is cleared.
            pceb_Pos.WhereString = " and LocID=" + pceb_Locale.ValueList["LocID"];
            pceb_Pos.IsQuery = true;
            pceb_Pos.PopupContainerEditBase_QueryPopUp(null, null);
            pceb_Pos.Properties.ReadOnly = false;
            pceb_Pos.EditValue = null;
        }
        private void pceb_Org_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (pceb_Organization.ValueList.Count == 0) return;
            // The same pattern one level up. Both the location and the store are cleared, because
            // they were chosen under the old organization; pceb_Pos.WhereString keeps its old
            // value until a new location is picked.
            pceb_Locale.WhereString = " where OrgID=" + pceb_Organization.ValueList["OrgID"];
            pceb_Locale.IsQuery = true;
            pceb_Locale.PopupContainerEditBase_QueryPopUp(null, null);
            pceb_Locale.Properties.ReadOnly = false;
            pceb_Locale.EditValue = null;
            pceb_Pos.EditValue = null;

        }
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            PopupContainerEditBase pcbe = (PopupContainerEditBase)sender;
            // Picker names have the form prefix_Suffix (pcbe_Brand, pceb_Fabric). sy[1] gives the
            // suffix, for example Brand, which finds txt_Brand; a name without an underscore
            // throws here.
            string[] sy = pcbe.Name.ToString().Split('_');

            string name = sy[1].ToString();
            string TableName = string.Empty;
            // Both groups are searched. The matching read-only box shows the picked text quoted
            // and quote-doubled, and the first part of its Tag (FGD_Brand from "FGD_Brand,true")
            // becomes the HtID key.
            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + name)
                {
                    c.Text = "'" + pcbe.Text.ToString().Replace("'", "''") + "'";
                    TableName = c.Tag.ToString().Split(',')[0].ToString();
                }
            }
            foreach (Control c in gcSupplierScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + name)
                {
                    c.Text = "'" + pcbe.Text.ToString().Replace("'", "''") + "'";
                    TableName = c.Tag.ToString().Split(',')[0].ToString();
                }
            }
            // HtID gets the picked ID, not the shown name: it is read from ValueList under the key
            // held in the picker's Tag (BrandID for pcbe_Brand).
            requirementID(pcbe.ValueList[pcbe.Tag.ToString()].ToString(), TableName);

        }
        #endregion

        #region  更多操作方法 当点击	更多操作 选择按钮时
        private void btn_more_Click(object sender, EventArgs e)
        {
            // The button's Tag holds three comma-separated parts (a caption, then two table names)
            // and is passed whole to ShowF.Search.
            SimpleButton sb = (SimpleButton)sender;

            //查询弹出窗口（选择商品品牌）
            P001.M160.F001 ShowF = new P001.M160.F001();
            ShowF.StartPosition = FormStartPosition.CenterScreen;

            // Only the location and store dialogs are narrowed by their parent's box; every other
            // button leaves SqlCond untouched.
            if (sb.Name.ToString() == "btn_Locale")
            {
                if (this.txt_Organization.Text != "")
                {
                    // txt_Organization holds quoted names such as 'A' or 'A','B', which fit
                    // straight into the IN list. With no organization, the lookup is pinned to
                    // OrgID=-1.
                    ShowF.SqlCond = " and FOT_Organization.OrgName in (" + this.txt_Organization.Text + ")";
                }
                else
                {
                    //查询城市
                    ShowF.SqlCond = " and FOT_Organization.OrgID=-1";
                }
            }
            if (sb.Name.ToString() == "btn_Pos")
            {
                if (this.txt_Locale.Text != "")
                {
                    // The same rule one level down: store lookups are limited to the location
                    // names shown in txt_Locale.
                    ShowF.SqlCond = " and FOT_Location.LocName in (" + this.txt_Locale.Text + ")";
                }
                else
                {
                    ShowF.SqlCond = " and FOT_Location.LocID=-1";
                }

            }
            ShowF.Search(sb.Tag.ToString());
            // Callbacks are attached after Search and before the modal ShowDialog. requirement
            // fills a display box and requirementID fills the HtID entry. A new dialog is created
            // per click, so subscriptions do not pile up.
            ShowF.requirement += new P001.M160.F001.Requirement(requirement);
            ShowF.requirementID += new P001.M160.F001.RequirementID(requirementID);
            ShowF.ShowDialog();

        }
        #endregion

        #region  事件方法定义带参数的方法

        /// <summary>
        /// 定义方法，把值传回报表界面
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        private void requirement(string condition, string TableName)
        {
            // The first TextEdit whose Tag equals TableName + ",true" takes the text, and the
            // method returns. The supplier group is scanned only when no goods box matched, and
            // the ",true" suffix excludes the two free-text code boxes.
            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c is TextEdit)
                {
                    // The empty catch skips controls whose Tag is null, such as textEdit10,
                    // instead of ending the scan.
                    try
                    {
                        if (c.Tag.ToString() == TableName + ",true")
                        {
                            c.Text = condition;
                            return;
                        }
                    }
                    catch
                    {
                    }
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
                    catch
                    {
                    }
                }
            }

        }


        /// <summary>
        /// 定义方法，把值传回报表界面
        /// </summary>
        /// <param name="conditionID"></param>
        /// <param name="TableName"></param>
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Hashtable.Add throws when the key already exists, and the catch then overwrites
                // it, so each key keeps only its latest condition; a second Brand pick replaces
                // the first ID.
                HtID.Add(TableName, conditionID);
            }
            catch
            {

                HtID[TableName] = conditionID;
            }
        }
        #endregion

        #region  报表设置中的确定和取消按钮
        /// <summary>
        /// 报表设置中的确定和取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // The button Tags "1" and "2" convert to DialogResult.OK and DialogResult.Cancel; any
            // other value leaves the form open.
            DialogResult Result = (DialogResult)(Convert.ToInt32((sender as SimpleButton).Tag));
            if (Result == DialogResult.OK)
            {
                ArrayList list = new ArrayList();

                ArrayList arraylist = new ArrayList();
                // Each entry becomes a two-element list of key and condition. Hashtable
                // enumeration order is unspecified, so the list is not in the order the filters
                // were set.
                foreach (DictionaryEntry de in HtID)
                {
                    arraylist = new ArrayList();

                    arraylist.Add(de.Key.ToString());
                    arraylist.Add(de.Value.ToString());
                    list.Add(arraylist);
                }
                // Storage is cleared before Search(list) runs, and the form closes only after
                // Search returns.
                F001.Storage = "";
                Search(list);
                this.Close();
            }
            else if (Result == DialogResult.Cancel)
            {
                this.Close();
            }
        }
        #endregion

        private void gcGoodsScope_Paint(object sender, PaintEventArgs e)
        {
        }

        #region  窗体设计
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tags set here carry the wiring the handlers depend on. The txt_ boxes use
        /// "table,true" or "table,false", the more-buttons "caption,table,table", the pickers the
        /// ValueList key of their ID, the date edits StartAccDate/EndAccDate, and OK/Cancel
        /// "1"/"2". InitData overrides the PopupTypeStyle values set here for every picker it
        /// configures.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_003));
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
            this.txt_Locale = new DevExpress.XtraEditors.TextEdit();
            this.txt_Organization = new DevExpress.XtraEditors.TextEdit();
            this.btn_Locale = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Organization = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Locale = new P001.M010.PopupContainerEditBase();
            this.pceb_Organization = new P001.M010.PopupContainerEditBase();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Pos = new DevExpress.XtraEditors.TextEdit();
            this.btn_Pos = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Pos = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerEditBase8 = new P001.M010.PopupContainerEditBase();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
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
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).BeginInit();
            this.gcSupplierScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Locale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Organization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Locale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Organization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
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
            this.btn_Cancel.Location = new System.Drawing.Point(506, 675);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 59;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 675);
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
            this.gcSort.Location = new System.Drawing.Point(201, 475);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 194);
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
            this.gcStatisticsTwo.Location = new System.Drawing.Point(14, 576);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 93);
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
            this.gcStatisticsOne.Location = new System.Drawing.Point(14, 475);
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
            this.gcSupplierScope.Controls.Add(this.txt_Locale);
            this.gcSupplierScope.Controls.Add(this.txt_Organization);
            this.gcSupplierScope.Controls.Add(this.btn_Locale);
            this.gcSupplierScope.Controls.Add(this.btn_Organization);
            this.gcSupplierScope.Controls.Add(this.pceb_Locale);
            this.gcSupplierScope.Controls.Add(this.pceb_Organization);
            this.gcSupplierScope.Controls.Add(this.labelControl10);
            this.gcSupplierScope.Controls.Add(this.labelControl13);
            this.gcSupplierScope.Controls.Add(this.txt_Pos);
            this.gcSupplierScope.Controls.Add(this.btn_Pos);
            this.gcSupplierScope.Controls.Add(this.pceb_Pos);
            this.gcSupplierScope.Controls.Add(this.labelControl11);
            this.gcSupplierScope.Controls.Add(this.textEdit10);
            this.gcSupplierScope.Controls.Add(this.simpleButton8);
            this.gcSupplierScope.Controls.Add(this.popupContainerEditBase8);
            this.gcSupplierScope.Controls.Add(this.labelControl12);
            this.gcSupplierScope.Location = new System.Drawing.Point(13, 319);
            this.gcSupplierScope.Name = "gcSupplierScope";
            this.gcSupplierScope.Size = new System.Drawing.Size(568, 150);
            this.gcSupplierScope.TabIndex = 54;
            this.gcSupplierScope.Text = "供应商范围";
            // 
            // txt_Locale
            // 
            this.txt_Locale.Location = new System.Drawing.Point(353, 57);
            this.txt_Locale.Name = "txt_Locale";
            this.txt_Locale.Properties.ReadOnly = true;
            this.txt_Locale.Size = new System.Drawing.Size(200, 23);
            this.txt_Locale.TabIndex = 54;
            this.txt_Locale.Tag = "FOT_Location,true";
            // 
            // txt_Organization
            // 
            this.txt_Organization.Location = new System.Drawing.Point(353, 24);
            this.txt_Organization.Name = "txt_Organization";
            this.txt_Organization.Properties.ReadOnly = true;
            this.txt_Organization.Size = new System.Drawing.Size(200, 23);
            this.txt_Organization.TabIndex = 53;
            this.txt_Organization.Tag = "FOT_Organization,true";
            // 
            // btn_Locale
            // 
            this.btn_Locale.Location = new System.Drawing.Point(272, 58);
            this.btn_Locale.Name = "btn_Locale";
            this.btn_Locale.Size = new System.Drawing.Size(75, 23);
            this.btn_Locale.TabIndex = 52;
            this.btn_Locale.Tag = "地点,FOT_Location,FOT_Location";
            this.btn_Locale.Text = "更多地点";
            // 
            // btn_Organization
            // 
            this.btn_Organization.Location = new System.Drawing.Point(272, 24);
            this.btn_Organization.Name = "btn_Organization";
            this.btn_Organization.Size = new System.Drawing.Size(75, 23);
            this.btn_Organization.TabIndex = 51;
            this.btn_Organization.Tag = "组织,FOT_Organization,FOT_Organization";
            this.btn_Organization.Text = "更多组织";
            // 
            // pceb_Locale
            // 
            this.pceb_Locale.DataMember = "";
            this.pceb_Locale.DataSource = null;
            this.pceb_Locale.FieldsList = null;
            this.pceb_Locale.FilterString = "";
            this.pceb_Locale.InitDataSet = null;
            this.pceb_Locale.Location = new System.Drawing.Point(66, 58);
            this.pceb_Locale.Name = "pceb_Locale";
            this.pceb_Locale.PopupTypeStyle = P001.M010.PopupType.FOT_Location;
            this.pceb_Locale.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Locale.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Locale.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Locale.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Locale.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Locale.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Locale.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Locale.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Locale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Locale.Properties.PopupSizeable = false;
            this.pceb_Locale.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Locale.Properties.ShowPopupCloseButton = false;
            this.pceb_Locale.Properties.ShowPopupShadow = false;
            this.pceb_Locale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Locale.Size = new System.Drawing.Size(200, 23);
            this.pceb_Locale.TabIndex = 50;
            this.pceb_Locale.Tag = "LocID";
            this.pceb_Locale.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Locale.ValueList")));
            this.pceb_Locale.WhereString = "";
            // 
            // pceb_Organization
            // 
            this.pceb_Organization.DataMember = "";
            this.pceb_Organization.DataSource = null;
            this.pceb_Organization.FieldsList = null;
            this.pceb_Organization.FilterString = "";
            this.pceb_Organization.InitDataSet = null;
            this.pceb_Organization.Location = new System.Drawing.Point(66, 24);
            this.pceb_Organization.Name = "pceb_Organization";
            this.pceb_Organization.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
            this.pceb_Organization.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Organization.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Organization.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Organization.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Organization.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Organization.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Organization.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Organization.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Organization.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Organization.Properties.PopupSizeable = false;
            this.pceb_Organization.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Organization.Properties.ShowPopupCloseButton = false;
            this.pceb_Organization.Properties.ShowPopupShadow = false;
            this.pceb_Organization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Organization.Size = new System.Drawing.Size(200, 23);
            this.pceb_Organization.TabIndex = 49;
            this.pceb_Organization.Tag = "OrgID";
            this.pceb_Organization.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Organization.ValueList")));
            this.pceb_Organization.WhereString = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 62);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "地点：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(24, 27);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 47;
            this.labelControl13.Text = "组织：";
            // 
            // txt_Pos
            // 
            this.txt_Pos.Location = new System.Drawing.Point(353, 86);
            this.txt_Pos.Name = "txt_Pos";
            this.txt_Pos.Properties.ReadOnly = true;
            this.txt_Pos.Size = new System.Drawing.Size(200, 23);
            this.txt_Pos.TabIndex = 46;
            this.txt_Pos.Tag = "FOT_Pos,true";
            // 
            // btn_Pos
            // 
            this.btn_Pos.Location = new System.Drawing.Point(272, 87);
            this.btn_Pos.Name = "btn_Pos";
            this.btn_Pos.Size = new System.Drawing.Size(75, 23);
            this.btn_Pos.TabIndex = 45;
            this.btn_Pos.Tag = "门店,FOT_Pos_Loc,FOT_Pos";
            this.btn_Pos.Text = "更多门店";
            // 
            // pceb_Pos
            // 
            this.pceb_Pos.DataMember = "";
            this.pceb_Pos.DataSource = null;
            this.pceb_Pos.FieldsList = null;
            this.pceb_Pos.FilterString = "";
            this.pceb_Pos.InitDataSet = null;
            this.pceb_Pos.Location = new System.Drawing.Point(66, 87);
            this.pceb_Pos.Name = "pceb_Pos";
            this.pceb_Pos.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
            this.pceb_Pos.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Pos.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Pos.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Pos.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Pos.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Pos.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Pos.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Pos.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Pos.Properties.PopupSizeable = false;
            this.pceb_Pos.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Pos.Properties.ShowPopupCloseButton = false;
            this.pceb_Pos.Properties.ShowPopupShadow = false;
            this.pceb_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Pos.Size = new System.Drawing.Size(200, 23);
            this.pceb_Pos.TabIndex = 44;
            this.pceb_Pos.Tag = "PosID";
            this.pceb_Pos.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Pos.ValueList")));
            this.pceb_Pos.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 91);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "门店：";
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(353, 116);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(200, 23);
            this.textEdit10.TabIndex = 40;
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(272, 116);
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
            this.popupContainerEditBase8.Location = new System.Drawing.Point(66, 116);
            this.popupContainerEditBase8.Name = "popupContainerEditBase8";
            this.popupContainerEditBase8.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.popupContainerEditBase8.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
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
            this.labelControl12.Location = new System.Drawing.Point(24, 119);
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
            this.deEndTime.Location = new System.Drawing.Point(185, 8);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 52;
            this.deEndTime.Tag = "EndAccDate";
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(79, 8);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 51;
            this.deStartTime.Tag = "StartAccDate";
            // 
            // gcGoodsScope
            // 
            this.gcGoodsScope.Controls.Add(this.pceb_Fabric);
            this.gcGoodsScope.Controls.Add(this.txt_Fabric);
            this.gcGoodsScope.Controls.Add(this.btn_Fabric);
            this.gcGoodsScope.Controls.Add(this.labelControl17);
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
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 266);
            this.gcGoodsScope.TabIndex = 50;
            this.gcGoodsScope.Text = "商品范围";
            this.gcGoodsScope.Paint += new System.Windows.Forms.PaintEventHandler(this.gcGoodsScope_Paint);
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(66, 226);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GoodsCode.TabIndex = 74;
            this.txt_GoodsCode.Tag = "FGT_Goods,false";
            // 
            // txt_GCodeCode
            // 
            this.txt_GCodeCode.Location = new System.Drawing.Point(353, 226);
            this.txt_GCodeCode.Name = "txt_GCodeCode";
            this.txt_GCodeCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GCodeCode.TabIndex = 73;
            this.txt_GCodeCode.Tag = "FGT_GoodsCode,false";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 229);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 72;
            this.labelControl9.Text = "款号：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(311, 229);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 71;
            this.labelControl8.Text = "编码：";
            // 
            // pceb_Decade
            // 
            this.pceb_Decade.DataMember = "";
            this.pceb_Decade.DataSource = null;
            this.pceb_Decade.FieldsList = null;
            this.pceb_Decade.FilterString = "";
            this.pceb_Decade.InitDataSet = null;
            this.pceb_Decade.Location = new System.Drawing.Point(66, 165);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_Decade.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Decade.Properties.ShowPopupCloseButton = false;
            this.pceb_Decade.Properties.ShowPopupShadow = false;
            this.pceb_Decade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Decade.Size = new System.Drawing.Size(200, 23);
            this.pceb_Decade.TabIndex = 70;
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
            this.pceb_BSType.Location = new System.Drawing.Point(66, 81);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BSType.TabIndex = 69;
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
            this.pceb_PostSeason.Location = new System.Drawing.Point(66, 137);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_PostSeason.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
            this.pceb_PostSeason.Properties.ShowPopupShadow = false;
            this.pceb_PostSeason.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.pceb_PostSeason.TabIndex = 68;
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
            this.pceb_Series.Location = new System.Drawing.Point(66, 109);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_Series.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Series.Properties.ShowPopupCloseButton = false;
            this.pceb_Series.Properties.ShowPopupShadow = false;
            this.pceb_Series.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Series.Size = new System.Drawing.Size(200, 23);
            this.pceb_Series.TabIndex = 67;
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
            this.pceb_BBType.Location = new System.Drawing.Point(66, 53);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BBType.TabIndex = 66;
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
            this.pcbe_Brand.Location = new System.Drawing.Point(66, 25);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(200, 23);
            this.pcbe_Brand.TabIndex = 65;
            this.pcbe_Brand.Tag = "BrandID";
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(353, 164);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(200, 23);
            this.txt_Decade.TabIndex = 58;
            this.txt_Decade.Tag = "FGD_DecadeType,true";
            // 
            // btn_Decade
            // 
            this.btn_Decade.Location = new System.Drawing.Point(272, 163);
            this.btn_Decade.Name = "btn_Decade";
            this.btn_Decade.Size = new System.Drawing.Size(75, 23);
            this.btn_Decade.TabIndex = 57;
            this.btn_Decade.Tag = "年代,FGD_DecadeType,FGD_DecadeType";
            this.btn_Decade.Text = "更多年代";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 167);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 51;
            this.labelControl6.Text = "年代：";
            // 
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(353, 136);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.txt_PostSeason.TabIndex = 27;
            this.txt_PostSeason.Tag = "FGD_PostSeasonType,true";
            // 
            // txt_Series
            // 
            this.txt_Series.Location = new System.Drawing.Point(353, 108);
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Properties.ReadOnly = true;
            this.txt_Series.Size = new System.Drawing.Size(200, 23);
            this.txt_Series.TabIndex = 26;
            this.txt_Series.Tag = "FGD_SeriesType,true";
            // 
            // txt_BSType
            // 
            this.txt_BSType.Location = new System.Drawing.Point(353, 80);
            this.txt_BSType.Name = "txt_BSType";
            this.txt_BSType.Properties.ReadOnly = true;
            this.txt_BSType.Size = new System.Drawing.Size(200, 23);
            this.txt_BSType.TabIndex = 25;
            this.txt_BSType.Tag = "FGD_BrandSmallType,true";
            // 
            // txt_BBType
            // 
            this.txt_BBType.Location = new System.Drawing.Point(353, 52);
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
            this.btn_PostSeason.Location = new System.Drawing.Point(272, 135);
            this.btn_PostSeason.Name = "btn_PostSeason";
            this.btn_PostSeason.Size = new System.Drawing.Size(75, 23);
            this.btn_PostSeason.TabIndex = 22;
            this.btn_PostSeason.Tag = "发布季,FGD_PostSeasonType,FGD_PostSeasonType";
            this.btn_PostSeason.Text = "更多发布季";
            // 
            // btn_Series
            // 
            this.btn_Series.Location = new System.Drawing.Point(272, 107);
            this.btn_Series.Name = "btn_Series";
            this.btn_Series.Size = new System.Drawing.Size(75, 23);
            this.btn_Series.TabIndex = 21;
            this.btn_Series.Tag = "系列,FGD_SeriesType,FGD_SeriesType";
            this.btn_Series.Text = "更多系列";
            // 
            // btn_BSType
            // 
            this.btn_BSType.Location = new System.Drawing.Point(272, 79);
            this.btn_BSType.Name = "btn_BSType";
            this.btn_BSType.Size = new System.Drawing.Size(75, 23);
            this.btn_BSType.TabIndex = 20;
            this.btn_BSType.Tag = "商品小类,FGD_BrandSmallType,FGD_BrandSmallType";
            this.btn_BSType.Text = "更多小类";
            // 
            // btn_BBType
            // 
            this.btn_BBType.Location = new System.Drawing.Point(272, 51);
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
            this.labelControl7.Location = new System.Drawing.Point(24, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "小类：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 139);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "发布季：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "系列：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 55);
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
            this.pceb_Fabric.Location = new System.Drawing.Point(66, 195);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.FOT_Department;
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
            this.pceb_Fabric.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_Fabric.Properties.ShowPopupCloseButton = false;
            this.pceb_Fabric.Properties.ShowPopupShadow = false;
            this.pceb_Fabric.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Fabric.Size = new System.Drawing.Size(196, 23);
            this.pceb_Fabric.TabIndex = 96;
            this.pceb_Fabric.Tag = "FabricID";
            this.pceb_Fabric.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabric.ValueList")));
            this.pceb_Fabric.WhereString = "";
            // 
            // txt_Fabric
            // 
            this.txt_Fabric.Location = new System.Drawing.Point(353, 195);
            this.txt_Fabric.Name = "txt_Fabric";
            this.txt_Fabric.Properties.ReadOnly = true;
            this.txt_Fabric.Size = new System.Drawing.Size(200, 23);
            this.txt_Fabric.TabIndex = 95;
            this.txt_Fabric.Tag = "FGT_Fabric,true";
            // 
            // btn_Fabric
            // 
            this.btn_Fabric.Location = new System.Drawing.Point(271, 195);
            this.btn_Fabric.Name = "btn_Fabric";
            this.btn_Fabric.Size = new System.Drawing.Size(75, 23);
            this.btn_Fabric.TabIndex = 94;
            this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
            this.btn_Fabric.Text = "更多面料";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(27, 199);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 93;
            this.labelControl17.Text = "面料：";
            // 
            // F010_040_003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 714);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gcSort);
            this.Controls.Add(this.gcStatisticsTwo);
            this.Controls.Add(this.gcStatisticsOne);
            this.Controls.Add(this.gcSupplierScope);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deEndTime);
            this.Controls.Add(this.deStartTime);
            this.Controls.Add(this.gcGoodsScope);
            this.Name = "F010_040_003";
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_Locale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Organization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Locale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Organization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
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
