/*
 * Collects filter conditions for a sales statistics query and passes them to the inherited Search
 * method when the query button is pressed. Condition values accumulate in HtID, keyed by table
 * name, and come from three sources: the popup pickers through pcbe_TextChanged, the free-text
 * code boxes through Text_TextChanged, and the "more" lookup dialog through the requirement and
 * requirementID callbacks. A read-only TextEdit's Tag holds "table,true", and its first segment is
 * the table key. The pickers and display boxes are paired by the name suffix after the underscore.
 * On OK, HtID is flattened into a list of [table, id] pairs, the FOT_Storage entry is copied into
 * F001.Storage, and the form closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using P001.M160;

namespace P100.M015
{
    /// <summary>
    /// 销售类统计查询条件窗体
    /// </summary>
    public partial class F010_030_004 : F001
    {
        /// <summary>
        /// One binding source shared by every popup picker; each picker differs only by DataMember
        /// and field mapping.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new DSF001();
        /// <summary>
        /// Maps a table name (the first segment of a Tag) to its condition string. It keeps one
        /// entry per table, and the latest write wins.
        /// </summary>
        Hashtable HtID = new Hashtable();

        public F010_030_004()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it wires and reconfigures controls the
            // designer creates.
            InitData();
        }

        private void InitData()
        {
            try
            {
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);
                this.btn_Brand.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_BBType.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_BSType.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Series.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_PostSeason.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Storage.Click += new System.EventHandler(this.btn_more_Click);
                this.btn_Decade.Click += new System.EventHandler(this.btn_more_Click);

                pcbe_Brand.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_BBType.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_BSType.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_Series.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_Storage.TextChanged += new System.EventHandler(this.pcbe_TextChanged);
                pceb_Decade.TextChanged += new System.EventHandler(this.pcbe_TextChanged);

                #region 面料 和  款号，商品编码
                // Fabric is wired here rather than in the lists above; it follows the same button
                // and picker pattern.
                this.btn_Fabric.Click += new System.EventHandler(this.btn_more_Click);
                pceb_Fabric.TextChanged += new System.EventHandler(this.pcbe_TextChanged);

                // The two code boxes have ",false" Tags, so requirement never overwrites them;
                // only this handler feeds their values into HtID.
                txt_GoodsCode.TextChanged += new System.EventHandler(this.Text_TextChanged);
                txt_GCodeCode.TextChanged += new System.EventHandler(this.Text_TextChanged);
                #endregion
                #region 更多系列
                // Points the pickers at the FGT_Goods table of the typed DSF001 set. Each picker's
                // DataMember names the column it displays.
                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";

                this.pcbe_Brand.DataSource = this.bsGoods;
                this.pcbe_Brand.DataMember = "BrandName";
                this.pcbe_Brand.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("BrandID", "ID"),
            new P001.M010.Fields("BrandName", "Name"),
            new P001.M010.Fields("BrandCode", "Code")};
                // Replaces the PopupTypeStyle set in the designer. Each picker gets its own style
                // value here.
                this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.DataSheet66;

                this.pceb_BBType.DataSource = bsGoods;
                this.pceb_BBType.DataMember = "BBTypeName";
                this.pceb_BBType.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("BBTypeID", "ID"),
            new P001.M010.Fields("BBTypeName", "Name"),
            new P001.M010.Fields("BBTypeCode", "Code")};
                this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.DataSheet67;

                this.pceb_BSType.DataSource = bsGoods;
                this.pceb_BSType.DataMember = "BSTypeName";
                this.pceb_BSType.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("BSTypeID", "ID"),
            new P001.M010.Fields("BSTypeName", "Name"),
            new P001.M010.Fields("BSTypeCode", "Code")};
                this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.DataSheet69;

                this.pceb_PostSeason.DataSource = bsGoods;
                this.pceb_PostSeason.DataMember = "PostSeasonName";
                this.pceb_PostSeason.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("PostSeasonID", "ID"),
            new P001.M010.Fields("PostSeasonName", "Name"),
            new P001.M010.Fields("PostSeasonCode", "Code")};
                this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.DataSheet22;

                this.pceb_Series.DataSource = this.bsGoods;
                this.pceb_Series.DataMember = "SeriesName";
                this.pceb_Series.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("SeriesID", "ID"),
            new P001.M010.Fields("SeriesName", "Name"),
            new P001.M010.Fields("SeriesCode", "Code")};
                this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.DataSheet21;

                this.pceb_Storage.DataSource = bsGoods;
                this.pceb_Storage.DataMember = "StoName";
                this.pceb_Storage.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("StoID", "StoID"),
            new P001.M010.Fields("StoCode", "StoCode"),
            new P001.M010.Fields("StoName", "StoName")};
                this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.DataSheet6;

                this.pceb_Decade.DataSource = this.bsGoods;
                this.pceb_Decade.DataMember = "DecadeName";
                this.pceb_Decade.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("DecadeID", "ID"),
            new P001.M010.Fields("DecadeName", "Name"),
            new P001.M010.Fields("DecadeCode", "Code")};
                this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.DataSheet23;

                this.pceb_Fabric.DataSource = this.bsGoods;
                this.pceb_Fabric.DataMember = "FabricName";
                this.pceb_Fabric.FieldsList = new P001.M010.Fields[] {
            new P001.M010.Fields("FabricID", "ID"),
            new P001.M010.Fields("FabricName", "Name"),
            new P001.M010.Fields("FabricCode", "Code")};
                this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.DataSheet29;
                #endregion
            }
            catch (Exception error)
            {
                // If setup throws, the message is shown and the wiring after the failing step is
                // skipped, but the form is still created.
                MessageBox.Show(error.ToString());
            }
        }
        private void Text_TextChanged(object sender, EventArgs e)
        {
            TextEdit _textEdit = (TextEdit)sender;
            if (_textEdit.Text != "")
            {
                // Quotes the text for use as a literal. For example, O'Neil becomes 'O''Neil',
                // with the inner quote doubled. The result is stored under the Tag's first
                // segment, such as FGT_Goods.
                string name = "'" + _textEdit.Text.ToString().Replace("'", "''") + "'";
                string tag = _textEdit.Tag.ToString().Split(',')[0].ToString();
                requirementID(name, tag);
            }
            else
            {
                // Cleared text stores an empty value instead of removing the entry, so the key
                // stays in HtID and is still passed to Search.
                string name = "";
                string tag = _textEdit.Tag.ToString().Split(',')[0].ToString();
                requirementID(name, tag);
            }
        }
        /// <summary>
        /// 商品范围数修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase _popBase = (P001.M010.PopupContainerEditBase)sender;
            string _sendName = _popBase.Name.ToString();

            // Takes the suffix after the first underscore to find the paired display box. For
            // example, pceb_Series gives "Series", which matches txt_Series, whose Tag
            // "FGD_SeriesType,true" yields the key FGD_SeriesType.
            string TName = _sendName.Split('_')[1].ToString();

            string TableName = string.Empty;
            // Both group boxes are scanned without an early exit, so a match in either one sets
            // TableName. If nothing matches, TableName stays empty.
            foreach (Control item in this.gcGoodsScope.Controls)
            {
                Control C = (Control)item;
                if (C.Name.ToString() == "txt_" + TName)
                {
                    // The display box shows the picker text wrapped in single quotes, for example
                    // 'Spring' for Spring. Unlike Text_TextChanged, inner quotes are not doubled
                    // here.
                    C.Text = "'" + _popBase.Text.ToString() + "'";

                    TableName = C.Tag.ToString().Split(',')[0].ToString();
                }
            }
            foreach (Control item in this.gcSupplierScope.Controls)
            {
                Control C = (Control)item;
                if (C.Name.ToString() == "txt_" + TName)
                {
                    C.Text = "'" + _popBase.Text.ToString() + "'";
                    TableName = C.Tag.ToString().Split(',')[0].ToString();
                }
            }
            // Looks up the picker's ValueList entry under its Tag (such as SeriesID) and stores it
            // under the paired table key.
            requirementID(_popBase.ValueList[_popBase.Tag.ToString()].ToString(), TableName);

        }

        private void btn_more_Click(object sender, EventArgs e)
        {
            // A new lookup form is made for each click, so its handlers never pile up across
            // clicks.
            P001.M160.F001 f = new P001.M160.F001();
            f.StartPosition = FormStartPosition.CenterScreen;
            // The button's whole Tag, such as "系列,FGD_SeriesType,FGD_SeriesType", is passed to
            // Search.
            f.Search(((SimpleButton)sender).Tag.ToString());
            // The handlers are attached before ShowDialog, so callbacks raised while the dialog is
            // open update this form's display boxes and HtID.
            f.requirement += new P001.M160.F001.Requirement(requirement);
            f.requirementID += new P001.M160.F001.RequirementID(requirementID);
            f.ShowDialog();
        }
        #region 特殊查询条件
        /// <summary>
        /// 将查询条件放在点击事件中
        /// </summary>
        private void requirement(string condition, string TableName)
        {
            //商品范围
            foreach (var item in this.gcGoodsScope.Controls)
            {
                // Only TextEdits are checked. The try/catch skips controls whose Tag is null
                // (textEdit10 has none), because ToString on a null Tag throws.
                Control myControl = (Control)item;
                if (myControl is TextEdit)
                {
                    try
                    {
                        // Matches only read-only display boxes tagged "table,true". The first
                        // match, searching goods scope before supplier scope, receives the text,
                        // and the method stops there.
                        if (myControl.Tag.ToString() == TableName + ",true")
                        {
                            myControl.Text = condition;
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            foreach (var item in this.gcSupplierScope.Controls)
            {
                Control myControl = (Control)item;
                if (myControl is TextEdit)
                {
                    try
                    {
                        if (myControl.Tag.ToString() == TableName + ",true")
                        {
                            myControl.Text = condition;
                            return;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Hashtable.Add throws ArgumentException on a duplicate key, so a repeated table
                // falls through to the indexer. Picking two brands in turn leaves only the second.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }
        }
        #endregion
        private void btn_Click(object sender, EventArgs e)
        {
            // The button Tags encode the result as numbers: "1" on the query button becomes
            // DialogResult.OK, and "2" on cancel becomes Cancel. Any other value does nothing.
            DialogResult dres = (DialogResult)Convert.ToInt32(((SimpleButton)sender).Tag);
            if (dres == System.Windows.Forms.DialogResult.OK)
            {
                #region 查询。转换 成数组传回调用窗体。
                ArrayList all = new System.Collections.ArrayList();
                ArrayList al = new ArrayList();
                // Each entry becomes a two-item ArrayList of [table, condition]. Hashtable
                // enumeration order is unspecified, so the pairs arrive in no fixed order.
                foreach (DictionaryEntry dic in HtID)
                {
                    al = new ArrayList();
                    al.Add(dic.Key.ToString());
                    al.Add(dic.Value.ToString());
                    all.Add(al);
                }
                try
                {
                    // A missing key makes the indexer return null, and ToString then throws. The
                    // catch therefore sets Storage to "" whenever no warehouse was chosen.
                    F001.Storage = HtID["FOT_Storage"].ToString() ;
                }
                catch
                {
                    F001.Storage = "";
                }
                // Storage is assigned before Search, so it is already set when Search runs.
                this.Search(all);
                #endregion
                this.Close();
            }
            else if (dres == System.Windows.Forms.DialogResult.Cancel)
            {
                this.Close();
            }
        }
    }
}
