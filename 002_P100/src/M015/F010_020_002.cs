/*
 * Collects report filter conditions on a query form and, when the query button is pressed, hands
 * them as key–value pairs to the inherited Search. Date editors, the two code boxes, the popup
 * pickers and the "more" dialogs all write into one Hashtable, HtID, through requirementID, each
 * under its own key. Pickers and dialogs also show their choice in a read-only box, which is found
 * by name or Tag inside the goods and supplier groups. The constructor must run
 * InitializeComponent before InitData, because InitData reads and wires the designer's controls.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;

namespace P100.M015
{
    public partial class F010_020_002 : P001.F001
    {
        /// <summary>
        /// Binding source shared by every popup picker; InitData points it at the FGT_Goods table
        /// of ds.
        /// </summary>
        BindingSource bsGoods = new BindingSource();//初始化一个BindingSource

        DataSet ds = new P001.DSF001();
        /// <summary>
        /// Condition store keyed by a name taken from a control's Tag, such as StartAccDate or
        /// FGD_Brand; each value is a quoted literal, an ID string, or empty when the user cleared
        /// the field.
        /// </summary>
        Hashtable HtID = new Hashtable();

        public F010_020_002()
        {
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            try
            {
                //初始化时间
                deStartTime.EditValue = User.DDate;
                deEndTime.EditValue = User.DDate;

                //添加按钮事件
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);

                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_RelatedUnit.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click); 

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
                // The dates were set before their TextChanged handlers were attached, so the
                // starting conditions are seeded here by hand. The end entry is the day after the
                // chosen end date, at midnight.
                requirementID("'" + deStartTime.Text.ToString() + "'", deStartTime.Tag.ToString());
                requirementID("'" + Convert.ToDateTime(deEndTime.Text.ToString()).AddDays(1) + "'", deEndTime.Tag.ToString());

                // All pickers share this one source; each selects its own column through
                // DataMember, and FieldsList pairs names such as BrandID with ID and BrandName
                // with Name.
                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";

                //初始化popupcontainerEdit
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                pcbe_Brand.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("BrandID", "ID"),
                new P001.M010.Fields("BrandName", "Name"),
                new P001.M010.Fields("BrandCode", "Code")
                 };
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Single_Brand_Choice;

                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("BBTypeID", "ID"),
                new P001.M010.Fields("BBTypeName", "Name"),
                new P001.M010.Fields("BBTypeCode", "Code")
                 };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.Single_BBType_Choice;

                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("BSTypeID", "ID"),
                new P001.M010.Fields("BSTypeName", "Name"),
                new P001.M010.Fields("BSTypeCode", "Code")
                 };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.Single_BSType_Choice;

                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("PostSeasonID", "ID"),
                new P001.M010.Fields("PostSeasonName", "Name"),
                new P001.M010.Fields("PostSeasonCode", "Code")
                 };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.Single_PostSeason_Choice;

                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("SeriesID", "ID"),
                new P001.M010.Fields("SeriesName", "Name"),
                new P001.M010.Fields("SeriesCode", "Code")
                 };
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.Single_Series_Choice;

                pceb_RelatedUnit.DataSource = bsGoods;
                pceb_RelatedUnit.DataMember = "RelName";
                // The supplier picker takes five field pairs, including contact and address,
                // instead of the ID/Name/Code triple the other pickers use.
                pceb_RelatedUnit.FieldsList = new P001.M010.Fields[5] {
                 new P001.M010.Fields("RelID", "RelID"),
                new P001.M010.Fields("RelName", "RelName"),
                new P001.M010.Fields("RelCode", "RelCode"),
                new P001.M010.Fields("ContactPerson", "ContactName"),
                new P001.M010.Fields("Address", "AddressName")
                 };
                pceb_RelatedUnit.PopupTypeStyle = P001.M010.PopupType.Single_Supplier_Choice;

                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("DecadeID", "ID"),
                new P001.M010.Fields("DecadeName", "Name"),
                new P001.M010.Fields("DecadeCode", "Code")
                 };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Single_Decade_Choice;

                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new P001.M010.Fields[3] {
                new P001.M010.Fields("FabricID", "ID"),
                new P001.M010.Fields("FabricName", "Name"),
                new P001.M010.Fields("FabricCode", "Code")
                 };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Single_Fabric_Choice;
            }
            catch(Exception ex)
            {
                // A failure anywhere in setup is shown in full, and the form still opens with
                // whatever was set up before the exception.
                MessageBox.Show(ex.ToString());
            }

        }
        /// <summary>
        /// Handles the two free-text boxes; the key is the part of the Tag before the comma, so
        /// txt_GoodsCode writes FGT_Goods and txt_GCodeCode writes FGT_GoodsCode.
        /// </summary>
        private void Text_TextChanged(object sender,EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                // Embedded single quotes are doubled and the whole text is wrapped in quotes, so
                // typing O'K stores 'O''K'.
                string str = "'" + txt.Text.ToString().Replace("'", "''") + "'";
                requirementID(str, txt.Tag.ToString().Split(',')[0].ToString());
            }
            else
            {
                // Clearing the box leaves the key in HtID with an empty value rather than removing
                // it.
                string str = "";
                requirementID(str, txt.Tag.ToString().Split(',')[0].ToString());
            }
        }
        /// <summary>
        /// The Tag decides which bound is being edited: StartAccDate stores the quoted text as
        /// shown, and any other Tag is treated as the end date.
        /// </summary>
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DateEdit dat = (DateEdit)sender;
            if (dat.Tag.ToString() == "StartAccDate")
            {
                if (dat.Text != "")
                {
                    requirementID("'" + dat.Text.ToString() + "'", dat.Tag.ToString());
                }
                else
                {
                    requirementID("", dat.Tag.ToString());
                }
            }else
            {
                if (dat.Text != "")
                {
                    // Parses the text and adds one day, so the stored value is midnight of the
                    // following day, formatted by DateTime's default ToString.
                    requirementID("'" + Convert.ToDateTime(dat.Text.ToString()).AddDays(1) + "'", dat.Tag.ToString());
                }
                else
                {
                    requirementID("", dat.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// Shared TextChanged handler for every popup picker: it derives a suffix from the picker's
        /// Name, copies the chosen text in quotes into the matching read-only box, and records the
        /// picked ID under that box's Tag key.
        /// </summary>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase pce = (P001.M010.PopupContainerEditBase)sender;
            string name = pce.Name.ToString();
            // Takes the segment after the first underscore: pcbe_Brand gives Brand and
            // pceb_RelatedUnit gives RelatedUnit, which must match the name of a txt_ control.
            string fildName = name.Split('_')[1].ToString();
            string Htname = string.Empty;
            foreach (Control item in this.gcGoodsScope.Controls)
            {
                Control ctrl = (Control)item;
                if (ctrl.Name.ToString() =="txt_"+fildName)
                {
                    ctrl.Text = "'" + pce.Text.ToString() + "'";
                    Htname = ctrl.Tag.ToString().Split(',')[0].ToString();
                }
            }
            // The supplier group is scanned too because txt_RelatedUnit lives there; if no box
            // matches in either group, Htname stays empty and the ID is stored under the empty
            // key.
            foreach (Control item in this.gcSupplierScope.Controls)
            {
                Control ctrl = (Control)item;
                if (ctrl.Name.ToString() == "txt_" + fildName)
                {
                    ctrl.Text = "'" + pce.Text.ToString() + "'";
                    Htname = ctrl.Tag.ToString().Split(',')[0].ToString();
                }
            }
            
            // The picker's ValueList is looked up by the picker's own Tag to get the selected ID;
            // for example, pcbe_Brand's BrandID value is stored under FGD_Brand.
            requirementID(pce.ValueList[pce.Tag.ToString()].ToString(), Htname);
        }
        /// <summary>
        /// Opens a new modal chooser for one "more" button and passes it the button Tag, e.g.
        /// 商品品牌,FGD_Brand,FGD_Brand. The chooser reports back through requirement, which sets the
        /// text of the read-only box, and requirementID, which sets the condition value.
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e) 
        {
            SimpleButton btn = (SimpleButton)sender;

            P001.M160.F001 frm = new P001.M160.F001();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Search(btn.Tag.ToString());
            // Handlers are attached after Search and before ShowDialog, so only callbacks raised
            // while the dialog is shown reach this form.
            frm.requirement += new P001.M160.F001.Requirement(requirement);
            frm.requirementID += new P001.M160.F001.RequirementID(requirementID);
            frm.ShowDialog();
        }
        /// <summary>
        /// Writes condition into the first TextEdit, searching the goods group before the supplier
        /// group, whose Tag equals TableName plus ",true". That suffix limits the match to the
        /// read-only display boxes, so txt_GoodsCode, tagged ",false", is never overwritten.
        /// </summary>
        private void requirement(string condition, string TableName) 
        {
            foreach (Control item in this.gcGoodsScope.Controls)
            {
                Control ctrl = (Control)item;
                
                if (ctrl is TextEdit)
                {
                    try
                    {
                        // A TextEdit with no Tag, such as textEdit10, throws on ToString, and the
                        // empty catch skips it.
                        if (ctrl.Tag.ToString() == (TableName+",true"))
                        {
                            ctrl.Text = condition;
                            return;
                        }
                    }
                    catch 
                    {

                    }
                }
            }
            foreach (Control item in this.gcSupplierScope.Controls)
            {
                Control ctrl = (Control)item;

                if (ctrl is TextEdit)
                {
                    try
                    {
                        if (ctrl.Tag.ToString() == (TableName + ",true"))
                        {
                            ctrl.Text = condition;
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
        /// Insert-or-replace on HtID: Add throws when the key already exists, and the catch then
        /// overwrites it, so the latest value for a key wins.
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

        private void btn_Click(object sender, EventArgs e)
        {
            // The button Tags hold DialogResult numbers: btn_OK's "1" is OK and btn_Cancel's "2"
            // is Cancel.
            DialogResult result = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);
            if (result == DialogResult.OK)
            {
                System.Collections.ArrayList PassValue = new System.Collections.ArrayList(); 
                System.Collections.ArrayList arr = new System.Collections.ArrayList();//创建一个ArrayList，用于向父窗体传值

                // Each HtID entry becomes its own two-item list of key then value; the order
                // follows Hashtable enumeration, not insertion order.
                foreach (DictionaryEntry item in HtID)
                {
                    arr = new System.Collections.ArrayList();
                    arr.Add(item.Key.ToString()); arr.Add(item.Value.ToString());
                    PassValue.Add(arr);
                }
                // The static Storage field on the base form is reset before the collected pairs go
                // to the inherited Search, and then the form closes.
                P001.F001.Storage = "";
                this.Search(PassValue);
                Close();
            }
            else if (result == DialogResult.Cancel)
            {
                Close();
            }
        }
    }
}
