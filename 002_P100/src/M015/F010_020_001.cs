/*
 * Gathers report filter conditions (a date range, goods attributes, supplier and code text) into
 * the HtID table, keyed by table or field name, and passes them as key/value pairs to the
 * inherited Search when the query button is pressed. InitData seeds the two date keys and wires
 * every editor. After that, each text, date or popup change, and each picker dialog opened by a
 * "more" button, calls requirementID to overwrite one key, while requirement fills the read-only
 * display box for a key. Values are built as quoted literals. A cleared field stays in HtID with
 * an empty string rather than being removed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using P001.M010;
using P001.M160;

namespace P100.M015
{
    public partial class F010_020_001 : P001.F001
    {
        #region 窗体加载，初始化
        
        /// <summary>
        /// All eight popup editors set up in InitData share this one binding source, each reading
        /// its own columns through its DataMember and FieldsList.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// 初始化数据源
        /// </summary>
        DataSet ds = new DSF001();
        /// <summary>
        /// InitializeComponent must run first, because InitData reads the date editors' Text and
        /// Tag and attaches handlers to controls that only exist afterwards.
        /// </summary>
        public F010_020_001()
        {
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            try
            {
               // Both dates start on the user's current date, so before any edit StartAccDate
               // holds that day and EndAccDate the day after it.
               deStartTime.EditValue = ClientSys.User.DDate;
               deEndTime.EditValue = ClientSys.User.DDate;
              
               // Both buttons share btn_Click, which tells them apart by Tag; the "more" buttons
               // share btn_more_Click, which reads the picker parameters from each button's Tag.
               btn_OK.Click += new EventHandler(btn_Click);
               btn_Cancel.Click += new EventHandler(btn_Click);
               btn_Brand.Click += new EventHandler(btn_more_Click);
               btn_BBType.Click += new EventHandler(btn_more_Click);
               btn_BSType.Click += new EventHandler(btn_more_Click);
               btn_Series.Click += new EventHandler(btn_more_Click);
               btn_PostSeason.Click += new EventHandler(btn_more_Click);
               btn_RelatedUnit.Click += new EventHandler(btn_more_Click);
               btn_Decade.Click += new EventHandler(btn_more_Click);

               // Every popup editor goes through one handler that finds its display box by name,
               // so a new popup needs a name of the form prefix_X plus a matching txt_X box.
               pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_RelatedUnit.TextChanged += new EventHandler(pcbe_TextChanged);
               pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);
               btn_Fabric.Click += new EventHandler(btn_more_Click);
               pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);


               deStartTime.TextChanged += new EventHandler(Time_TextChanged);
               deEndTime.TextChanged += new EventHandler(Time_TextChanged);
               txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
               txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);

               // EditValue was set before the date handlers were attached, so the two date keys
               // are seeded here by hand, with the end stored as the following day. DateTime.Parse
               // throws if the end text is not a date, and that lands in the catch below.
               requirementID("'" + deStartTime.Text.ToString().Replace("'", "''") + "'", deStartTime.Tag.ToString());
               requirementID("'" + DateTime.Parse(deEndTime.Text.ToString()).AddDays(1) + "'", deEndTime.Tag.ToString());

               // DataMember names the FGT_Goods table inside ds; the popup editors below bind to
               // columns of that table.
               bsGoods.DataSource = ds;
               bsGoods.DataMember = "FGT_Goods";

               pcbe_Brand.DataSource = bsGoods;
               pcbe_Brand.DataMember = "BrandName";
               pcbe_Brand.FieldsList = new Fields[] {  
                new  Fields( "BrandID","ID"),
             new  Fields( "BrandName","Name"),
             new  Fields( "BrandCode","Code"),
             };
               pcbe_Brand.PopupTypeStyle = PopupType.品牌;//为弹出Grid参数

               pceb_BBType.DataSource = bsGoods;
               pceb_BBType.DataMember = "BBTypeName";
               pceb_BBType.FieldsList = new Fields[] {  
                new  Fields( "BBTypeID","ID"),
             new  Fields( "BBTypeName","Name"),
             new  Fields( "BBTypeCode","Code"),
             };
               pceb_BBType.PopupTypeStyle = PopupType.商品大类;

               pceb_BSType.DataSource = bsGoods;
               pceb_BSType.DataMember = "BSTypeName";
               pceb_BSType.FieldsList = new Fields[] {  
                new  Fields( "BSTypeID","ID"),
             new  Fields( "BSTypeName","Name"),
             new  Fields( "BSTypeCode","Code"),
             };
               pceb_BSType.PopupTypeStyle = PopupType.商品小类;

               pceb_PostSeason.DataSource = bsGoods;
               pceb_PostSeason.DataMember = "PostSeasonName";
               pceb_PostSeason.FieldsList = new Fields[] {  
                new  Fields( "PostSeasonID","ID"),
             new  Fields( "PostSeasonName","Name"),
             new  Fields( "PostSeasonCode","Code"),
             };
               pceb_PostSeason.PopupTypeStyle = PopupType.发布时间;

               pceb_Series.DataSource = bsGoods;
               pceb_Series.DataMember = "SeriesName";
               pceb_Series.FieldsList = new Fields[] {  
                new  Fields( "SeriesID","ID"),
             new  Fields( "SeriesName","Name"),
             new  Fields( "SeriesCode","Code"),
             };
               pceb_Series.PopupTypeStyle = PopupType.商品系列;

               // The supplier picker maps five columns instead of three and keeps the Rel* names
               // rather than ID, Name and Code.
               pceb_RelatedUnit.DataSource = bsGoods;
               pceb_RelatedUnit.DataMember = "RelName";
               pceb_RelatedUnit.FieldsList = new Fields[] {  
                new  Fields( "RelID","RelID"),
             new  Fields( "RelName","RelName"),
             new  Fields( "RelCode","RelCode"),
                new  Fields( "ContactPerson","ContactName"),
             new  Fields( "Address","AddressName"),
             };
               pceb_RelatedUnit.PopupTypeStyle = PopupType.供应商;

               pceb_Decade.DataSource = bsGoods;
               pceb_Decade.DataMember = "DecadeName";
               pceb_Decade.FieldsList = new Fields[] {  
                new  Fields( "DecadeID","ID"),
             new  Fields( "DecadeName","Name"),
             new  Fields( "DecadeCode","Code"),
             };
               pceb_Decade.PopupTypeStyle = PopupType.年代;

               pceb_Fabric.DataSource = bsGoods;
               pceb_Fabric.DataMember = "FabricName";
               pceb_Fabric.FieldsList = new Fields[] {  
                new  Fields( "FabricID","ID"),
             new  Fields( "FabricName","Name"),
             new  Fields( "FabricCode","Code"),
             };
               pceb_Fabric.PopupTypeStyle = PopupType.面料;
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as the full exception text, and the
                // constructor still returns with only the steps before the failure done.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion
        //商品的事件触发
        private void Text_TextChanged(object sender, EventArgs e)
        {
            // Serves txt_GoodsCode and txt_GCodeCode; the key is the first part of the Tag,
            // FGT_Goods or FGT_GoodsCode.
            DevExpress.XtraEditors.TextEdit pcbe = (DevExpress.XtraEditors.TextEdit)sender;
            if (pcbe.Text != "")
            {
                // Text is stored as a literal with single quotes doubled, so typing A'B stores
                // 'A''B'. Clearing the box stores an empty string under the same key.
                requirementID("'" + pcbe.Text.ToString().Replace("'", "''") + "'", pcbe.Tag.ToString().Split(',')[0].ToString());
            }
            else
            {
                requirementID("", pcbe.Tag.ToString().Split(',')[0].ToString());
            }
        }
        //时间的事件触发
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit pcbe = (DevExpress.XtraEditors.DateEdit)sender;
            // The handler decides which date changed by its Tag, so the Designer tags StartAccDate
            // and EndAccDate must stay as they are.
            if (pcbe.Tag.ToString() == "StartAccDate")
            {
                if (pcbe.Text != "")
                {
                    requirementID("'" + pcbe.Text.ToString().Replace("'", "''") + "'", pcbe.Tag.ToString());
                }
                else
                {
                    requirementID("", pcbe.Tag.ToString());
                }
            }
            else
            {
                if (pcbe.Text != "")
                {
                    // The end date is stored as the day after the chosen one, written with
                    // DateTime's default ToString.
                    requirementID("'" + DateTime.Parse(pcbe.Text.ToString()).AddDays(1) + "'", pcbe.Tag.ToString());

                }
                else
                {
                    requirementID("", pcbe.Tag.ToString());
                }
            }
        }
        //comboboxEdit的事件触发
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase pcbe = (P001.M010.PopupContainerEditBase)sender;
            string pcbeName = pcbe.Name.ToString();
            // The part after the first underscore links the editor to its display box: pceb_Series
            // gives Series, so txt_Series is looked up, and the first part of its Tag,
            // FGD_SeriesType, becomes the key. A name without an underscore throws here.
            string str = pcbeName.Split('_')[1].ToString();
            string TableName = "";
            // Both group boxes are scanned. If neither holds a match, TableName stays empty and
            // the value is stored under the empty key.
            foreach (Control ctrl in gcGoodsScope.Controls)
            {
                Control textEdit = (Control)ctrl;
                if (textEdit.Name.ToString() == "txt_" + str)
                {
                    if (pcbe.Text == "")
                    {
                        textEdit.Text = "";
                        TableName = textEdit.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        // The display box shows the picked text in quotes without doubling inner
                        // quotes.
                        textEdit.Text = "'" + pcbe.Text.ToString() + "'";
                        TableName = textEdit.Tag.ToString().Split(',')[0].ToString();
                    }

                }
            }
            foreach (Control ctrl in gcSupplierScope.Controls)
            {
                Control textEdit = (Control)ctrl;
                if (textEdit.Name.ToString() == "txt_" + str)
                {
                    if (pcbe.Text == "")
                    {
                        textEdit.Text = "";
                        TableName = textEdit.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        textEdit.Text = "'" + pcbe.Text.ToString() + "'";
                        TableName = textEdit.Tag.ToString().Split(',')[0].ToString();
                    }

                }
            }
            // The stored value is the editor's ValueList entry under its own Tag, such as
            // SeriesID, not the displayed text. ValueList must hold that key, or ToString fails on
            // null.
            requirementID(pcbe.ValueList[pcbe.Tag.ToString()].ToString(), TableName);
        }
        //Popup按钮事件
        private void btn_more_Click(object sender, EventArgs e)
        {
            // Each click builds a new picker dialog. The button Tag, a caption followed by two
            // table names separated by commas, is passed unchanged to Search.
            SimpleButton pcbe = (SimpleButton)sender;
            P001.M160.F001 f001 = new P001.M160.F001();
            f001.StartPosition = FormStartPosition.CenterScreen;
            f001.Search(pcbe.Tag.ToString());
           
            // Handlers are attached before ShowDialog, so while the modal dialog runs its results
            // reach requirement for the display box and requirementID for HtID.
            f001.requirement += new P001.M160.F001.Requirement(requirement);
            f001.requirementID += new P001.M160.F001.RequirementID(requirementID);
            f001.ShowDialog();
        }
        /// <summary>
        /// 事件触发器
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        private void requirement(string condition, string TableName)
        {
            // Goods scope is searched before supplier scope. The first TextEdit whose Tag is
            // TableName followed by ",true" receives the text, so only the read-only display boxes
            // are filled here; the code boxes tagged ",false" never match.
            foreach (Control ctrl in gcGoodsScope.Controls)
            {
                Control textEdit = (Control)ctrl;
                if (textEdit is DevExpress.XtraEditors.TextEdit)
                {
                    try
                    {
                        // Controls with no Tag, such as textEdit10, throw on ToString, and the
                        // empty catch skips them.
                        if (textEdit.Tag.ToString() == TableName + ",true")
                        {
                            textEdit.Text = condition;
                            return;
                        }
                    }
                    catch
                    { }
                }
            }
            foreach (Control ctrl in gcSupplierScope.Controls)
            {
                Control textEdit = (Control)ctrl;
                if (textEdit is DevExpress.XtraEditors.TextEdit)
                {
                    try
                    {
                        if (textEdit.Tag.ToString() == TableName + ",true")
                        {
                            textEdit.Text = condition;
                            return;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// 事件触发器
        /// </summary>
        /// <param name="conditionID"></param>
        /// <param name="TableName"></param>
        Hashtable HtID = new Hashtable();
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Add throws on an existing key, and the catch then overwrites that key, so each
                // key keeps only its latest value; for example, every date edit replaces the
                // StartAccDate seeded in InitData.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }
        }
        private void btn_Click(object sender, EventArgs e)
        {
            // Tags 1 and 2 convert to DialogResult.OK and Cancel. A null Tag converts to 0, which
            // is DialogResult.None, and then the click does nothing.
            DialogResult tag = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);
            if (tag == DialogResult.OK)
            {
                ArrayList List_Condition = new ArrayList();
                ArrayList list = new ArrayList();
                // Each HtID entry becomes a two-item list of key and value, including keys whose
                // value is empty; Hashtable enumeration gives the pairs no fixed order.
                foreach (DictionaryEntry entry in HtID)
                {
                    list = new ArrayList();
                    list.Add(entry.Key.ToString());
                    list.Add(entry.Value.ToString());
                    List_Condition.Add(list);
                }
                Storage = "";//命名空间变量需要清空，要不就会出现数据混乱。

                // Search is inherited, and the form closes as soon as it returns.
                Search(List_Condition);
                this.Close();
            }
            else if (tag == DialogResult.Cancel)
            {
                this.Close();
            }
        }
    }
}
