/*
 * Collects report filter conditions for a query dialog and passes them to the inherited Search as
 * key/value pairs when the query button is pressed. Every filter change ends in requirementID,
 * which upserts one condition string into HtID under a table-name or date-tag key. Date editors
 * store quoted dates, the two free-text boxes store quoted and escaped text, and the popup editors
 * store a value from their ValueList while echoing their text into a matching read-only box. The
 * "more" buttons open a separate selection dialog that writes back through the requirement and
 * requirementID callbacks. Most of this routing is keyed by control Tag strings and control names,
 * so those must stay consistent with the handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using P001;

namespace P100.M015
{
    /// <summary>
    /// Dialog form derived from P001.F001. Its inherited Search receives the collected conditions,
    /// and F001.Storage is reset just before that call.
    /// </summary>
    public class F010_040_001 : P001.F001
    {
        #region 变量定义
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        private GroupControl gcSort;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private GroupControl gcStatisticsTwo;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private GroupControl gcStatisticsOne;
        private RadioButton rbYear;
        private RadioButton rbSeason;
        private RadioButton rbWeek;
        private RadioButton rbMonth;
        private RadioButton rbDay;
        private GroupControl gcSupplierScope;
        private TextEdit textEdit10;
        private SimpleButton simpleButton8;
        private P001.M010.PopupContainerEditBase popupContainerEditBase8;
        private LabelControl labelControl12;
        private LabelControl labelControl1;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private GroupControl gcGoodsScope;
        private TextEdit txt_PostSeason;
        private TextEdit txt_Series;
        private TextEdit txt_BSType;
        private TextEdit txt_BBType;
        private TextEdit txt_Brand;
        private SimpleButton btn_PostSeason;
        private SimpleButton btn_Series;
        private SimpleButton btn_BSType;
        private SimpleButton btn_BBType;
        private SimpleButton btn_Brand;
        private LabelControl labelControl7;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private TextEdit txt_Pos;
        private SimpleButton btn_Pos;
        private P001.M010.PopupContainerEditBase pceb_Pos;
        private LabelControl labelControl11;
        private TextEdit txt_Decade;
        private SimpleButton btn_Decade;
        private LabelControl labelControl6;
        private P001.M010.PopupContainerEditBase pceb_Decade;
        private P001.M010.PopupContainerEditBase pceb_BSType;
        private P001.M010.PopupContainerEditBase pceb_PostSeason;
        private P001.M010.PopupContainerEditBase pceb_Series;
        private P001.M010.PopupContainerEditBase pceb_BBType;
        private P001.M010.PopupContainerEditBase pcbe_Brand;
        private TextEdit txt_GoodsCode;
        private TextEdit txt_GCodeCode;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private P001.M010.PopupContainerEditBase pceb_Fabric;
        private TextEdit txt_Fabric;
        private SimpleButton btn_Fabric;
        private LabelControl labelControl13;

        /// <summary>
        /// Shared binding source for all eight popup editors, pointed at the FGT_Goods member of ds
        /// in InitData.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// DataSet instance that bsGoods binds to. All popups see the same FGT_Goods member through
        /// it.
        /// </summary>
        private DataSet ds = new DSF001();
        /// <summary>
        /// Condition store: key is a table name or date tag, value is the condition text. Each key
        /// holds one value, later writes replace earlier ones, and btn_Click turns every entry into
        /// a pair for Search.
        /// </summary>
        private Hashtable HtID = new Hashtable();
        /// <summary>
        /// Designer component container, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        #endregion
        /// <summary>
        /// InitializeComponent must run before InitData, because InitData reads and wires controls
        /// that only exist after the designer code has created them.
        /// </summary>
        public F010_040_001()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Both ends of the date range default to the same day. The end bound is still
                // stored one day later by the seeding call below.
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;

                // OK and Cancel share one handler, which tells them apart by their Tag values.
                btn_OK.Click += new EventHandler(btn_Click);
                btn_Cancel.Click += new EventHandler(btn_Click);
                btn_Brand.Click += new EventHandler(btn_more_Click);
                btn_BBType.Click += new EventHandler(btn_more_Click);
                btn_BSType.Click += new EventHandler(btn_more_Click);
                btn_Series.Click += new EventHandler(btn_more_Click);
                btn_PostSeason.Click += new EventHandler(btn_more_Click);
                btn_Pos.Click += new EventHandler(btn_more_Click);
                btn_Decade.Click += new EventHandler(btn_more_Click);
                btn_Fabric.Click += new EventHandler(btn_more_Click);

                // All popup editors share one handler, which finds its partner text box by the
                // suffix after the underscore in the popup's name.
                pceb_Fabric.TextChanged += new EventHandler(pcbe_TextChanged);
                pcbe_Brand.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BBType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_BSType.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Series.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_PostSeason.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Pos.TextChanged += new EventHandler(pcbe_TextChanged);
                pceb_Decade.TextChanged += new EventHandler(pcbe_TextChanged);

                deStartTime.TextChanged += new EventHandler(Time_TextChanged);
                deEndTime.TextChanged += new EventHandler(Time_TextChanged);

                // Only these two free-text editors are wired. The read-only txt_ boxes that other
                // code fills do not feed HtID through this handler.
                txt_GoodsCode.TextChanged += new EventHandler(Text_TextChanged);
                txt_GCodeCode.TextChanged += new EventHandler(Text_TextChanged);

                // The dates were set before their TextChanged handlers were attached, so nothing
                // has fired yet. These two calls seed HtID with the same values Time_TextChanged
                // would produce.
                requirementID("'" + deStartTime.Text.ToString() + "'", deStartTime.Tag.ToString());
                // The end bound is stored as the day after the chosen end date. DateTime.Parse
                // uses the current culture, and an unreadable text would throw into the catch
                // below.
                requirementID("'" + DateTime.Parse(deEndTime.Text.ToString()).AddDays(1).ToString() + "'", deEndTime.Tag.ToString());


                // DataSource is set before DataMember so that the member name is resolved against
                // ds.
                bsGoods.DataSource = ds;

                bsGoods.DataMember = "FGT_Goods";

                // Each popup follows the same pattern. DataMember is the display column,
                // FieldsList maps source columns to the names the popup uses, and PopupTypeStyle
                // selects the lookup kind.
                pcbe_Brand.DataSource = bsGoods;
                pcbe_Brand.DataMember = "BrandName";
                pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BrandID", "ID"), new P001.M010.Fields("BrandName", "Name"), new P001.M010.Fields("BrandCode", "Code") };
                pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.FGD_Brand;

                pceb_BBType.DataSource = bsGoods;
                pceb_BBType.DataMember = "BBTypeName";
                pceb_BBType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BBTypeID", "ID"), new P001.M010.Fields("BBTypeName", "Name"), new P001.M010.Fields("BBTypeCode", "Code") };
                pceb_BBType.PopupTypeStyle = P001.M010.PopupType.FGD_BrandBigType;

                pceb_BSType.DataSource = bsGoods;
                pceb_BSType.DataMember = "BSTypeName";
                pceb_BSType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BSTypeID", "ID"), new P001.M010.Fields("BSTypeName", "Name"), new P001.M010.Fields("BSTypeCode", "Code") };
                pceb_BSType.PopupTypeStyle = P001.M010.PopupType.FGD_BrandSmallType;

                pceb_PostSeason.DataSource = bsGoods;
                pceb_PostSeason.DataMember = "PostSeasonName";
                pceb_PostSeason.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PostSeasonID", "ID"), new P001.M010.Fields("PostSeasonName", "Name"), new P001.M010.Fields("PostSeasonCode", "Code") };
                pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.FGD_PostSeasonType;

                pceb_Series.DataSource = bsGoods;
                pceb_Series.DataMember = "SeriesName";
                pceb_Series.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SeriesID", "ID"), new P001.M010.Fields("SeriesName", "Name"), new P001.M010.Fields("SeriesCode", "Code") };
                pceb_Series.PopupTypeStyle = P001.M010.PopupType.FGD_SeriesType;

                pceb_Pos.DataSource = bsGoods;
                pceb_Pos.DataMember = "PosName";
                // Unlike the other popups, the Pos fields keep their own column names (PosID,
                // PosCode, PosName) instead of ID/Name/Code.
                pceb_Pos.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PosID", "PosID"), new P001.M010.Fields("PosCode", "PosCode"), new P001.M010.Fields("PosName", "PosName") };
                pceb_Pos.PopupTypeStyle = P001.M010.PopupType.POS_Pos;

                pceb_Decade.DataSource = bsGoods;
                pceb_Decade.DataMember = "DecadeName";
                pceb_Decade.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DecadeID", "ID"), new P001.M010.Fields("DecadeName", "Name"), new P001.M010.Fields("DecadeCode", "Code") };
                pceb_Decade.PopupTypeStyle = P001.M010.PopupType.FGD_DecadeType;


                pceb_Fabric.DataSource = bsGoods;
                pceb_Fabric.DataMember = "FabricName";
                pceb_Fabric.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("FabricID", "ID"), new P001.M010.Fields("FabricName", "Name"), new P001.M010.Fields("FabricCode", "Code") };
                pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.FGT_Fabric;

            }
            catch (Exception ex)
            {
                // Any failure during setup is shown as the full exception text, and the form still
                // opens with whatever wiring completed before the failure.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the text of txt_GoodsCode or txt_GCodeCode under the first comma part of its Tag.
        /// For example, "FGT_Goods,false" gives the key FGT_Goods.
        /// </summary>
        private void Text_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                // Single quotes are doubled before wrapping, so O'Neil is stored as 'O''Neil'.
                requirementID("'" + txt.Text.ToString().Replace("'", "''") + "'", txt.Tag.ToString().Split(',')[0].ToString());
            }
            else
            {
                // Clearing the box stores an empty string rather than removing the key, so the key
                // still reaches Search with an empty value.
                requirementID("", txt.Tag.ToString().Split(',')[0].ToString());
            }
        }

        /// <summary>
        /// Handles both date editors and keys their values by Tag: StartAccDate or EndAccDate.
        /// </summary>
        private void Time_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit de = (DevExpress.XtraEditors.DateEdit)sender;

            // Only the start editor is tested by name. Every other sender, which here means
            // deEndTime, takes the plus-one-day branch.
            if (de.Tag.ToString() == "StartAccDate")
            {
                if (de.Text != "")
                {
                    requirementID("'" + de.Text.ToString() + "'", de.Tag.ToString());
                }
                else
                {
                    requirementID("", de.Tag.ToString());
                }
            }
            else
            {
                if (de.Text != "")
                {
                    // For an end date of day D, the stored value is the quoted DateTime.ToString()
                    // of D+1. Empty text skips parsing and stores an empty string.
                    requirementID("'" + DateTime.Parse(de.Text.ToString()).AddDays(1).ToString() + "'", de.Tag.ToString());
                }
                else
                {
                    requirementID("", de.Tag.ToString());
                }
            }
        }


        /// <summary>
        /// Mirrors a popup selection into its read-only partner box and records the popup's
        /// selected value under that box's table name.
        /// </summary>
        private void pcbe_TextChanged(object sender, EventArgs e)
        {
            P001.M010.PopupContainerEditBase pcb = (P001.M010.PopupContainerEditBase)sender;

            string name = pcb.Name.ToString();
            string name_Split;
            // The part after the first underscore names the partner, for example pcbe_Brand gives
            // Brand, which maps to txt_Brand. A popup name without an underscore would throw here.
            name_Split = name.Split('_')[1].ToString();
            string tableName = string.Empty;

            foreach (Control control in this.gcGoodsScope.Controls)
            {
                Control csc = (Control)control;
                // The loop does not stop at a match. tableName comes from the first comma part of
                // the partner's Tag, for example "FGD_Brand,true" gives FGD_Brand.
                if (csc.Name.ToString() == "txt_" + name_Split)
                {
                    csc.Text = "'" + pcb.Text.ToString() + "'";
                    tableName = csc.Tag.ToString().Split(',')[0].ToString();
                }
            }
            // The supplier group is searched as well, because txt_Pos lives there rather than in
            // the goods group.
            foreach (Control control in this.gcSupplierScope.Controls)
            {
                Control csc = (Control)control;
                if (csc.Name.ToString() == "txt_" + name_Split)
                {
                    csc.Text = "'" + pcb.Text.ToString() + "'";
                    tableName = csc.Tag.ToString().Split(',')[0].ToString();
                }
            }
            // The stored condition is the ValueList entry keyed by this popup's Tag, for example
            // BrandID. If no partner box matched, tableName is still empty and the key is the
            // empty string.
            requirementID(pcb.ValueList[pcb.Tag.ToString()].ToString(), tableName);
        }

        /// <summary>
        /// Opens a fresh selection dialog per click. Because the callbacks are attached to a new
        /// instance each time, they do not pile up across clicks.
        /// </summary>
        private void btn_more_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sbtn = (DevExpress.XtraEditors.SimpleButton)sender;

            P001.M160.F001 f001 = new P001.M160.F001();
            f001.StartPosition = FormStartPosition.CenterScreen;
            // The button Tag has three comma-separated parts, a caption and the table name twice,
            // for example "系列,FGD_SeriesType,FGD_SeriesType". The whole string is passed on
            // unchanged.
            f001.Search(sbtn.Tag.ToString());
            // These subscriptions let the dialog write a display text into the matching read-only
            // box and a condition into HtID.
            f001.requirement += requirement;
            f001.requirementID += requirementID;

            // Modal, so control returns here only after the selection dialog closes.
            f001.ShowDialog();
        }

        /// <summary>
        /// Writes a display text into the first TextEdit whose Tag is exactly TableName plus
        /// ",true". The goods group is searched before the supplier group, and the method returns
        /// at the first match.
        /// </summary>
        private void requirement(string condition, string TableName)
        {
            foreach (Control control in this.gcGoodsScope.Controls)
            {
                Control csc = (Control)control;
                if (csc is TextEdit)
                {
                    try
                    {
                        // Boxes tagged ",false" never match. Controls with no Tag throw on
                        // ToString, which the empty catch swallows, so they are simply skipped.
                        if (csc.Tag.ToString() == TableName + ",true")
                        {
                            csc.Text = condition;
                            return;
                        }
                    }
                    catch
                    { }
                }
            }

            // Reached only when no goods-scope box matched. If neither group matches, nothing is
            // changed.
            foreach (Control control in this.gcSupplierScope.Controls)
            {
                Control csc = (Control)control;
                if (csc is TextEdit)
                {
                    try
                    {
                        if (csc.Tag.ToString() == TableName + ",true")
                        {
                            csc.Text = condition;
                            return;
                        }
                    }
                    catch
                    { }
                }
            }
        }
        /// <summary>
        /// Upserts one condition. The first call for a key adds it, and later calls replace its
        /// value, so the last write wins.
        /// </summary>
        private void requirementID(string conditionID, string TableName)
        {
            try
            {
                // Hashtable.Add throws ArgumentException when the key already exists, which sends
                // duplicates to the overwrite below.
                HtID.Add(TableName, conditionID);
            }
            catch
            {
                HtID[TableName] = conditionID;
            }

        }

        /// <summary>
        /// Interprets the clicked button's Tag as a DialogResult value.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // Tag "1" converts to DialogResult.OK and "2" to DialogResult.Cancel. Any other value
            // matches neither branch and does nothing.
            DialogResult Type = (DialogResult)Convert.ToInt32((sender as DevExpress.XtraEditors.SimpleButton).Tag);
            if (Type == DialogResult.OK)
            {

                ArrayList Data = new ArrayList();
                ArrayList arrd;

                // Each entry becomes a two-item list [key, value]. Hashtable enumeration order is
                // unspecified, so Search must not rely on the order of the pairs.
                foreach (DictionaryEntry dht in HtID)
                {
                    arrd = new ArrayList();
                    arrd.Add(dht.Key.ToString());
                    arrd.Add(dht.Value.ToString());
                    Data.Add(arrd);
                }

                // Storage is cleared before Search runs, and the form closes only after Search
                // returns.
                F001.Storage = "";
                Search(Data);
                this.Close();
            }
            else if (Type == DialogResult.Cancel)
            {
                this.Close();
            }
        }

        private void gcGoodsScope_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Several Tags here are read by the handlers: OK/Cancel Tags are
        /// DialogResult numbers, txt_ Tags are "table,true/false", btn_ Tags are
        /// "caption,table,table", popup Tags are ValueList keys, and date Tags are the HtID keys.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_001));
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
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSort)).BeginInit();
            this.gcSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
            this.gcStatisticsTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
            this.gcStatisticsOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSupplierScope)).BeginInit();
            this.gcSupplierScope.SuspendLayout();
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
            this.btn_Cancel.Location = new System.Drawing.Point(506, 604);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 49;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(425, 604);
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
            this.gcSort.Location = new System.Drawing.Point(200, 404);
            this.gcSort.Name = "gcSort";
            this.gcSort.Size = new System.Drawing.Size(381, 194);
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
            this.gcStatisticsTwo.Location = new System.Drawing.Point(13, 505);
            this.gcStatisticsTwo.Name = "gcStatisticsTwo";
            this.gcStatisticsTwo.Size = new System.Drawing.Size(181, 93);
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
            this.gcStatisticsOne.Location = new System.Drawing.Point(13, 404);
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
            this.gcSupplierScope.Controls.Add(this.txt_Pos);
            this.gcSupplierScope.Controls.Add(this.btn_Pos);
            this.gcSupplierScope.Controls.Add(this.pceb_Pos);
            this.gcSupplierScope.Controls.Add(this.labelControl11);
            this.gcSupplierScope.Controls.Add(this.textEdit10);
            this.gcSupplierScope.Controls.Add(this.simpleButton8);
            this.gcSupplierScope.Controls.Add(this.popupContainerEditBase8);
            this.gcSupplierScope.Controls.Add(this.labelControl12);
            this.gcSupplierScope.Location = new System.Drawing.Point(13, 308);
            this.gcSupplierScope.Name = "gcSupplierScope";
            this.gcSupplierScope.Size = new System.Drawing.Size(568, 90);
            this.gcSupplierScope.TabIndex = 44;
            this.gcSupplierScope.Text = "供应商范围";
            // 
            // txt_Pos
            // 
            this.txt_Pos.Location = new System.Drawing.Point(353, 51);
            this.txt_Pos.Name = "txt_Pos";
            this.txt_Pos.Properties.ReadOnly = true;
            this.txt_Pos.Size = new System.Drawing.Size(200, 23);
            this.txt_Pos.TabIndex = 46;
            this.txt_Pos.Tag = "FOT_Pos,true";
            // 
            // btn_Pos
            // 
            this.btn_Pos.Location = new System.Drawing.Point(272, 52);
            this.btn_Pos.Name = "btn_Pos";
            this.btn_Pos.Size = new System.Drawing.Size(75, 23);
            this.btn_Pos.TabIndex = 45;
            this.btn_Pos.Tag = "门店,FOT_Pos,FOT_Pos";
            this.btn_Pos.Text = "更多门店";
            // 
            // pceb_Pos
            // 
            this.pceb_Pos.DataMember = "";
            this.pceb_Pos.DataSource = null;
            this.pceb_Pos.FieldsList = null;
            this.pceb_Pos.FilterString = "";
            this.pceb_Pos.InitDataSet = null;
            this.pceb_Pos.Location = new System.Drawing.Point(66, 52);
            this.pceb_Pos.Name = "pceb_Pos";
            this.pceb_Pos.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.labelControl11.Location = new System.Drawing.Point(24, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "门店：";
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(353, 25);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(200, 23);
            this.textEdit10.TabIndex = 40;
            // 
            // simpleButton8
            // 
            this.simpleButton8.Location = new System.Drawing.Point(272, 25);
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
            this.popupContainerEditBase8.Location = new System.Drawing.Point(66, 25);
            this.popupContainerEditBase8.Name = "popupContainerEditBase8";
            this.popupContainerEditBase8.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.labelControl12.Location = new System.Drawing.Point(24, 28);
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
            this.labelControl1.TabIndex = 43;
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
            this.deEndTime.TabIndex = 42;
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
            this.deStartTime.TabIndex = 41;
            this.deStartTime.Tag = "StartAccDate";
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
            this.gcGoodsScope.Size = new System.Drawing.Size(568, 258);
            this.gcGoodsScope.TabIndex = 40;
            this.gcGoodsScope.Text = "商品范围";
            this.gcGoodsScope.Paint += new System.Windows.Forms.PaintEventHandler(this.gcGoodsScope_Paint);
            // 
            // txt_GoodsCode
            // 
            this.txt_GoodsCode.Location = new System.Drawing.Point(66, 226);
            this.txt_GoodsCode.Name = "txt_GoodsCode";
            this.txt_GoodsCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GoodsCode.TabIndex = 68;
            this.txt_GoodsCode.Tag = "FGT_Goods,false";
            // 
            // txt_GCodeCode
            // 
            this.txt_GCodeCode.Location = new System.Drawing.Point(353, 226);
            this.txt_GCodeCode.Name = "txt_GCodeCode";
            this.txt_GCodeCode.Size = new System.Drawing.Size(200, 23);
            this.txt_GCodeCode.TabIndex = 67;
            this.txt_GCodeCode.Tag = "FGT_GoodsCode,false";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(24, 229);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 66;
            this.labelControl9.Text = "款号：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(311, 229);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 65;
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
            this.pceb_Decade.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pceb_Decade.TabIndex = 64;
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
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pceb_BSType.TabIndex = 63;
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
            this.pceb_PostSeason.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pceb_PostSeason.TabIndex = 62;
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
            this.pceb_Series.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pceb_Series.TabIndex = 61;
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
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pceb_BBType.TabIndex = 60;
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
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.pcbe_Brand.TabIndex = 59;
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
            this.pceb_Fabric.Location = new System.Drawing.Point(67, 194);
            this.pceb_Fabric.Name = "pceb_Fabric";
            this.pceb_Fabric.PopupTypeStyle = P001.M010.PopupType.Default;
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
            this.txt_Fabric.Location = new System.Drawing.Point(354, 194);
            this.txt_Fabric.Name = "txt_Fabric";
            this.txt_Fabric.Properties.ReadOnly = true;
            this.txt_Fabric.Size = new System.Drawing.Size(200, 23);
            this.txt_Fabric.TabIndex = 95;
            this.txt_Fabric.Tag = "FGT_Fabric,true";
            // 
            // btn_Fabric
            // 
            this.btn_Fabric.Location = new System.Drawing.Point(272, 194);
            this.btn_Fabric.Name = "btn_Fabric";
            this.btn_Fabric.Size = new System.Drawing.Size(75, 23);
            this.btn_Fabric.TabIndex = 94;
            this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
            this.btn_Fabric.Text = "更多面料";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(28, 198);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 93;
            this.labelControl13.Text = "面料：";
            // 
            // F010_040_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 640);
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
            this.Name = "F010_040_001";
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
    }
}
