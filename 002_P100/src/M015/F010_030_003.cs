/*
 * Collects the filters for a goods query and passes them on when the query button is pressed.
 * Popup editors, the two free-text code boxes and the "more" buttons all write into one shared
 * Hashtable, HtID, through requirementID. Its key is a table name taken from a Tag, and a later
 * write for the same table replaces the earlier one. Each read-only box beside a popup shows the
 * chosen text. pcbe_TextChanged sets that text directly, and the picker dialog sets it through
 * requirement. On OK, btn_Click turns HtID into a list of key/value pairs, copies the FOT_Storage
 * entry into F001.Storage, hands the list to Search and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace P100.M015
{
    public partial class F010_030_003 : F001
    {
        /// <summary>
        /// This is the one data source shared by every popup editor. InitData binds it to the
        /// FGT_Goods table of ds.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new DSF001();
        /// <summary>
        /// Maps a table name to a condition string, with one entry per table. requirementID fills
        /// it and btn_Click reads it.
        /// </summary>
        System.Collections.Hashtable HtID = new System.Collections.Hashtable();

        #region 初始化

        public F010_030_003()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it attaches handlers to controls and
            // binds controls that are created there.
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Both buttons share btn_Click, which tells them apart only by their Tag values
                // "1" and "2".
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);
                // All "more" buttons share one handler. Each button's Tag string is passed as it
                // stands to the picker dialog.
                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_Storage.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click);

                // The handler finds the matching display box from the editor's Name. So a name
                // must keep the form prefix_Suffix, and a txt_ box with the same Suffix must
                // exist.
                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Storage.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);

                btn_Fabric.Click += new EventHandler(btn_more_Click);
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);

                // The code boxes bypass the display boxes and write straight into HtID under the
                // table part of their Tag.
                txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
                txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);

                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";
                
                #region 品牌

                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";

                pcbe_Brand.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("BrandID", "ID"),
                    new P001.M010.Fields("BrandName","Name"),
                    new P001.M010.Fields("BrandCode","Code"),
                };
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.BrandName;

                #endregion

                #region 大类

                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                
                pceb_BBType.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("BBTypeID", "ID"),
                    new P001.M010.Fields("BBTypeName","Name"),
                    new P001.M010.Fields("BBTypeCode","Code"),
                };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BBTypeName;

                #endregion

                #region 小类

                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                
                pceb_BSType.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("BSTypeID", "ID"),
                    new P001.M010.Fields("BSTypeName","Name"),
                    new P001.M010.Fields("BSTypeCode","Code"),
                };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BSTypeName;

                #endregion

                #region 发布季

                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                
                pceb_PostSeason.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("PostSeasonID", "ID"),
                    new P001.M010.Fields("PostSeasonName","Name"),
                    new P001.M010.Fields("PostSeasonCode","Code"),
                };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.PostSeasonName;

                #endregion

                #region 系列

                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";

                pceb_Series.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("SeriesID", "ID"),
                    new P001.M010.Fields("SeriesName","Name"),
                    new P001.M010.Fields("SeriesCode","Code"),
                };
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.SeriesName;

                #endregion

                #region 仓库

                pceb_Storage.DataSource = bsGoods;
                pceb_Storage.DataMember = "StoName";

                // Unlike the other editors, the storage fields map each column to its own name
                // rather than to ID/Name/Code.
                pceb_Storage.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("StoID", "StoID"),
                    new P001.M010.Fields("StoCode", "StoCode"),
                    new P001.M010.Fields("StoName", "StoName"),
                };
                pceb_Storage.PopupTypeStyle = P001.M010.PopupType.Storage;

                #endregion

                #region 年代

                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";

                pceb_Decade.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("DecadeID", "ID"),
                    new P001.M010.Fields("DecadeName","Name"),
                    new P001.M010.Fields("DecadeCode","Code"),
                };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.DecadeName;

                #endregion

                #region 面料

                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";

                pceb_Fabric.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("FabricID", "ID"),
                    new P001.M010.Fields("FabricName","Name"),
                    new P001.M010.Fields("FabricCode","Code"),
                };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.FabricName;

                #endregion

            }
            catch (Exception ex)
            {
                // Any setup failure shows the full exception text. The form still opens with
                // whatever wiring was done before the failure.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region 编码/ 款号输入框改变事件

        private void Text_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // Single quotes are doubled and the whole value is wrapped in quotes. For example,
            // O'Neil becomes 'O''Neil', stored under FGT_Goods or FGT_GoodsCode.
            if (txt.Text != "")
            {
                string condition = "'" + txt.Text.ToString().Replace("'", "''") + "'";

                string TableName = txt.Tag.ToString();

                requirementID(condition, TableName.Split(',')[0].ToString());
            }
            else
            {
                // Clearing the box keeps the key and stores an empty string, so the entry still
                // reaches Search.
                string condition = "";

                string TableName = txt.Tag.ToString();

                requirementID(condition, TableName.Split(',')[0].ToString());
            }
        }

        #endregion

        #region  pcbe改变触发事件

        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase pc = (P001.M010.PopupContainerEditBase)sender;

            string textName = pc.Name.ToString();

            // Takes the part after the first underscore. For example, "pceb_BBType" gives "BBType"
            // and "pcbe_Brand" gives "Brand".
            string Name = textName.Split('_')[1].ToString();

            string TableName = string.Empty;

            foreach (Control ct in gcGoodsScope.Controls)
            {
                if (ct.Name.ToString() == "txt_" + Name)
                {
                    // The display box gets the popup text in quotes. Its Tag, such as
                    // "FGD_BrandBigType,true", supplies the table name "FGD_BrandBigType".
                    // TableName stays empty if no box in either group matches.
                    ct.Text = "'" + pc.Text.ToString() + "'";

                    TableName = ct.Tag.ToString().Split(',')[0].ToString();
                }
            }

            foreach (Control ct in gcSupplierScope.Controls)
            {
                if (ct.Name.ToString() == "txt_" + Name)
                {
                    ct.Text = "'" + pc.Text.ToString() + "'";

                    TableName = ct.Tag.ToString().Split(',')[0].ToString();
                }
            }

            // The stored condition is the ValueList entry under the editor's own Tag. For example,
            // pceb_BBType stores ValueList["BBTypeID"] under FGD_BrandBigType.
            requirementID(pc.ValueList[pc.Tag.ToString()]
                                   .ToString(), TableName);
        }

        #endregion

        #region 更多点事件

        private void btn_more_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;

            P001.M160.F001 frmGoodsClass = new P001.M160.F001();
            frmGoodsClass.StartPosition = FormStartPosition.CenterScreen;
            // The picker gets the Tag before the handlers are attached. Results come back only
            // through the two callbacks, which write the display text and the ID.
            frmGoodsClass.Search(btn.Tag.ToString());
            frmGoodsClass.requirement += new P001.M160.F001.Requirement(requirement);
            frmGoodsClass.requirementID += new P001.M160.F001.RequirementID(requirementID);
            // Blocks until the picker closes, so every callback has run before this handler
            // returns.
            frmGoodsClass.ShowDialog();
        }

        #endregion

        #region  判断条件

        /// <summary>
        /// 显示值
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="TableName"></param>
        private void requirement(string condition, string TableName)
        {
            // Only a box tagged TableName + ",true" matches, which means one of the read-only
            // display boxes. The code boxes are tagged ",false" and are never overwritten. The
            // goods group is searched before the supplier group, and the first match ends the
            // method.
            foreach (Control ct in gcGoodsScope.Controls)
            {
                if (ct is TextEdit)
                {
                    // The empty catch skips a TextEdit whose Tag is null, such as textEdit10,
                    // where Tag.ToString() throws.
                    try
                    {
                        if (ct.Tag.ToString() == TableName + ",true")
                        {
                            ct.Text = condition;

                            return;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            foreach (Control ct in gcSupplierScope.Controls)
            {
                if (ct is TextEdit)
                {
                    try
                    {
                        if (ct.Tag.ToString() == TableName + ",true")
                        {
                            ct.Text = condition;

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
        /// 记录Id
        /// </summary>
        /// <param name="conditionID"></param>
        /// <param name="TableName"></param>
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Hashtable.Add throws on a key that already exists, and the catch then overwrites
                // that entry. The net effect is an insert-or-replace, where the last write for a
                // table wins.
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
            // The Tag is converted to a DialogResult value: "1" becomes OK and "2" becomes Cancel.
            DialogResult dr = (DialogResult)Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag);

            if (dr == DialogResult.OK)
            {

                #region 传值

                System.Collections.ArrayList arrDialog = new System.Collections.ArrayList();
                System.Collections.ArrayList arr = new System.Collections.ArrayList();

                // Hashtable enumeration order is not defined, so the order of the pairs handed to
                // Search is not fixed.
                foreach (System.Collections.DictionaryEntry de in HtID)
                {
                    // Each entry gets a fresh two-item list of key then value, so pairs never
                    // share a list.
                    arr = new System.Collections.ArrayList();

                    arr.Add(de.Key.ToString());
                    arr.Add(de.Value.ToString());

                    arrDialog.Add(arr);
                }

                try
                {
                    // If the key is missing, the indexer returns null and ToString throws. The
                    // catch turns that case into an empty string.
                    F001.Storage = HtID["FOT_Storage"].ToString();
                }
                catch
                {
                    F001.Storage = "";
                }

                Search(arrDialog);

                #endregion

                this.Close();
            }
            else if (dr == DialogResult.Cancel)
            {
                // Cancel closes without building the list, so the collected conditions are never
                // passed to Search.
                this.Close();
            }
        }
    }
}
