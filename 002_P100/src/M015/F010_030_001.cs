/*
 * Collects query conditions from popup pickers, code boxes and "more" dialogs into HtID, keyed by
 * table name, and on OK hands them to the inherited Search as key/value pairs before closing.
 * InitData wires every control to one of four handlers. Popup pickers and code boxes write to HtID
 * through requirementID. A "more" dialog calls back requirement, which fills the matching
 * read-only box, and requirementID, which records the IDs. HtID is the only state these handlers
 * share, and btn_Click reads it only when the user confirms.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace P100.M015
{
    public partial class F010_030_001 : P001.F001
    {
        /// <summary>
        /// One binding source over the "FGT_Goods" member of ds, shared as the DataSource of all
        /// eight popup editors.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new P001.DSF001();

        /// <summary>
        /// Table name to condition string; the handlers write it and btn_Click reads it to build
        /// the search list.
        /// </summary>
        Hashtable HtID = new Hashtable();

        public F010_030_001()
        {
            // InitData attaches handlers to controls that InitializeComponent creates, so it must
            // run second.
            InitializeComponent();
            this.InitData();
        }

        void InitData()
        {
            try
            {
                // Both buttons share btn_Click, which tells them apart by their designer Tag ("1"
                // or "2").
                this.btn_OK.Click += new EventHandler(this.btn_Click);
                this.btn_Cancel.Click += new EventHandler(this.btn_Click);

                // Each "more" button's Tag holds comma-separated text that is passed straight to
                // the picker dialog's Search.
                this.btn_Brand.Click += new EventHandler(this.btn_more_Click);
                this.btn_BBType.Click += new EventHandler(this.btn_more_Click);
                this.btn_BSType.Click += new EventHandler(this.btn_more_Click);
                this.btn_Series.Click += new EventHandler(this.btn_more_Click);
                this.btn_PostSeason.Click += new EventHandler(this.btn_more_Click);
                this.btn_Storage.Click += new EventHandler(this.btn_more_Click);
                this.btn_Decade.Click += new EventHandler(this.btn_more_Click);
                this.btn_Fabric.Click += new EventHandler(this.btn_more_Click);

                // pcbe_TextChanged finds each editor's display box by its name, so an editor named
                // other than prefix_Suffix with a matching txt_Suffix box will not be mirrored.
                this.pceb_Fabric.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pcbe_Brand.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_BBType.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_BSType.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_Series.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_PostSeason.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_Storage.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.pceb_Decade.TextChanged += new EventHandler(this.pcbe_TextChanged);
                this.txt_GoodsCode.TextChanged += new EventHandler(this.Text_TextChanged);
                this.txt_GCodeCode.TextChanged += new EventHandler(this.Text_TextChanged);

                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";

                // DataMember names the column the editor shows, and FieldsList maps that table's
                // columns to the aliases ID, Name and Code.
                this.pcbe_Brand.DataSource = bsGoods;
                this.pcbe_Brand.DataMember = "BrandName";
                this.pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BrandID", "ID"), new P001.M010.Fields("BrandName", "Name"), new P001.M010.Fields("BrandCode", "Code") };
                this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Brand;

                this.pceb_BBType.DataSource = bsGoods;
                this.pceb_BBType.DataMember = "BBTypeName";
                this.pceb_BBType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BBTypeID", "ID"), new P001.M010.Fields("BBTypeName", "Name"), new P001.M010.Fields("BBTypeCode", "Code") };
                this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BBType;

                this.pceb_BSType.DataSource = bsGoods;
                this.pceb_BSType.DataMember = "BSTypeName";
                this.pceb_BSType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BSTypeID", "ID"), new P001.M010.Fields("BSTypeName", "Name"), new P001.M010.Fields("BSTypeCode", "Code") };
                this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BSType;

                this.pceb_PostSeason.DataSource = bsGoods;
                this.pceb_PostSeason.DataMember = "PostSeasonName";
                this.pceb_PostSeason.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PostSeasonID", "ID"), new P001.M010.Fields("PostSeasonName", "Name"), new P001.M010.Fields("PostSeasonCode", "Code") };
                this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.PostSeason;

                this.pceb_Series.DataSource = bsGoods;
                this.pceb_Series.DataMember = "SeriesName";
                this.pceb_Series.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SeriesID", "ID"), new P001.M010.Fields("SeriesName", "Name"), new P001.M010.Fields("SeriesCode", "Code") };
                this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.Series;

                this.pceb_Storage.DataSource = bsGoods;
                this.pceb_Storage.DataMember = "StoName";
                // Unlike the other editors, Storage keeps its own column names as aliases instead
                // of ID/Name/Code.
                this.pceb_Storage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoCode", "StoCode"), new P001.M010.Fields("StoName", "StoName") };
                this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Storage;

                this.pceb_Decade.DataSource = bsGoods;
                this.pceb_Decade.DataMember = "DecadeName";
                this.pceb_Decade.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DecadeID", "ID"), new P001.M010.Fields("DecadeName", "Name"), new P001.M010.Fields("DecadeCode", "Code") };
                this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Decade;

                this.pceb_Fabric.DataSource = bsGoods;
                this.pceb_Fabric.DataMember = "FabricName";
                this.pceb_Fabric.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("FabricID", "ID"), new P001.M010.Fields("FabricName", "Name"), new P001.M010.Fields("FabricCode", "Code") };
                this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Fabric;
            }
            catch (Exception xe)
            {
                // A failure here is only shown, and the form still opens with whatever wiring was
                // done before it.
                MessageBox.Show(xe.ToString());
            }
        }

        /// <summary>
        /// Records a typed code as a condition under the first part of the box's Tag, e.g.
        /// "FGT_Goods" for txt_GoodsCode.
        /// </summary>
        void Text_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit pce = sender as DevExpress.XtraEditors.TextEdit;

            if (pce.Text != "")
            {
                // Quotes are doubled inside a quoted literal, so O'Neil becomes 'O''Neil'.
                string condition = "'" + pce.Text.ToString().Replace("'", "''") + "'";
                string TableName = pce.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                this.requirementID(condition, TableName);
            }
            else
            {
                // Clearing the box stores an empty condition rather than removing the key, so the
                // table still appears in the search list.
                string condition = "";
                string TableName = pce.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                this.requirementID(condition, TableName);
            }
        }

        void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase pce = sender as P001.M010.PopupContainerEditBase;
            string Row = pce.Name.ToString();
            // The part after the first underscore picks the display box, e.g. "pcbe_Brand" gives
            // "Brand", which matches txt_Brand.
            string Row2 = Row.Split(new char[] { '_' })[1].ToString();
            string strName = string.Empty;

            foreach (object o in gcGoodsScope.Controls)
            {
                Control c = (Control)o;
                if (c.Name.ToString() == "txt_" + Row2)
                {
                    // The picked text is shown in single quotes, and that box's Tag prefix (e.g.
                    // "FGD_Brand") becomes the HtID key.
                    c.Text = "'" + pce.Text.ToString() + "'";
                    strName = c.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                }
            }

            // Storage's display box sits in the supplier group, so both groups are scanned.
            foreach (object o in gcSupplierScope.Controls)
            {
                Control c = (Control)o;
                if (c.Name.ToString() == "txt_" + Row2)
                {
                    c.Text = "'" + pce.Text.ToString() + "'";
                    strName = c.Tag.ToString().Split(new char[] { ',' })[0].ToString();
                }
            }

            // The stored condition is the ValueList entry under the editor's Tag, e.g. "BrandID",
            // not the displayed text.
            this.requirementID(pce.ValueList[pce.Tag.ToString()].ToString(), strName);
        }

        void btn_more_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // Opens a modal picker for the clicked category. Its two callbacks fill the display
            // box and HtID before ShowDialog returns.
            P001.M160.F001 f = new P001.M160.F001();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Search(btn.Tag.ToString());
            f.requirement += new P001.M160.F001.Requirement(this.requirement);
            f.requirementID += new P001.M160.F001.RequirementID(this.requirementID);
            f.ShowDialog();
        }

        /// <summary>
        /// Writes a picker's display text into the first TextEdit whose Tag is TableName plus
        /// ",true". The goods group is searched before the supplier group.
        /// </summary>
        void requirement(string condition, string TableName)
        {
            foreach (object o in gcGoodsScope.Controls)
            {
                Control c = (Control)o;
                if (c is DevExpress.XtraEditors.TextEdit)
                {
                    try
                    {
                        // The ",true" suffix limits this to the read-only display boxes, so the
                        // code boxes tagged ",false" are never overwritten. Boxes with no Tag,
                        // such as textEdit10, throw here and are skipped by the empty catch.
                        if (c.Tag.ToString() == TableName + ",true")
                        {
                            c.Text = condition;
                            return;
                        }
                    }
                    catch { }
                }
            }

            foreach (object o in gcSupplierScope.Controls)
            {
                Control c = (Control)o;
                if (c is DevExpress.XtraEditors.TextEdit)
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
        /// Net effect is an upsert: Add throws on a duplicate key and the catch overwrites, so the
        /// last value for a table wins.
        /// </summary>
        void requirementID(string conditionID, string TableName)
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

        void btn_Click(object sender, EventArgs e)
        {
            // Tag "1" converts to DialogResult.OK and "2" to Cancel; any other value matches
            // neither branch and the click does nothing.
            DialogResult DResult = (DialogResult)Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag);

            if (DResult == DialogResult.OK)
            {
                ArrayList arrList = new ArrayList();
                ArrayList arrtemp = new ArrayList();

                // Each entry becomes a two-item list [table name, condition], in Hashtable
                // enumeration order, which is not the order the entries were added.
                foreach (DictionaryEntry de in HtID)
                {
                    arrtemp = new ArrayList();
                    arrtemp.Add(de.Key.ToString());
                    arrtemp.Add(de.Value.ToString());

                    arrList.Add(arrtemp);
                }

                try
                {
                    // If no storage was chosen, the indexer returns null, ToString throws, and
                    // Storage falls back to an empty string.
                    F001.Storage = HtID["FOT_Storage"].ToString();
                }
                catch { F001.Storage = ""; }

                // Search is not defined here, and the form closes right after it returns.
                this.Search(arrList);

                this.Close();
            }
            else if (DResult == DialogResult.Cancel)
            {
                this.Close();
            }
        }
    }
}
