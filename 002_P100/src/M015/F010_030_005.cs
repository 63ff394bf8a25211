/*
 * Builds a filter dialog in which every choice, whether from a popup editor, a search box or the
 * "more" selection dialog, ends up in one Hashtable, HtID, keyed by table name. Each popup or
 * dialog result also writes quoted display text into the matching read-only text box, which is
 * found by name or Tag inside the goods and organization scope groups. Organization, location and
 * storage cascade: picking an organization reloads the location popup and clears location and
 * storage, and picking a location reloads storage. On the query button, HtID becomes a list of
 * [key, value] pairs that is passed to Search, and the form closes.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using HX;

using DevExpress.XtraEditors;  
using DevExpress.XtraEditors.Controls;  
namespace P100.M015
{
	/// <summary>
	/// 统计日进销存界面
	/// </summary>
    public class F010_030_005 : F001
    {
        #region 全局变量

        /// <summary>
        /// Shared binding source for every goods-scope popup; it points at the "FGT_Goods" table of
        /// ds, and each popup picks its own display column through DataMember.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private DataSet ds = new DSF001();
        /// <summary>
        /// Created in InitData rather than here; bsOrgAndLoc binds it to the "OrgAndLoc" table that
        /// both the organization and location popups read.
        /// </summary>
        private DataSet dsOrgAndLoc;
        private BindingSource bsOrgAndLoc = new BindingSource();


        #endregion

        #region 控件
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
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private P001.M010.PopupContainerEditBase popupContainerEditBase8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Container searched by pcbe_TextChanged and requirement to find the txt_ box for a popup
        /// or table, so txt_ boxes must stay direct children of this group.
        /// </summary>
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
        /// <summary>
        /// Searched the same way as gcGoodsScope; requirement also clears the location and storage
        /// boxes here when a parent level changes.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcOrgScope;
        private DevExpress.XtraEditors.TextEdit txt_Locale;
        private DevExpress.XtraEditors.TextEdit txt_Organization;
        private DevExpress.XtraEditors.SimpleButton btn_Locale;
        private DevExpress.XtraEditors.SimpleButton btn_Organization;
        private P001.M010.PopupContainerEditBase pceb_Locale;
        private P001.M010.PopupContainerEditBase pceb_Organization;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_Storage;
        private DevExpress.XtraEditors.SimpleButton btn_Storage;
        private P001.M010.PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.LabelControl labelControl11;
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
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Designer component container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 窗体借口方法
        /// <summary>
        /// 初始化组件和绑定相对应的控件事件
        /// </summary>
        public F010_030_005()
        {
            // InitializeComponent must run first, because InitData subscribes to and configures
            // controls it creates.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 初始化组件和数据填充
        /// </summary>
        private void InitData()
        {
            // Any exception during setup is shown in full in a message box and the form stays
            // open, with the subscriptions made before the failure still in place.
            try
            {
                // OK and Cancel share one handler, and btn_Click tells them apart by the numeric
                // Tag set in the designer.
                this.btn_OK.Click += new System.EventHandler(this.btn_Click);
                this.btn_Cancel.Click += new System.EventHandler(this.btn_Click);

                // All "more" buttons open the same selection dialog; btn_more_Click reads the
                // button's Name and Tag to decide what it lists.
                this.btn_Brand.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_BBType.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_BSType.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Series.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_PostSeason.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Storage.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Decade.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Fabric.Click += new System.EventHandler(this.btn_more_Click);
                // Fabric is wired to the same handler as the other goods popups; pcbe_TextChanged
                // maps "pceb_Fabric" to "txt_Fabric" by the text after the underscore.
                this.pceb_Fabric.TextChanged += new System.EventHandler(this.pcbe_TextChanged); 

                this.btn_Organization.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Locale.Click += new System.EventHandler(this.btn_more_Click);
                //商品范围事件
                this.pcbe_Brand.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //品牌
                this.pceb_BBType.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //大类
                this.pceb_BSType.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //小类
                this.pceb_Series.TextChanged += new System.EventHandler(this.pcbe_TextChanged);  //系列
                this.pceb_PostSeason.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //发布季节
                this.pceb_Storage.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //仓库
                this.pceb_Decade.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //年代
                //组织范围事件
                this.pceb_Organization.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //组织
                this.pceb_Locale.TextChanged += new System.EventHandler(this.pcbe_TextChanged); //地点
                //搜索框
                this.txt_GoodsCode.TextChanged += new System.EventHandler(this.Text_TextChanged);
                this.txt_GCodeCode.TextChanged += new System.EventHandler(this.Text_TextChanged);

          
                // DataSource is set before DataMember so that the member name resolves against the
                // typed dataset.
                bsGoods.DataSource = ds;
                //商品范围
                bsGoods.DataMember = "FGT_Goods";
                pcbe_Brand.DataSource = bsGoods;            //品牌
                pcbe_Brand.DataMember = "BrandName";
                // Each Fields pair maps a source column to the role the popup uses; the first
                // column, BrandID, is also the popup's Tag and so the ValueList key read in
                // pcbe_TextChanged.
                pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BrandID", "ID"), new P001.M010.Fields("BrandName", "Name"), new P001.M010.Fields("BrandCode", "Code") };

                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Many;
                pceb_BBType.DataSource = bsGoods;           //大类
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BBTypeID", "ID"), new P001.M010.Fields("BBTypeName", "Name"), new P001.M010.Fields("BBTypeCode", "Code") };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.Many1;
                pceb_BSType.DataSource = bsGoods;           //小类
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BSTypeID", "ID"), new P001.M010.Fields("BSTypeName", "Name"), new P001.M010.Fields("BSTypeCode", "Code") };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.Many3;
                pceb_PostSeason.DataSource = bsGoods;       //发布季
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PostSeasonID", "ID"), new P001.M010.Fields("PostSeasonName", "Name"), new P001.M010.Fields("PostSeasonCode", "Code") };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.Many4;
                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SeriesID", "ID"), new P001.M010.Fields("SeriesName", "Name"), new P001.M010.Fields("SeriesCode", "Code") };          //系列
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.Many2;
                pceb_Storage.DataSource = bsGoods;
                pceb_Storage.DataMember = "StoName";            //仓库
                // Storage and the organization-scope popups map each column to a key of the same
                // name, so ValueList is read with the real column names ("StoID", "LocID",
                // "OrgID").
                pceb_Storage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoCode", "StoCode"), new P001.M010.Fields("StoName", "StoName") };
                pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Many21;
                // Starting filter on LocID -1; pceb_Locale_QueryResultValue replaces it with the
                // chosen location's LocID.
                pceb_Storage.WhereString = " and FOR_LocationStorage.LocID=-1";
                pceb_Decade.DataSource = bsGoods;               //年代
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DecadeID", "ID"), new P001.M010.Fields("DecadeName", "Name"), new P001.M010.Fields("DecadeCode", "Code") };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Many22;
                pceb_Fabric.DataSource = bsGoods;               //面料
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("FabricID", "ID"), new P001.M010.Fields("FabricName", "Name"), new P001.M010.Fields("FabricCode", "Code") };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Many28;//面料

                //组织范围
                dsOrgAndLoc = new DSF002();
                bsOrgAndLoc.DataSource = dsOrgAndLoc;
                bsOrgAndLoc.DataMember = "OrgAndLoc";
                pceb_Organization.DataSource = bsOrgAndLoc;   //组织
                pceb_Organization.DataMember = "OrgName";
                pceb_Organization.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("OrgID", "OrgID"), new P001.M010.Fields("OrgName", "OrgName"), new P001.M010.Fields("OrgCode", "OrgCode") };
                pceb_Organization.PopupTypeStyle = P001.M010.PopupType.Many26;
                pceb_Locale.DataSource = bsOrgAndLoc;            //地点
                pceb_Locale.DataMember = "LocName";
                pceb_Locale.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("LocID", "LocID"), new P001.M010.Fields("LocName", "LocName"), new P001.M010.Fields("LocCode", "LocCode") };
                pceb_Locale.PopupTypeStyle = P001.M010.PopupType.Many23;
                // Starting filter on OrgID -1; pceb_Org_QueryResultValue replaces it with the
                // chosen organization's OrgID.
                pceb_Locale.WhereString = " where OrgID=-1";

                // These two handlers drive the cascade from organization to location to storage.
                this.pceb_Organization.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                this.pceb_Locale.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Locale_QueryResultValue);
            }

            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        //搜索框的事件
        private void Text_TextChanged(object sender, EventArgs e)
        {
            // Only txt_GoodsCode and txt_GCodeCode are wired here, so the cast to TextEdit holds.
            DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;
            if (te.Text != "")
            {
                // Wraps the text in single quotes and doubles embedded quotes; for example, AB'1
                // becomes 'AB''1'.
                string conditionID = "'" + te.Text.ToString().Replace("'", "''") + "'";
                string TableName = te.Tag.ToString();

                // The HtID key is the first Tag segment, e.g. "FGT_Goods" from "FGT_Goods,false".
                requirementID(conditionID, TableName.Split(',')[0].ToString());//设置弹出框ID
            }
            else
            {
                // Clearing the box keeps the key in HtID with an empty value, so it still reaches
                // Search as an empty pair.
                string conditionID = "";
                string TableName = te.Tag.ToString();

                requirementID(conditionID, TableName.Split(',')[0].ToString());//设置弹出框ID
            }
        }

        private void pceb_Locale_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Nothing was chosen, so the storage filter and selection are left as they are.
            if (pceb_Locale.ValueList.Count == 0) return;

            // Rebuilds the storage filter from the chosen location; e.g. LocID 7 gives " and
            // FOR_LocationStorage.LocID=7".
            pceb_Storage.WhereString = " and FOR_LocationStorage.LocID=" + pceb_Locale.ValueList["LocID"];     //Where说明
            // IsQuery must be set before calling the popup's query method so that it reloads with
            // the new WhereString.
            pceb_Storage.IsQuery = true;   //执行查询
            pceb_Storage.PopupContainerEditBase_QueryPopUp(null, null);  //弹出查询界面      
            pceb_Storage.Properties.ReadOnly = false;
            // Any earlier storage pick belonged to another location, so it is cleared.
            pceb_Storage.EditValue = null;

        }

        /// <summary>
        /// Same pattern as the location handler, one level up: filters locations by the chosen
        /// OrgID.
        /// </summary>
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Organization.ValueList.Count == 0) return;

            pceb_Locale.WhereString = " where OrgID=" + pceb_Organization.ValueList["OrgID"];     //Where说明
            pceb_Locale.IsQuery = true;   //执行查询
            pceb_Locale.PopupContainerEditBase_QueryPopUp(null, null);  //弹出查询界面      
            pceb_Locale.Properties.ReadOnly = false;
            // Both location and storage are cleared, because each depended on the previous
            // organization.
            pceb_Locale.EditValue = null;
            pceb_Storage.EditValue = null;

        }


        /// <summary>
        /// 弹出窗体的各种条件选择（品牌、类型等等）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            // Wired only to the pceb_/pcbe_ popups; their names must hold exactly one underscore,
            // followed by the suffix shared with the txt_ box.
            P001.M010.PopupContainerEditBase popup = (P001.M010.PopupContainerEditBase)sender;
            string sName = popup.Name.ToString();
            string conditionID = string.Empty;
            // For example, "pcbe_Brand" gives "Brand", so the box sought is "txt_Brand".
            string will_Name = sName.Split('_')[1].ToString();

            foreach (Control con in gcGoodsScope.Controls)
            {
                Control item = (Control)con;
                if (item.Name.ToString() == "txt_" + will_Name)
                {

                    if (popup.EditValue != null)
                    {

                        // Shows the popup text quoted with doubled single quotes, the same form as
                        // Text_TextChanged, and the HtID key comes from the box's Tag (e.g.
                        // "FGD_Brand").
                        item.Text = "'" + popup.Text.ToString().Replace("'", "''") + "'";
                        conditionID = item.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        // A null EditValue empties the box, but the table name is still taken so
                        // that its HtID entry is overwritten below.
                        item.Text = "";
                        conditionID = item.Tag.ToString().Split(',')[0].ToString();
                    }
                }
            }
            // Same lookup for the organization, location and storage popups, whose boxes live in
            // gcOrgScope; if neither group has a match, conditionID stays empty.
            foreach (Control con in gcOrgScope.Controls)
            {
                Control item = (Control)con;
                if (item.Name.ToString() == "txt_" + will_Name)
                {

                    if (popup.EditValue != null)
                    {

                        item.Text = "'" + popup.Text.ToString().Replace("'", "''") + "'";
                        conditionID = item.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        item.Text = "";
                        conditionID = item.Tag.ToString().Split(',')[0].ToString();
                    }
                }
            }
            // Stores the selected ID under the table name: popup.Tag names the ID column (e.g.
            // "BrandID"), so HtID["FGD_Brand"] gets ValueList["BrandID"]. Note the argument order
            // matches requirementID(conditionID, TableName).
            requirementID(popup.ValueList[popup.Tag.ToString()].ToString(), conditionID);//设置弹出框ID
        }

        /// <summary>
        /// 点击按钮弹出相应窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_more_Click(object sender, EventArgs e)
        {
            // The same selection dialog serves every category; only SqlCond and the Tag passed to
            // Search differ.
            SimpleButton btn = (SimpleButton)sender;
            P001.M160.F001 frm = new P001.M160.F001();
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (btn.Name.ToString() == "btn_Locale")
            {
                // txt_Organization already holds a quoted, comma-separated name list, so it drops
                // straight into the IN clause; with no organization chosen, the -1 ID filter is
                // used instead.
                if (txt_Organization.Text != "")
                {
                    frm.SqlCond = " and FOT_Organization.OrgName in (" + txt_Organization.Text + ")";
                }
                else
                {
                    frm.SqlCond = " and FOT_Organization.OrgID=-1";
                }
            }

            if (btn.Name.ToString() == "btn_Storage")
            {
                // Same rule one level down: storages are limited to the names in txt_Locale, or to
                // LocID -1 when it is empty.
                if (txt_Locale.Text != "")
                {
                    frm.SqlCond = " and FOT_Location.LocName in (" + txt_Locale.Text + ")";
                }
                else
                {
                    frm.SqlCond = " and FOR_LocationStorage.LocID=-1";
                }
            }
            // The whole button Tag is passed, e.g. "地点,FOT_Location,FOT_Location".
            frm.Search(btn.Tag.ToString());

            //发布当前选中的值有哪些
            frm.requirement += new P001.M160.F001.Requirement(requirement);
            //发布当前选中的值的ID
            frm.requirementID += new P001.M160.F001.RequirementID(requirementID);

            // The dialog is modal, so requirement and requirementID run while it is open, before
            // this method returns.
            frm.ShowDialog();
        }

        /// <summary>
        /// 订阅的弹出框值
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        private void requirement(string condition, string TableName)
        {
            // Matches the table name the dialog reports against each text box Tag with ",true"
            // appended, so the "false"-tagged search boxes are never overwritten here.
            foreach (Control con in gcGoodsScope.Controls)
            {
                Control item = (Control)con;
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    // Text boxes with no Tag, such as textEdit10, throw on Tag.ToString(); the
                    // empty catch skips them.
                    try
                    {
                        if (item.Tag.ToString() == TableName + ",true")
                        {
                            item.Text = condition;
                            // Stops at the first match, so the organization group is not searched
                            // for a goods table.
                            return;
                        }
                    }
                    catch
                    { }
                }
            }

            foreach (Control con in gcOrgScope.Controls)
            {
                Control item = (Control)con;
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    try
                    {
                        if (item.Tag.ToString() == TableName + ",true")
                        {
                            item.Text = condition;
                            // A new organization clears location and storage text, and a new
                            // location clears storage text, mirroring the popup cascade.
                            if (item.Name.ToString() == "txt_Organization")
                            {
                                txt_Locale.Text = "";
                                txt_Storage.Text = "";
                            }
                            else if (item.Name.ToString() == "txt_Locale")
                            {
                                txt_Storage.Text = "";
                            }
                            return;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// 订阅的弹出框ID
        /// </summary>
        /// <param name="conditionID"></param>
        /// <param name="TableName"></param>
        Hashtable HtID = new Hashtable();
        /// <summary>
        /// Records one selection per table name in HtID, the only state that btn_Click reads.
        /// Hashtable.Add throws on a duplicate key, and the catch then overwrites the value, so the
        /// latest selection always wins.
        /// </summary>
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }

        }

        /// <summary>
        /// 点击确定按钮执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // The designer Tags "1" and "2" convert to DialogResult.OK and DialogResult.Cancel.
            DialogResult Result = (DialogResult)Convert.ToInt32(((SimpleButton)sender).Tag);
            if (Result == DialogResult.OK)
            {
                ArrayList list = new ArrayList();
                ArrayList list_list = new ArrayList();
                // Each entry becomes a two-item ArrayList [table name, value]; pair order follows
                // Hashtable enumeration, not selection order.
                foreach (DictionaryEntry de in HtID)
                {
                    list_list = new ArrayList();
                    list_list.Add(de.Key.ToString());
                    list_list.Add(de.Value.ToString());
                    list.Add(list_list);
                }
                try
                {
                    // A missing key yields null from the Hashtable, ToString throws, and the catch
                    // stores an empty string; Locale gets the same result through ContainsKey.
                    F001.Storage = HtID["FOT_Storage"].ToString();
                }
                catch
                {
                    F001.Storage = "";
                }
                F001.Locale = HtID.ContainsKey("FOT_Location") ? HtID["FOT_Location"].ToString() : "";
                // Search receives the list before Close, so any query it runs has the full filter
                // set.
                Search(list);
                this.Close();
            }
            else if (Result == DialogResult.Cancel)
            {
                this.Close();
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Besides layout, the designer sets the Tags the handlers depend on: button Tags hold
        /// label and table names, text box Tags hold "table,true|false", popup Tags name the
        /// ValueList ID key, and OK and Cancel carry "1" and "2".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_030_005));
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
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsScope = new DevExpress.XtraEditors.GroupControl();
            this.pceb_Fabric = new P001.M010.PopupContainerEditBase();
            this.txt_Fabric = new DevExpress.XtraEditors.TextEdit();
            this.btn_Fabric = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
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
            this.txt_PostSeason = new DevExpress.XtraEditors.TextEdit();
            this.txt_Decade = new DevExpress.XtraEditors.TextEdit();
            this.btn_Decade = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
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
            this.gcOrgScope = new DevExpress.XtraEditors.GroupControl();
            this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
            this.txt_Locale = new DevExpress.XtraEditors.TextEdit();
            this.popupContainerEditBase8 = new P001.M010.PopupContainerEditBase();
            this.txt_Organization = new DevExpress.XtraEditors.TextEdit();
            this.btn_Storage = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Locale = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Organization = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.pceb_Locale = new P001.M010.PopupContainerEditBase();
            this.pceb_Organization = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).BeginInit();
            this.gcGoodsScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GCodeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrgScope)).BeginInit();
            this.gcOrgScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Locale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Organization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Locale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Organization.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(506, 700);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 66;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 700);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 65;
            this.btn_OK.Tag = "1";
            this.btn_OK.Text = "查询";
            // 
            // gcSort
            // 
            this.gcSort.Controls.Add(this.labelControl16);
            this.gcSort.Controls.Add(this.labelControl15);
            this.gcSort.Controls.Add(this.labelControl14);
            this.gcSort.Location = new System.Drawing.Point(200, 498);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 196);
            this.gcSort.TabIndex = 64;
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
            this.gcStatisticsTwo.Location = new System.Drawing.Point(13, 599);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 95);
            this.gcStatisticsTwo.TabIndex = 63;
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
            this.gcStatisticsOne.Location = new System.Drawing.Point(13, 498);
            this.gcStatisticsOne.Name = "gcStatisticsOne";
            this.gcStatisticsOne.Size = new System.Drawing.Size(181, 95);
            this.gcStatisticsOne.TabIndex = 62;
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
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(353, 139);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(200, 23);
            this.textEdit10.TabIndex = 40;
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(272, 139);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(75, 23);
            this.simpleButton8.TabIndex = 36;
            this.simpleButton8.Text = "更多类型";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 142);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 28;
            this.labelControl12.Text = "类型：";
            // 
            // gcGoodsScope
            // 
            this.gcGoodsScope.Controls.Add(this.pceb_Fabric);
            this.gcGoodsScope.Controls.Add(this.txt_Fabric);
            this.gcGoodsScope.Controls.Add(this.btn_Fabric);
            this.gcGoodsScope.Controls.Add(this.labelControl13);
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
            this.gcGoodsScope.Controls.Add(this.txt_PostSeason);
            this.gcGoodsScope.Controls.Add(this.txt_Decade);
            this.gcGoodsScope.Controls.Add(this.btn_Decade);
            this.gcGoodsScope.Controls.Add(this.labelControl6);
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
            this.gcGoodsScope.Location = new System.Drawing.Point(13, 10);
            this.gcGoodsScope.Name = "gcGoodsScope";
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 273);
            this.gcGoodsScope.TabIndex = 60;
            this.gcGoodsScope.Text = "商品范围";
            // 
            // pceb_Fabric
            // 
            this.pceb_Fabric.DataMember = "";
            this.pceb_Fabric.DataSource = null;
            this.pceb_Fabric.FieldsList = null;
            this.pceb_Fabric.FilterString = "";
            this.pceb_Fabric.InitDataSet = null;
            this.pceb_Fabric.Location = new System.Drawing.Point(66, 209);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_Fabric.TabIndex = 92;
            this.pceb_Fabric.Tag = "FabricID";
            this.pceb_Fabric.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Fabric.ValueList")));
            this.pceb_Fabric.WhereString = "";
            // 
            // txt_Fabric
            // 
            this.txt_Fabric.Location = new System.Drawing.Point(353, 209);
            this.txt_Fabric.Name = "txt_Fabric";
            this.txt_Fabric.Properties.ReadOnly = true;
            this.txt_Fabric.Size = new System.Drawing.Size(200, 23);
            this.txt_Fabric.TabIndex = 91;
            this.txt_Fabric.Tag = "FGT_Fabric,true";
            // 
            // btn_Fabric
            // 
            this.btn_Fabric.Location = new System.Drawing.Point(271, 209);
            this.btn_Fabric.Name = "btn_Fabric";
            this.btn_Fabric.Size = new System.Drawing.Size(75, 23);
            this.btn_Fabric.TabIndex = 90;
            this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
            this.btn_Fabric.Text = "更多面料";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(27, 213);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 89;
            this.labelControl13.Text = "面料：";
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(67, 239);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GoodsCode.TabIndex = 72;
            this.txt_GoodsCode.Tag = "FGT_Goods,false";
            // 
            // txt_GCodeCode
            // 
            this.txt_GCodeCode.Location = new System.Drawing.Point(354, 239);
            this.txt_GCodeCode.Name = "txt_GCodeCode";
            this.txt_GCodeCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GCodeCode.TabIndex = 71;
            this.txt_GCodeCode.Tag = "FGT_GoodsCode,false";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(25, 242);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "款号：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(312, 242);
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
            this.pceb_Decade.Location = new System.Drawing.Point(66, 180);
            this.pceb_Decade.Name = "pceb_Decade";
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_BSType.Location = new System.Drawing.Point(66, 87);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_PostSeason.Location = new System.Drawing.Point(66, 149);
            this.pceb_PostSeason.Name = "pceb_PostSeason";
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_Series.Location = new System.Drawing.Point(66, 118);
            this.pceb_Series.Name = "pceb_Series";
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_BBType.Location = new System.Drawing.Point(66, 56);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pcbe_Brand.Location = new System.Drawing.Point(66, 25);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.One;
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
            // txt_PostSeason
            // 
            this.txt_PostSeason.Location = new System.Drawing.Point(353, 148);
            this.txt_PostSeason.Name = "txt_PostSeason";
            this.txt_PostSeason.Properties.ReadOnly = true;
            this.txt_PostSeason.Size = new System.Drawing.Size(200, 23);
            this.txt_PostSeason.TabIndex = 27;
            this.txt_PostSeason.Tag = "FGD_PostSeasonType,true";
            // 
            // txt_Decade
            // 
            this.txt_Decade.Location = new System.Drawing.Point(353, 179);
            this.txt_Decade.Name = "txt_Decade";
            this.txt_Decade.Properties.ReadOnly = true;
            this.txt_Decade.Size = new System.Drawing.Size(200, 23);
            this.txt_Decade.TabIndex = 50;
            this.txt_Decade.Tag = "FGD_DecadeType,true";
            // 
            // btn_Decade
            // 
            this.btn_Decade.Location = new System.Drawing.Point(272, 178);
            this.btn_Decade.Name = "btn_Decade";
            this.btn_Decade.Size = new System.Drawing.Size(75, 23);
            this.btn_Decade.TabIndex = 49;
            this.btn_Decade.Tag = "年代,FGD_DecadeType,FGD_DecadeType";
            this.btn_Decade.Text = "更多年代";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 182);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "年代：";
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
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "小类：";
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
            // gcOrgScope
            // 
            this.gcOrgScope.Controls.Add(this.textEdit10);
            this.gcOrgScope.Controls.Add(this.txt_Storage);
            this.gcOrgScope.Controls.Add(this.simpleButton8);
            this.gcOrgScope.Controls.Add(this.txt_Locale);
            this.gcOrgScope.Controls.Add(this.popupContainerEditBase8);
            this.gcOrgScope.Controls.Add(this.labelControl12);
            this.gcOrgScope.Controls.Add(this.txt_Organization);
            this.gcOrgScope.Controls.Add(this.btn_Storage);
            this.gcOrgScope.Controls.Add(this.btn_Locale);
            this.gcOrgScope.Controls.Add(this.btn_Organization);
            this.gcOrgScope.Controls.Add(this.pceb_Storage);
            this.gcOrgScope.Controls.Add(this.pceb_Locale);
            this.gcOrgScope.Controls.Add(this.pceb_Organization);
            this.gcOrgScope.Controls.Add(this.labelControl11);
            this.gcOrgScope.Controls.Add(this.labelControl1);
            this.gcOrgScope.Controls.Add(this.labelControl10);
            this.gcOrgScope.Location = new System.Drawing.Point(14, 306);
            this.gcOrgScope.Name = "gcOrgScope";
            this.gcOrgScope.Size = new System.Drawing.Size(568, 186);
            this.gcOrgScope.TabIndex = 67;
            this.gcOrgScope.Text = "组织范围";
            // 
            // txt_Storage
            // 
            this.txt_Storage.Location = new System.Drawing.Point(353, 103);
            this.txt_Storage.Name = "txt_Storage";
            this.txt_Storage.Properties.ReadOnly = true;
            this.txt_Storage.Size = new System.Drawing.Size(200, 23);
            this.txt_Storage.TabIndex = 42;
            this.txt_Storage.Tag = "FOT_Storage,true";
            // 
            // txt_Locale
            // 
            this.txt_Locale.Location = new System.Drawing.Point(353, 67);
            this.txt_Locale.Name = "txt_Locale";
            this.txt_Locale.Properties.ReadOnly = true;
            this.txt_Locale.Size = new System.Drawing.Size(200, 23);
            this.txt_Locale.TabIndex = 42;
            this.txt_Locale.Tag = "FOT_Location,true";
            // 
            // popupContainerEditBase8
            // 
            this.popupContainerEditBase8.DataMember = "";
            this.popupContainerEditBase8.DataSource = null;
            this.popupContainerEditBase8.Enabled = false;
            this.popupContainerEditBase8.FieldsList = null;
            this.popupContainerEditBase8.FilterString = "";
            this.popupContainerEditBase8.InitDataSet = null;
            this.popupContainerEditBase8.Location = new System.Drawing.Point(66, 139);
            this.popupContainerEditBase8.Name = "popupContainerEditBase8";
            this.popupContainerEditBase8.PopupTypeStyle = P001.M010.PopupType.One;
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
            // txt_Organization
            // 
            this.txt_Organization.Location = new System.Drawing.Point(353, 34);
            this.txt_Organization.Name = "txt_Organization";
            this.txt_Organization.Properties.ReadOnly = true;
            this.txt_Organization.Size = new System.Drawing.Size(200, 23);
            this.txt_Organization.TabIndex = 40;
            this.txt_Organization.Tag = "FOT_Organization,true";
            // 
            // btn_Storage
            // 
            this.btn_Storage.Location = new System.Drawing.Point(272, 104);
            this.btn_Storage.Name = "btn_Storage";
            this.btn_Storage.Size = new System.Drawing.Size(75, 23);
            this.btn_Storage.TabIndex = 38;
            this.btn_Storage.Tag = "仓库,FOT_Storage_Loc,FOT_Storage";
            this.btn_Storage.Text = "更多仓库";
            // 
            // btn_Locale
            // 
            this.btn_Locale.Location = new System.Drawing.Point(272, 68);
            this.btn_Locale.Name = "btn_Locale";
            this.btn_Locale.Size = new System.Drawing.Size(75, 23);
            this.btn_Locale.TabIndex = 38;
            this.btn_Locale.Tag = "地点,FOT_Location,FOT_Location";
            this.btn_Locale.Text = "更多地点";
            // 
            // btn_Organization
            // 
            this.btn_Organization.Location = new System.Drawing.Point(272, 34);
            this.btn_Organization.Name = "btn_Organization";
            this.btn_Organization.Size = new System.Drawing.Size(75, 23);
            this.btn_Organization.TabIndex = 36;
            this.btn_Organization.Tag = "组织,FOT_Organization,FOT_Organization";
            this.btn_Organization.Text = "更多组织";
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.Location = new System.Drawing.Point(66, 104);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_Storage.TabIndex = 32;
            this.pceb_Storage.Tag = "StoID";
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // pceb_Locale
            // 
            this.pceb_Locale.DataMember = "";
            this.pceb_Locale.DataSource = null;
            this.pceb_Locale.FieldsList = null;
            this.pceb_Locale.FilterString = "";
            this.pceb_Locale.InitDataSet = null;
            this.pceb_Locale.Location = new System.Drawing.Point(66, 68);
            this.pceb_Locale.Name = "pceb_Locale";
            this.pceb_Locale.PopupTypeStyle = P001.M010.PopupType.Many23;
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
            this.pceb_Locale.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Locale.Properties.ShowPopupCloseButton = false;
            this.pceb_Locale.Properties.ShowPopupShadow = false;
            this.pceb_Locale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Locale.Size = new System.Drawing.Size(200, 23);
            this.pceb_Locale.TabIndex = 32;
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
            this.pceb_Organization.Location = new System.Drawing.Point(66, 34);
            this.pceb_Organization.Name = "pceb_Organization";
            this.pceb_Organization.PopupTypeStyle = P001.M010.PopupType.One;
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
            this.pceb_Organization.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Organization.Properties.ShowPopupCloseButton = false;
            this.pceb_Organization.Properties.ShowPopupShadow = false;
            this.pceb_Organization.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Organization.Size = new System.Drawing.Size(200, 23);
            this.pceb_Organization.TabIndex = 31;
            this.pceb_Organization.Tag = "OrgID";
            this.pceb_Organization.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Organization.ValueList")));
            this.pceb_Organization.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 108);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "仓库：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "地点：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(24, 37);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "组织：";
            // 
            // F010_030_005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 730);
            this.Controls.Add(this.gcOrgScope);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gcSort);
            this.Controls.Add(this.gcStatisticsTwo);
            this.Controls.Add(this.gcStatisticsOne);
            this.Controls.Add(this.gcGoodsScope);
            this.Name = "F010_030_005";
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).EndInit();
            this.gcSort.ResumeLayout(false);
            this.gcSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).EndInit();
            this.gcStatisticsTwo.ResumeLayout(false);
            this.gcStatisticsTwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).EndInit();
            this.gcStatisticsOne.ResumeLayout(false);
            this.gcStatisticsOne.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).EndInit();
            this.gcGoodsScope.ResumeLayout(false);
            this.gcGoodsScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Fabric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fabric.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GCodeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Decade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Series.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrgScope)).EndInit();
            this.gcOrgScope.ResumeLayout(false);
            this.gcOrgScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Locale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditBase8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Organization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Locale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Organization.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
