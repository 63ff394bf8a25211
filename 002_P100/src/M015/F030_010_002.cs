/*
 * Builds the search conditions for a transfer-sheet query form and passes them to AdvancedQuery
 * when the query button is clicked. InitData wires the buttons and popup editors. Brand and
 * big-type choices arrive in two ways: typing in a popup editor copies its text into the matching
 * txt_ box, and the P001.M160.F001 dialog's callbacks write display text into that box and store
 * code lists in HtID. Picking a send or receive location narrows the matching storage popup to
 * storages tied to that location. On OK, btn_Click merges HtID codes, popup selections and dates
 * into a SQL fragment, sends it with three fixed parameters, then closes the form.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevReport;
using RemotingUtility;
using P001;
using ClientSys;
using P001.M010;

namespace P100.M015
{
    public class F030_010_002 : P001.F001
    {
        /// <summary>
        /// InitializeComponent must run before InitData, because InitData sets properties on and
        /// attaches handlers to the controls that InitializeComponent creates.
        /// </summary>
        public F030_010_002()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Gives the brand and big-type popups a shared data source, pointed at the FGT_Goods table
        /// of ds in InitData.
        /// </summary>
        BindingSource bsGoods = new BindingSource();

        DataSet ds = new DSF001();


        /// <summary>
        /// 更多品牌和大类时的查询条件合集
        /// </summary>
        Hashtable HtID = new Hashtable();
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitData()
        {
            try
            {
                // Both dates start at User.DDate, so a query run without edits covers that single
                // day, because btn_Click adds both a >= and a <= bound.
                deStartTime.EditValue = User.DDate; 
                deEndTime.EditValue = User.DDate; 
                //确定
                btn_OK.Click += new System.EventHandler(btn_Click);
                //取消
                btn_Cancel.Click += new System.EventHandler(btn_Click);
                //按钮品牌
                btn_Brand.Click += new System.EventHandler(btn_more_Click);
                //大类
                btn_BBType.Click += new System.EventHandler(btn_more_Click);
                //品牌
                pcbe_Brand.TextChanged += new System.EventHandler(pcbe_TextChanged);
                //大类
                pceb_BBType.TextChanged += new System.EventHandler(pcbe_TextChanged);

                //初始化绑定
                bsGoods.DataSource = ds;
                // Both goods-scope popups bind through this same BindingSource and differ only in
                // the DataMember column they show.
                bsGoods.DataMember = "FGT_Goods";

                //商品范围
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                // Each Fields pair links a column of the popup's data to a name such as ID, Name
                // or Code; btn_Click reads popup selections through ValueList keys such as LocID
                // and StoID.
                pcbe_Brand.FieldsList = new Fields[] { new Fields("BrandID", "ID"), new Fields("BrandName", "Name"), new Fields("BrandCode", "Code") };
                pcbe_Brand.PopupTypeStyle = PopupType.进销存品牌检索;
                //大类
                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeName", "Name"), new Fields("BBTypeCode", "Code") };
                pceb_BBType.PopupTypeStyle = PopupType.静态大类选择;

                //供应商范围
                pceb_SendLocName.DisplayMember = "LocName";
                pceb_SendLocName.FieldsList = new Fields[] {
                    new Fields("LocID","LocID"),
                    new Fields("LocCode","LocCode"),
                    new Fields("LocName","LocName")
                };
                pceb_SendLocName.PopupTypeStyle = PopupType.往来价格表供应商检索;




                pceb_SendStorage.DisplayMember = "StoName";
                pceb_SendStorage.FieldsList = new Fields[] {
                    new Fields("StoID","StoID"),
                    new Fields("StoCode","StoCode"),
                    new Fields("StoName","StoName")
                };
                pceb_SendStorage.PopupTypeStyle = PopupType.进销存仓库检索;



                pceb_ReceiveLocName.DisplayMember = "LocName";
                pceb_ReceiveLocName.FieldsList = new Fields[] {
                    new Fields("LocID","LocID"),
                    new Fields("LocCode","LocCode"),
                    new Fields("LocName","LocName")
                };
                pceb_ReceiveLocName.PopupTypeStyle = PopupType.往来价格表供应商检索;



                pceb_ReceiveStorageName.DisplayMember = "StoName";
                pceb_ReceiveStorageName.FieldsList = new Fields[] {
                    new Fields("StoID","StoID"),
                    new Fields("StoCode","StoCode"),
                    new Fields("StoName","StoName")
                };
                pceb_ReceiveStorageName.PopupTypeStyle = PopupType.进销存仓库检索;


                // Only the two location editors get result handlers; those handlers rewrite the
                // storage editors' filters, so a location should be picked before its storage.
                this.pceb_SendLocName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_SendLocName_QueryResultValue);
                this.pceb_ReceiveLocName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_ReceiveLocName_QueryResultValue);
            }
            catch (Exception ex)
            {
                // A failure anywhere in setup shows the full exception text, and any handlers
                // after the failing line are not attached.
                MessageBox.Show(ex.ToString());
            }
        }

        private void pceb_ReceiveLocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty selection returns at once and keeps whatever WhereString an earlier pick
            // set on the storage editor.
            if (pceb_ReceiveLocName.ValueList.Count == 0) return;
            pceb_ReceiveStorageName.PopupTypeStyle = PopupType.采购移库发出仓检索;
            // Restricts the receive storage popup to storages linked to the chosen LocID in
            // FOR_LocationStorage; unlike the send side, no per-user storage filter is added.
            string where = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + pceb_ReceiveLocName.ValueList["LocID"] + ")";
            pceb_ReceiveStorageName.WhereString = where;
            pceb_ReceiveStorageName.IsQuery = true;
        }

        private void pceb_SendLocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_SendLocName.ValueList.Count == 0) return;
            pceb_SendStorage.PopupTypeStyle = PopupType.采购移库发出仓检索;
            string where = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + pceb_SendLocName.ValueList["LocID"] + ")";
            // Non-system users see only storages that are both linked to the location and listed
            // for them in FOR_UserStorage; users with User.IsSys get the location filter alone.
            string userWhere = " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + User.UserID + ")";
            if (!User.IsSys)
            {
                pceb_SendStorage.WhereString = where + userWhere;
            }
            else
            {
                pceb_SendStorage.WhereString = where;
            }
            // IsQuery is set after WhereString, so the new filter is already in place when this
            // flag changes.
            pceb_SendStorage.IsQuery = true;
        }

        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            PopupContainerEdit pce = (PopupContainerEdit)sender;

            // Takes the text after the first underscore of the editor name, e.g. pcbe_Brand gives
            // Brand and pceb_BBType gives BBType, so the editor pairs with txt_Brand or
            // txt_BBType; a rename that drops this pattern breaks the pairing.
            string name = pce.Name.ToString().Split('_')[1].ToString();

            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + name)
                {
                    // Wraps the typed text in single quotes, so typing ABC shows 'ABC'; this box
                    // is display only, and btn_Click never reads it.
                    c.Text = "'" + pce.Text.ToString() + "'";
                }
            }
            // Both group boxes are searched, so a txt_ box with the matching name in either one is
            // updated.
            foreach (Control c in gcSupplierScope.Controls)
            {
                if (c.Name.ToString() == "txt_" + name)
                {
                    c.Text = "'" + pce.Text.ToString() + "'";
                }
            }
        }

        /// <summary>
        /// 更多点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_more_Click(object sender, EventArgs e)
        {
            // Each more button's Tag holds a comma-separated string that Search receives
            // unchanged, e.g. btn_Brand names FGD_Brand and btn_BBType names FGD_BrandBigType.
            SimpleButton sbtn = (SimpleButton)sender;

            P001.M160.F001 frm = new P001.M160.F001();
            frm.StartPosition = FormStartPosition.CenterScreen;         //动态加载窗口
            frm.Search(sbtn.Tag.ToString());                            //动态修改界面条件
            // The callbacks are attached before ShowDialog, so the dialog can report choices while
            // it is still open modally; a new dialog is built on each click.
            frm.requirement += new P001.M160.F001.Requirement(requirement);
            frm.requirementID += new P001.M160.F001.RequirementID(requirementID);  //关联主窗口与弹窗之间的条件绑定关系
            frm.ShowDialog();
        }

        /// <summary>
        /// 选择品牌或者大类后，关闭弹窗时的条件
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="TableName">popcontaineredit表名</param>
        private void requirement(string condition, string TableName)
        {
            foreach (Control c in gcGoodsScope.Controls)
            {
                if (c is TextEdit)
                {
                    try
                    {
                        // Matches a Tag such as FGD_Brand,true for TableName FGD_Brand. A control
                        // with a null Tag throws inside the try and is skipped.
                        if (c.Tag.ToString() == TableName + ",true")
                        {
                            c.Text = condition;
                            // Returns after the first match, so the supplier-scope loop only runs
                            // when no goods-scope box matched.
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
        /// 选择品牌或者大类后，关闭弹窗时的条件
        /// </summary>
        /// <param name="conditionID">商品ID合集</param>
        /// <param name="TableName">popcontianeredit表名</param>
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Hashtable.Add throws on a key that already exists, so the catch overwrites
                // instead; each table keeps only its latest code list.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }
        }
        /// <summary>
        /// 确定
        /// 传入查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // The button Tag is parsed as a DialogResult value: btn_OK has Tag 1, which is OK, and
            // btn_Cancel has Tag 2, which is Cancel; any other Tag does nothing.
            DialogResult r = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);
            if (r == DialogResult.OK)
            {
                
                string brandid = "";
                string bleibieid = "";

              
                foreach (DictionaryEntry dr in HtID)
                {
                    if (dr.Key.ToString() == "FGD_Brand")
                    {
                        // Splits the stored code list, dropping empty pieces, and quotes each
                        // trimmed code. For example, A01, A02, becomes 'A01','A02', and the final
                        // Trim(',') then removes only the trailing comma, because each item starts
                        // and ends with a quote.
                        foreach (string id in dr.Value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            brandid = brandid + SqlLiteral(id.Trim()) + ",";

                    }
                    if (dr.Key.ToString() == "FGD_BrandBigType")
                    {
                        foreach (string id in dr.Value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            bleibieid = bleibieid + SqlLiteral(id.Trim()) + ",";
                    }
                }
                brandid = brandid.Trim(',');
                bleibieid = bleibieid.Trim(',');

           
                string joinString = "";
              

                // The name list and value list must stay in the same order, four entries each,
                // because AdvancedQuery receives them as parallel lists.
                ArrayList paraNameList = new ArrayList();
                paraNameList.Add("@SheetTypeID");
                paraNameList.Add("@SendLocID");
                paraNameList.Add("@SheetCode");
                paraNameList.Add("@QueryCond");


                ArrayList paraValueList = new ArrayList();
                // The sheet-type combo defaults to its -1 item, so the first parameter is -1
                // unless a type is picked.
                paraValueList.Add(icbe_SheetType.EditValue.ToString());
                if (pceb_SendLocName.ValueList.Count != 0)
                {
                    paraValueList.Add(pceb_SendLocName.ValueList["LocID"].ToString());
                }
                else
                {
                    // With no send location chosen, -1 is sent in place of a LocID.
                    paraValueList.Add("-1");
                }
                paraValueList.Add(txtSheetID.Text.Trim());
                // The dates are compared as quoted display text of the editors, and an empty
                // editor adds no bound.
                if (deStartTime.Text != "") joinString += " and SheetDate>=" + SqlLiteral(deStartTime.Text);

                if (deEndTime.Text != "") joinString += " and SheetDate<=" + SqlLiteral(deEndTime.Text);

                if (pceb_SendStorage.ValueList.Count != 0)
                {
                    // The storage and location IDs from ValueList are concatenated as they are,
                    // without SqlLiteral quoting.
                    joinString += " and SendStorageID=" + pceb_SendStorage.ValueList["StoID"];
                }

                if (pceb_ReceiveLocName.ValueList.Count != 0)
                {
                    joinString += " and ReceiveLocID=" + pceb_ReceiveLocName.ValueList["LocID"];
                }

                if (pceb_ReceiveStorageName.ValueList.Count != 0)
                {
                    joinString += " and ReceiveStorageID=" + pceb_ReceiveStorageName.ValueList["StoID"];

                }

                if (brandid != "")
                {
                    // Matches brand Code values, not IDs, against the quoted list built above;
                    // both code filters only appear when at least one code was stored through the
                    // more dialog.
                    joinString += " and FGD_Brand.Code in(" + brandid + ")";
                }

                if (bleibieid != "")
                {
                    joinString += " and FGD_BrandBigType.Code in(" + bleibieid + ")";
                }

                // The whole fragment becomes the fourth parameter, @QueryCond, and each condition
                // begins with and.
                paraValueList.Add(joinString);

                AdvancedQuery(paraNameList, paraValueList);
                this.Close();
            }
            else if (r == DialogResult.Cancel)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Doubles every single quote and wraps the result in quotes, so ab'c becomes 'ab''c' and
        /// null becomes an empty quoted pair.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when it was created; base.Dispose always runs.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P100.M015.F030_010_001));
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
            this.pceb_SendLocName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_SendStorage = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pceb_ReceiveLocName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_ReceiveStorageName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcGoodsScope = new DevExpress.XtraEditors.GroupControl();
            this.txt_BBType = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.btn_BBType = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Brand = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_BBType = new P001.M010.PopupContainerEditBase();
            this.pcbe_Brand = new P001.M010.PopupContainerEditBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).BeginInit();
            this.gcSupplierScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).BeginInit();
            this.gcGoodsScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveLocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveStorageName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(506, 449);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 49;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 449);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 48;
            this.btn_OK.Tag = "1";
            this.btn_OK.Text = "查询";
            // 
            // gcSort
            // 
            this.gcSort.Controls.Add(this.labelControl16);
            this.gcSort.Controls.Add(this.labelControl15);
            this.gcSort.Controls.Add(this.labelControl14);
            this.gcSort.Location = new System.Drawing.Point(200, 246);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 197);
            this.gcSort.TabIndex = 47;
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
            this.gcStatisticsTwo.Location = new System.Drawing.Point(13, 347);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 96);
            this.gcStatisticsTwo.TabIndex = 46;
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
            this.gcStatisticsOne.Location = new System.Drawing.Point(13, 246);
            this.gcStatisticsOne.Name = "gcStatisticsOne";
            this.gcStatisticsOne.Size = new System.Drawing.Size(181, 95);
            this.gcStatisticsOne.TabIndex = 45;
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
            this.gcSupplierScope.Controls.Add(this.pceb_SendLocName);
            this.gcSupplierScope.Controls.Add(this.labelControl7);
            this.gcSupplierScope.Controls.Add(this.pceb_SendStorage);
            this.gcSupplierScope.Controls.Add(this.labelControl6);
            this.gcSupplierScope.Controls.Add(this.labelControl9);
            this.gcSupplierScope.Controls.Add(this.icbe_SheetType);
            this.gcSupplierScope.Controls.Add(this.pceb_ReceiveLocName);
            this.gcSupplierScope.Controls.Add(this.labelControl8);
            this.gcSupplierScope.Controls.Add(this.txtSheetID);
            this.gcSupplierScope.Controls.Add(this.labelControl4);
            this.gcSupplierScope.Controls.Add(this.pceb_ReceiveStorageName);
            this.gcSupplierScope.Controls.Add(this.labelControl5);
            this.gcSupplierScope.Location = new System.Drawing.Point(13, 139);
            this.gcSupplierScope.Name = "gcSupplierScope";
            this.gcSupplierScope.Size = new System.Drawing.Size(568, 107);
            this.gcSupplierScope.TabIndex = 44;
            this.gcSupplierScope.Text = "其他范围";
            // 
            // pceb_SendLocName
            // 
            this.pceb_SendLocName.DataMember = "";
            this.pceb_SendLocName.DisplayMember = "";
            this.pceb_SendLocName.FieldsList = null;
            this.pceb_SendLocName.FilterString = "";
            this.pceb_SendLocName.InitDataSet = null;
            this.pceb_SendLocName.IsQuery = false;
            this.pceb_SendLocName.Location = new System.Drawing.Point(353, 19);
            this.pceb_SendLocName.Name = "pceb_SendLocName";
            this.pceb_SendLocName.PopupTypeStyle = P001.M010.PopupType.手动录入检索;
            this.pceb_SendLocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendLocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendLocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendLocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendLocName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendLocName.Properties.PopupSizeable = false;
            this.pceb_SendLocName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_SendLocName.Properties.ShowPopupCloseButton = false;
            this.pceb_SendLocName.Properties.ShowPopupShadow = false;
            this.pceb_SendLocName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendLocName.Size = new System.Drawing.Size(150, 23);
            this.pceb_SendLocName.TabIndex = 85;
            this.pceb_SendLocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendLocName.ValueList")));
            this.pceb_SendLocName.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(273, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 84;
            this.labelControl7.Text = "发出仓地点：";
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(353, 45);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.手动录入检索;
            this.pceb_SendStorage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(150, 23);
            this.pceb_SendStorage.TabIndex = 83;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(297, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 82;
            this.labelControl6.Text = "发出仓：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 49);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 81;
            this.labelControl9.Text = "单据类型：";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(88, 45);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨请求单", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨发出单", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("调拨接收单", 3, -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(162, 23);
            this.icbe_SheetType.TabIndex = 80;
            // 
            // pceb_ReceiveLocName
            // 
            this.pceb_ReceiveLocName.DataMember = "";
            this.pceb_ReceiveLocName.DisplayMember = "";
            this.pceb_ReceiveLocName.FieldsList = null;
            this.pceb_ReceiveLocName.FilterString = "";
            this.pceb_ReceiveLocName.InitDataSet = null;
            this.pceb_ReceiveLocName.IsQuery = false;
            this.pceb_ReceiveLocName.Location = new System.Drawing.Point(88, 72);
            this.pceb_ReceiveLocName.Name = "pceb_ReceiveLocName";
            this.pceb_ReceiveLocName.PopupTypeStyle = P001.M010.PopupType.手动录入检索;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveLocName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReceiveLocName.Properties.PopupSizeable = false;
            this.pceb_ReceiveLocName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_ReceiveLocName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveLocName.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveLocName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReceiveLocName.Size = new System.Drawing.Size(162, 23);
            this.pceb_ReceiveLocName.TabIndex = 79;
            this.pceb_ReceiveLocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReceiveLocName.ValueList")));
            this.pceb_ReceiveLocName.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 78;
            this.labelControl8.Text = "接收仓地点：";
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(88, 19);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(162, 23);
            this.txtSheetID.TabIndex = 77;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(44, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 76;
            this.labelControl4.Text = "单号：";
            // 
            // pceb_ReceiveStorageName
            // 
            this.pceb_ReceiveStorageName.DataMember = "";
            this.pceb_ReceiveStorageName.DisplayMember = "";
            this.pceb_ReceiveStorageName.FieldsList = null;
            this.pceb_ReceiveStorageName.FilterString = "";
            this.pceb_ReceiveStorageName.InitDataSet = null;
            this.pceb_ReceiveStorageName.IsQuery = false;
            this.pceb_ReceiveStorageName.Location = new System.Drawing.Point(353, 72);
            this.pceb_ReceiveStorageName.Name = "pceb_ReceiveStorageName";
            this.pceb_ReceiveStorageName.PopupTypeStyle = P001.M010.PopupType.手动录入检索;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_ReceiveStorageName.Properties.PopupSizeable = false;
            this.pceb_ReceiveStorageName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_ReceiveStorageName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveStorageName.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveStorageName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_ReceiveStorageName.Size = new System.Drawing.Size(150, 23);
            this.pceb_ReceiveStorageName.TabIndex = 75;
            this.pceb_ReceiveStorageName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_ReceiveStorageName.ValueList")));
            this.pceb_ReceiveStorageName.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(297, 76);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "接收仓：";
            // 
            // gcGoodsScope
            // 
            this.gcGoodsScope.Controls.Add(this.txt_BBType);
            this.gcGoodsScope.Controls.Add(this.txt_Brand);
            this.gcGoodsScope.Controls.Add(this.btn_BBType);
            this.gcGoodsScope.Controls.Add(this.btn_Brand);
            this.gcGoodsScope.Controls.Add(this.pceb_BBType);
            this.gcGoodsScope.Controls.Add(this.pcbe_Brand);
            this.gcGoodsScope.Controls.Add(this.labelControl3);
            this.gcGoodsScope.Controls.Add(this.labelControl2);
            this.gcGoodsScope.Location = new System.Drawing.Point(13, 34);
            this.gcGoodsScope.Name = "gcGoodsScope";
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 99);
            this.gcGoodsScope.TabIndex = 40;
            this.gcGoodsScope.Text = "商品范围";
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
            // pceb_BBType
            // 
            this.pceb_BBType.DataMember = "";
            this.pceb_BBType.DataSource = null;
            this.pceb_BBType.FieldsList = null;
            this.pceb_BBType.FilterString = "";
            this.pceb_BBType.InitDataSet = null;
            this.pceb_BBType.Location = new System.Drawing.Point(66, 55);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.Select;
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
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(200, 23);
            this.pceb_BBType.TabIndex = 10;
            this.pceb_BBType.Tag = "";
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
            this.pcbe_Brand.Location = new System.Drawing.Point(66, 24);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Select;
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
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(200, 23);
            this.pcbe_Brand.TabIndex = 9;
            this.pcbe_Brand.Tag = "";
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "统计日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(219, 9);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(122, 23);
            this.deEndTime.TabIndex = 71;
            this.deEndTime.Tag = "EndAccDate";
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(78, 9);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(122, 23);
            this.deStartTime.TabIndex = 70;
            this.deStartTime.Tag = "StartAccDate";
            // 
            // F030_010_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 483);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deEndTime);
            this.Controls.Add(this.deStartTime);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gcSort);
            this.Controls.Add(this.gcStatisticsTwo);
            this.Controls.Add(this.gcStatisticsOne);
            this.Controls.Add(this.gcSupplierScope);
            this.Controls.Add(this.gcGoodsScope);
            this.Name = "F030_010_001";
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGoodsScope)).EndInit();
            this.gcGoodsScope.ResumeLayout(false);
            this.gcGoodsScope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveLocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_ReceiveStorageName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        /// <summary>
        /// Its Tag of 1 is what btn_Click turns into DialogResult.OK, so changing the Tag changes
        /// the button's behavior.
        /// </summary>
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
        /// <summary>
        /// Scanned by pcbe_TextChanged and requirement to find txt_ boxes by Name or by Tag.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcGoodsScope;
        private DevExpress.XtraEditors.TextEdit txt_BBType;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.SimpleButton btn_BBType;
        private DevExpress.XtraEditors.SimpleButton btn_Brand;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        /// <summary>
        /// Its name must keep the part after the underscore equal to the txt_ box's suffix for text
        /// mirroring to work.
        /// </summary>
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private P001.M010.PopupContainerEditSearchBase pceb_ReceiveLocName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtSheetID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditSearchBase pceb_ReceiveStorageName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private P001.M010.PopupContainerEditSearchBase pceb_SendLocName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Its EditValue is read with ToString, so the form depends on this combo always holding a
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;

        #endregion



    }
}
