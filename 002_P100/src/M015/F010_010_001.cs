/*
 * Collects query criteria on a dialog and passes them to the inherited Search as key/value pairs.
 * Date editors, code boxes and popup pickers each write into HtID through requirementID, keyed by
 * a name taken from a control Tag. The "more" buttons open a P001.M160.F001 picker whose callbacks
 * fill the read-only text boxes (requirement) and HtID (requirementID). On the query button the
 * table is flattened into a list of [key, value] lists, handed to Search, and the form closes;
 * cancel only closes. InitData must run after InitializeComponent because it wires events on the
 * designer-created controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using P001.M150;
using P001.M160;
using P001.M010;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace P100.M015
{
    public partial class F010_010_001 : F001
    {
        /// <summary>
        /// Shared data source for every popup editor, bound to the FGT_Goods table of ds in
        /// InitData.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new DSF001();
        /// <summary>
        /// Maps a condition key (a table name or a date Tag) to its value text, which is either
        /// single-quoted or "". There is one entry per key, and later writes replace earlier ones
        /// through requirementID.
        /// </summary>
        Hashtable HtID = new Hashtable();
        public F010_010_001()
        {
            // Must come first, since InitData reads and wires the controls created here.
            InitializeComponent();
            InitData();

        }

        //初始化数据
        private void InitData()
        {
            try
            {
                // These assignments happen before the TextChanged handlers are attached, so they
                // do not reach HtID; the two requirementID calls below record the initial range
                // instead.
                deStartTime.EditValue = ClientSys.User.DDate ;
                deEndTime.EditValue = ClientSys.User.DDate ;
                //绑定按钮事件
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);
                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_RelatedUnit.Click += new EventHandler(btn_more_Click);

                btn_Decade.Click += new EventHandler(btn_more_Click);
                btn_Fabric.Click += new EventHandler(btn_more_Click);
                //绑定文本框数据改变事件
                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_RelatedUnit.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);
                deStartTime.TextChanged += new EventHandler(Time_TextChanged);
                deEndTime.TextChanged += new EventHandler(Time_TextChanged);
                txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
                txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);
                requirementID("'" + deStartTime.Text.ToString() + "'", deStartTime.Tag.ToString());

                // The end bound is stored as the day after the chosen date: a date of the 10th is
                // parsed, advanced to the 11th at midnight, and written back with ToString in the
                // current culture's format.
                requirementID("'" + (DateTime.Parse(deEndTime.Text.ToString())).AddDays(1).ToString() + "'",
                deEndTime.Tag.ToString());//结束时间+1天

                // Every popup editor shares bsGoods. DataMember names the column it shows,
                // FieldsList pairs names for the popup, and PopupTypeStyle picks the popup kind.
                // Each editor's designer Tag (for example "BrandID") is the key pcbe_TextChanged
                // later looks up in its ValueList.
                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";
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

                pceb_RelatedUnit.DataSource = bsGoods;
                pceb_RelatedUnit.DataMember = "RelName";

                pceb_RelatedUnit.FieldsList = new Fields[] { new Fields("RelID", "RelID"), new Fields("RelName", "RelName"), 
                    new Fields("RelCode", "RelCode"), new Fields("ContactPerson", "ContactName"), new Fields("Address", "AddressName") };
                pceb_RelatedUnit.PopupTypeStyle = PopupType.FOT_RelatedUnit;

                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new Fields[] { new Fields("DecadeID", "ID"), new Fields("DecadeName", "Name"), new Fields("DecadeCode", "Code") };
                pceb_Decade.PopupTypeStyle = PopupType.FGD_DecadeType;

                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";

                pceb_Fabric.FieldsList = new Fields[] { new Fields("FabricID", "ID"), new Fields("FabricName", "Name"), new Fields("FabricCode", "Code") };
                pceb_Fabric.PopupTypeStyle = PopupType.FGT_Fabric;
            }
            catch (Exception ex)
            {
                // Any exception during setup is shown as full text, and the form stays open with
                // whatever was wired before the failure.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Serves txt_GoodsCode and txt_GCodeCode. The key is the Tag part before the comma, such
        /// as "FGT_Goods". Embedded quotes are doubled, so O'Neil is stored as 'O''Neil'. A cleared
        /// box keeps its key with an empty value rather than removing it.
        /// </summary>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;
            if (item.Text != "")
            {
                requirementID("'" + item.Text.ToString().Replace("'", "''") + "'", item.Tag.ToString().Split(',')[0].ToString());
            }
            else
            {
                requirementID("", item.Tag.ToString().Split(',')[0].ToString());
            }
        }

        /// <summary>
        /// 时间控件文本改变事件，记录开始或结束日期条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DateEdit item = (DateEdit)sender;
            // Only the "StartAccDate" Tag stores the text as shown; any other Tag, here
            // "EndAccDate", gets the day-after value, as in InitData.
            if (item.Tag.ToString() == "StartAccDate")
            {
                if (item.Text != "")
                {
                    requirementID("'" + item.Text.ToString() + "'", item.Tag.ToString());
                }
                else
                {
                    requirementID("", item.Tag.ToString());
                }
            }
            else
            {
                if (item.Text != "")
                {
                    requirementID("'" + (DateTime.Parse(item.Text.ToString())).AddDays(1).ToString() + "'", item.Tag.ToString());
                }
                else
                {
                    requirementID("", item.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// 点击查询条件的显示后，给主页面的值赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            PopupContainerEditBase pcbe = (PopupContainerEditBase)sender;
            string PcbeName = pcbe.Name.ToString();
            // The part after the first underscore links the editor to its text box. For example,
            // "pceb_BBType" gives "BBType", which matches "txt_BBType", and "pcbe_Brand" gives
            // "Brand", which matches "txt_Brand". A name without an underscore would throw here.
            string PcbName = PcbeName.Split('_')[1].ToString();
            var condition = string.Empty;

            // Both groups are searched because the supplier editor's box lives in gcSupplierScope.
            // If no box matches, condition stays empty.
            foreach (var item in this.gcGoodsScope.Controls)
            {
                Control control = (Control)item;
                if (control.Name.ToString() == "txt_" + PcbName)
                {

                    if (pcbe.Text == "")
                    {
                        control.Text = "";
                        condition = control.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        // The read-only box shows the picked text in quotes; HtID receives the
                        // editor's ValueList entry instead.
                        control.Text = "'" + pcbe.Text.ToString() + "'";
                        condition = control.Tag.ToString().Split(',')[0].ToString();
                    }
                }
            }
            foreach (var item in this.gcSupplierScope.Controls)
            {
                Control control = (Control)item;
                if (control.Name.ToString() == "txt_" + PcbName)
                {

                    if (pcbe.Text == "")
                    {
                        control.Text = "";
                        condition = control.Tag.ToString().Split(',')[0].ToString();
                    }
                    else
                    {
                        control.Text = "'" + pcbe.Text.ToString() + "'";
                        condition = control.Tag.ToString().Split(',')[0].ToString();
                    }
                }
            }

            // The stored value comes from the editor's ValueList under its Tag (for example
            // "BrandID"), not from its display text. The key is the matched box's Tag prefix, such
            // as "FGD_Brand".
            requirementID(pcbe.ValueList[pcbe.Tag.ToString()].ToString(), condition);
        }

        /// <summary>
        /// 点击查询条件更多按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_more_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            P001.M160.F001 frm = new P001.M160.F001();
            frm.StartPosition = FormStartPosition.CenterScreen;//窗口显示在屏幕中间
            // The Tag carries three comma-separated parts, for example "商品品牌,FGD_Brand,FGD_Brand",
            // and is passed whole to the picker.
            frm.Search(btn.Tag.ToString());
            // The handlers are attached after Search and before the modal ShowDialog, so only
            // callbacks raised while the dialog is open reach this form.
            frm.requirement += new P001.M160.F001.Requirement(requirement);
            frm.requirementID += new P001.M160.F001.RequirementID(requirementID);
            frm.ShowDialog();
        }

        /// <summary>
        /// 事件，给页面赋值
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        private void requirement(string condition, string TableName)
        {
            // Fills the first TextEdit whose Tag is exactly TableName + ",true", so only the
            // read-only boxes match, never the ",false" code boxes. The goods group is checked
            // before the supplier group, and the method returns at the first hit.
            foreach (var item in this.gcGoodsScope.Controls)
            {
                Control control = (Control)item;
                if (item is TextEdit)
                {
                    // A TextEdit without a Tag, such as textEdit10, throws on ToString; the empty
                    // catch skips it and the loop moves on.
                    try
                    {
                        if (control.Tag.ToString() == (TableName + ",true"))
                        {
                            control.Text = condition;
                            return;
                        }
                    }
                    catch { }
                }
            }

            foreach (var item in this.gcSupplierScope.Controls)
            {
                Control control = (Control)item;
                if (item is TextEdit)
                {
                    try
                    {
                        if (control.Tag.ToString() == (TableName + ",true"))
                        {
                            control.Text = condition;
                            return;
                        }
                    }
                    catch { }
                }
            }
        }

        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Add throws for a key that already exists, and the catch then overwrites it. The
                // net effect is insert-or-replace, so repeated edits leave one entry per key.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }
        }

        //点击按钮：查询和取消
        private void btn_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // The designer Tags map "1" to DialogResult.OK and "2" to DialogResult.Cancel. Any
            // other value matches neither branch and leaves the form open.
            DialogResult result = (DialogResult)Convert.ToInt32(btn.Tag);
            if (result == DialogResult.OK)
            {
                ArrayList arr = new ArrayList();
                ArrayList al = new ArrayList();

                //遍历条件赋到ArrayList中
                foreach (DictionaryEntry de in HtID)
                {
                    // Each entry becomes a two-element list [key, value], including entries whose
                    // value is "". Hashtable enumeration order is not fixed, so the pairs reach
                    // Search in no set order.
                    al = new ArrayList();
                    al.Add(de.Key.ToString());
                    al.Add(de.Value.ToString());
                    arr.Add(al);
                }

                // Storage is reset to empty before Search runs on the collected pairs.
                F001.Storage = "";
                Search(arr);
                this.Close();
            }
            else if (result == DialogResult.Cancel)
                this.Close();
        }
    }
}
