/*
 * Collects filter criteria for a sheet query and, on OK, hands four named parameters to
 * AdvancedQuery before closing. InitData wires the buttons and configures the popup editors.
 * Choosing a send or receive location narrows the matching storage popup through its WhereString.
 * The "more" buttons open a P001.M160.F001 dialog whose two callbacks fill read-only text boxes
 * and record picked IDs in HtID. btn_Click then reads HtID and every editor to assemble a
 * condition string of " and ..." clauses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Globalization;
using DevReport;
using DevExpress.XtraEditors;

namespace P100.M015
{
    public partial class F030_010_001 : F001
    {
        /// <summary>
        /// Exposes the "FGT_Goods" table of ds and serves as the shared data source for both the
        /// brand and big-type popups.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        DataSet ds = new DSF001();
        /// <summary>
        /// Keyed by table name such as "FGD_Brand", holding the ID string delivered by
        /// requirementID; a later pick for the same table overwrites the earlier one.
        /// </summary>
        Hashtable HtID = new Hashtable();//选取商品的id

        public F030_010_001()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because every statement in InitData uses controls
            // created there.
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Both ends default to ClientSys.User.DDate, so the initial range covers that
                // single date.
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;
                // OK and Cancel share one handler, which tells them apart by their Tag, "1" or
                // "2".
                this.btn_OK.Click += new EventHandler(btn_Click);
                this.btn_Cancel.Click += new EventHandler(btn_Click);
                this.btn_Brand.Click += new EventHandler(btn_more_Click);       //品牌
                this.btn_BBType.Click += new EventHandler(btn_more_Click);      //大类  
                // Each time a popup's text changes, it is copied in quotes into the matching txt_
                // box.
                this.pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                this.pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);

                bsGoods.DataSource = ds;
                bsGoods.DataMember = "FGT_Goods";
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                // Maps the source columns BrandID, BrandName and BrandCode to the popup's ID, Name
                // and Code.
                pcbe_Brand.FieldsList = new P001.M010.Fields[]
                {
                    new P001.M010.Fields("BrandID","ID"),
                    new P001.M010.Fields("BrandName","Name"),
                    new P001.M010.Fields("BrandCode","Code")
                };
                // Replaces the FGD_Goods style set in the designer.
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.FGD_Brand;


                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[]
                {
                    new P001.M010.Fields("BBTypeID","ID"),
                    new P001.M010.Fields("BBTypeName","Name"),
                    new P001.M010.Fields("BBTypeCode","Code")
                };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.FGD_BrandBigType;

                //发出仓地点
                pceb_SendLocName.DisplayMember = "LocName";
                // The location and storage popups get no DataSource here; only display member,
                // field mapping and popup style are set.
                pceb_SendLocName.FieldsList = new P001.M010.Fields[]
                { 
                 new P001.M010.Fields("LocID", "LocID"),
                 new P001.M010.Fields("LocCode", "LocCode"),
                 new P001.M010.Fields("LocName", "LocName")
                };

                pceb_SendLocName.PopupTypeStyle = P001.M010.PopupType.FOT_Location;

                //发出仓
                pceb_SendStorage.DisplayMember = "StoName";
                pceb_SendStorage.FieldsList = new P001.M010.Fields[]
                {
                 new P001.M010.Fields("StoID", "StoID"),
                 new P001.M010.Fields("StoCode", "StoCode"),
                 new P001.M010.Fields("StoName", "StoName")
                };
                pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.FOT_Warehouse;

                //接收仓地点
                pceb_ReceiveLocName.DisplayMember = "LocName";

                pceb_ReceiveLocName.FieldsList = new P001.M010.Fields[]
                {
                 new P001.M010.Fields("LocID", "LocID"),
                 new P001.M010.Fields("LocCode", "LocCode"),
                 new P001.M010.Fields("LocName", "LocName")
                };
                pceb_ReceiveLocName.PopupTypeStyle = P001.M010.PopupType.FOT_Location;

                //接收仓
                pceb_ReceiveStorageName.DisplayMember = "StoName";
                pceb_ReceiveStorageName.FieldsList = new P001.M010.Fields[]
                {
                 new P001.M010.Fields("StoID", "StoID"),
                 new P001.M010.Fields("StoCode", "StoCode"),
                 new P001.M010.Fields("StoName", "StoName")
                };
                pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.FOT_Warehouse;

                // These handlers make each location choice restrict the storage popup beside it.
                this.pceb_SendLocName.QueryResultValue += pceb_SendLocName_QueryResultValue;
                this.pceb_ReceiveLocName.QueryResultValue += pceb_ReceiveLocName_QueryResultValue;
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and any wiring after the failing statement is
                // skipped.
                MessageBox.Show(ex.ToString());
            }
        }


        void pceb_ReceiveLocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means no location is chosen, and the storage popup keeps whatever
            // filter it already had.
            if (pceb_ReceiveLocName.ValueList.Count == 0) return;         
            // The storage popup is switched to NON style with IsQuery set. Its WhereString keeps
            // only storages linked to the chosen LocID in FOR_LocationStorage.
            pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.NON;
            string SqlStr = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + SqlNumber(pceb_ReceiveLocName.ValueList["LocID"]) + ")";
            pceb_ReceiveStorageName.WhereString = SqlStr;
            pceb_ReceiveStorageName.IsQuery = true;
        }

        void pceb_SendLocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_SendLocName.ValueList.Count == 0) return;
            pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.NON;
            string SqlStr = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + SqlNumber(pceb_SendLocName.ValueList["LocID"]) + ")";
            // Non-system users are further limited to storages listed for their UserID in
            // FOR_UserStorage, and the two clauses are ANDed together.
            string SqlStrUser = " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + ClientSys.User.UserID + ")";
            if (!ClientSys.User.IsSys)
            {
                pceb_SendStorage.WhereString = SqlStr + SqlStrUser;
            }
            else
            {
                pceb_SendStorage.WhereString = SqlStr;
            }
            pceb_SendStorage.IsQuery = true;

        }

        /// <summary>
        /// Formats a value with the invariant culture, so 1234.5 becomes "1234.5" even where the
        /// locale uses a decimal comma. A null value yields "0", and a non-numeric value throws.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        void pcbe_TextChanged(object sender, EventArgs e)
        {
            PopupContainerEdit pcbe = (PopupContainerEdit)sender;
            // Takes the part after the first underscore, so "pcbe_Brand" gives "Brand" and
            // "pceb_BBType" gives "BBType", matching "txt_Brand" and "txt_BBType". A name without
            // an underscore throws.
            string TableName = pcbe.Name.ToString().Split('_')[1].ToString();

            foreach (Control cci in gcGoodsScope.Controls)
            {
                if (cci.Name.ToString() == "txt_" + TableName)
                {
                    // Popup text "A" is written as "'A'".
                    cci.Text = "'" + pcbe.Text.ToString() + "'";
                }
            }

            foreach (Control cci in gcSupplierScope.Controls)
            {
                if (cci.Name.ToString() == "txt_" + TableName)
                {
                    cci.Text = "'" + pcbe.Text.ToString() + "'";
                }
            }
        }

        private void btn_more_Click(object sender, EventArgs e)
        {
            SimpleButton btn_more = (SimpleButton)sender;
            // The dialog is given the button's Tag, for example "商品品牌,FGD_Brand,FGD_Brand". Both
            // callbacks are attached before the modal ShowDialog, so picks made in the dialog
            // reach this form.
            P001.M160.F001 p160 = new P001.M160.F001();
            p160.StartPosition = FormStartPosition.CenterScreen;
            p160.Search(btn_more.Tag.ToString());                                
            p160.requirement += new P001.M160.F001.Requirement(requirement);
            p160.requirementID += new P001.M160.F001.RequirementID(requirementID);
            p160.ShowDialog();
        }

        //查询条件
        private void requirement(string condition, string TableName)//条件
        {
            // Looks for the TextEdit whose Tag equals TableName + ",true"; for "FGD_Brand" that is
            // txt_Brand. A control with a null Tag throws in ToString and is skipped by the empty
            // catch. The first match in this group ends the method, so the second group is
            // searched only when this one has no match.
            foreach (Control cci in gcGoodsScope.Controls)
            {
                if (cci is TextEdit)
                {
                    try
                    {
                        if (cci.Tag.ToString() == TableName + ",true")
                        {
                            cci.Text = condition;
                            return;
                        }
                    }
                    catch { }
                }
            }

            foreach (Control cci in gcSupplierScope.Controls)
            {
                if (cci is TextEdit)
                {
                    try
                    {
                        if (cci.Tag.ToString() == TableName + ",true")
                        {
                            cci.Text = condition;
                            break;
                        }
                    }
                    catch { }
                }
            }

        }

        private void requirementID(string conditionID, string TableName)//id的条件
        {
            try
            {
                // Hashtable.Add throws on a duplicate key, and the catch then overwrites the
                // entry, so the most recent ID for a table wins.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }

        }

        private void btn_Click(object sender, EventArgs e)
        {
            // Tag "1" converts to DialogResult.OK and "2" to DialogResult.Cancel.
            DialogResult dr = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);
            if (dr == DialogResult.OK)
            {
                //是否查询
                string BrandID = "";
                string BrandIDBigType = "";
                // A key occurs at most once in the Hashtable, so each list gets at most one code.
                // Only the part before the first comma is used, with quotes doubled. For example,
                // "A01,A02" gives "'A01'," and, after the trim, "'A01'".
                foreach (DictionaryEntry dr1 in HtID)
                {
                    if (dr1.Key.ToString() == "FGD_Brand")
                    {
                        BrandID += "'" + dr1.Value.ToString().Split(',')[0].Replace("'", "''") + "',";
                    }
                    if (dr1.Key.ToString() == "FGD_BrandBigType")
                    {
                        BrandIDBigType += "'" + dr1.Value.ToString().Split(',')[0].Replace("'", "''") + "',";
                    }
                }

                BrandID = BrandID.Trim(',');
                BrandIDBigType = BrandIDBigType.Trim(',');
                //ArrayList也分两个:列名  和 值
                string Param = "";

                // ParamName and ParamValue are paired by index, so values must be added in the
                // same order: SheetTypeID, SendLocID, SheetCode, QueryCond.
                ArrayList ParamName = new ArrayList();
                ParamName.Add("@SheetTypeID");
                ParamName.Add("@SendLocID");
                ParamName.Add("@SheetCode");
                ParamName.Add("@QueryCond");

                ArrayList ParamValue = new ArrayList();
                // The "全部" item carries -1, so that value is sent when no sheet type is chosen.
                ParamValue.Add(this.icbe_SheetType.EditValue.ToString());
                if (this.pceb_SendLocName.ValueList.Count != 0)
                {
                    ParamValue.Add(pceb_SendLocName.ValueList["LocID"].ToString());
                }
                else
                {
                    // "-1" stands in the SendLocID slot when no send location is chosen, which
                    // keeps both lists aligned.
                    ParamValue.Add("-1");
                }
                ParamValue.Add(this.txtSheetID.Text.Trim());

                // The date goes into the clause as the editor's display text with quotes doubled,
                // so its format follows the DateEdit's display format.
                if (this.deStartTime.Text != "")
                {
                    Param += " and SheetDate>='" + deStartTime.Text.Replace("'", "''") + "'";
                }

                if (this.deEndTime.Text != "")
                {
                    Param += " and SheetDate<='" + deEndTime.Text.Replace("'", "''") + "'";
                }

                if (this.pceb_SendStorage.ValueList.Count != 0)
                {
                    Param += " and SendStorageID=" + SqlNumber(pceb_SendStorage.ValueList["StoID"]);
                }

                if (this.pceb_ReceiveLocName.ValueList.Count != 0)
                {
                    Param += " and ReceiveLocID=" + SqlNumber(pceb_ReceiveLocName.ValueList["LocID"]);
                }

                if (this.pceb_ReceiveStorageName.ValueList.Count != 0)
                {
                    Param += " and ReceiveStorageID=" + SqlNumber(pceb_ReceiveStorageName.ValueList["StoID"]);
                }

                if (BrandID != "")
                {
                    Param += " and FGD_Brand.Code in(" + BrandID + ")";
                }

                if (BrandIDBigType != "")
                {
                    Param += " and FGD_BrandBigType.Code in(" + BrandIDBigType + ")";
                }

                // Every clause starts with " and ", so @QueryCond can be appended to an existing
                // condition; it is empty when no optional filter is set.
                ParamValue.Add(Param);

                AdvancedQuery(ParamName, ParamValue);

                // The form closes only after AdvancedQuery has returned.
                this.Close();
            }
            else if (dr == DialogResult.Cancel)
            {
                this.Close();
            }
        }
    }
}
