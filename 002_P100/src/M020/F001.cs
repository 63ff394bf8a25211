/*
 * Shows stock movement records for a single item in a DevExpress grid, filtered by item code,
 * code, storage and a date range. InitData prepares the storage picker, defaults both dates to
 * User.DDate and wires the remaining events. Search turns the filter controls into parameters for
 * the "Search_100020" call, merges the returned DataSet into the shared ds and binds its "jxc"
 * table to gv. Print and export read the same ds and gv, so they have rows only after a Search has
 * succeeded.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVETRO.PublicModule;
using ClientSys;
using DevExpress.XtraGrid.Columns;


namespace P100.M020
{
    /// <summary>
    /// Uses SheetName, ds, da, dsEvent, dsImport and ExportDetailToExcel, which are inherited
    /// because this class does not declare them.
    /// </summary>
    public class F001 : FormBase
    {
        private DevExpress.XtraEditors.PanelControl pcTop;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtGoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.TextEdit txtGCodeCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit amount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit quantity;
        private DevExpress.XtraEditors.SimpleButton btnMagicExport;
        private DevExpress.XtraGrid.Columns.GridColumn colBalPrice;
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private TextEdit txtStoCode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on controls that it
        /// creates; the other order would dereference null fields.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        #region 窗体初始化

        public override void InitData()
        {
            SheetName = "1002、单品库存跟踪";
            Name = "F001";
            // da is the remote data access used by Search, and ds is the one DataSet that every
            // Search merges into and that Print reads from.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DataSet();

            this.pceb_SendStorage.DisplayMember = "InveStoCode";
            // ValueList is read under the keys InveStoID and InveStoName in Search and in the
            // query handler, and those names are the ones listed here.
            this.pceb_SendStorage.FieldsList = new P001.M010.Fields[]{
                                                                          new P001.M010.Fields("InveStoID","StoID"),
                                                                          new P001.M010.Fields("InveStoName","StoName"),
                                                                          new P001.M010.Fields("InveStoCode","StoCode")
                                                                      };
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.Inve;

            // With both dates set to User.DDate, the first Search covers that single day, because
            // Search moves the end bound forward by one day.
            de_StartDate.Text = User.DDate.ToShortDateString();
            de_EndDate.Text = User.DDate.ToShortDateString();   

            // These values replace the empty DecimalType that InitializeComponent gives all three
            // editors, so they have to be set after it.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";

            // Export is wired here, while Search and Print are wired in InitializeComponent;
            // wiring it in both places would export twice per click.
            btnMagicExport.Click += new EventHandler(btnMagicExport_Click);
            
            //序时编号
            this.gv.IndicatorWidth = 30;
            this.gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            this.pceb_SendStorage.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_SendStorage_QueryResultValue);
            
        
        }

        /// <summary>
        /// Copies the chosen storage's InveStoName into the read-only txtStoCode when the popup
        /// returns a result. Any exception, such as a missing key giving a null ToString, is
        /// swallowed and leaves the text as it was.
        /// </summary>
        private void pceb_SendStorage_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            try
            {
                if (this.pceb_SendStorage.ValueList.Count != 0)
                {
                    txtStoCode.Text = pceb_SendStorage.ValueList["InveStoName"].ToString();    
                }
            }
            catch
            { }
        }
        //序时编号
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int RowHandle = e.RowHandle;
            // Negative handles belong to rows that are not data rows, so they get no number;
            // handle 0 is shown as "1".
            if (RowHandle >= 0)
            {
                RowHandle = RowHandle + 1;
                e.Info.DisplayText = RowHandle.ToString();
            }
            // Clearing the image index removes the indicator glyph from every row, numbered or
            // not.
            e.Info.ImageIndex = -1;
        }

        #endregion
        #region 按钮事件
        private void btnMagicExport_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv, "100020");
        }
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        public override void Search()
        {
            try
            {
                // Clears every table, not only "jxc", so that Merge below does not add the new
                // result on top of the previous one.
                if (ds.Tables.Contains("jxc"))
                {
                    ds.Tables.Clear();                
                }
                // key and val are parallel: the name at index i goes with the value at index i.
                // Every branch adds its parameter, using "" when the filter is blank, so each call
                // sends the same six names in the same order.
                ArrayList key = new ArrayList();
                ArrayList val = new ArrayList();

                key.Add("@LocationID");
                val.Add(ClientSys.User.LocationID);
                if (txtGoodsCode.Text.Trim() != "")
                {
                    key.Add("@GoodsCode");
                    val.Add(txtGoodsCode.Text.Trim());
                }
                else
                {
                    key.Add("@GoodsCode");
                    val.Add("");
                }

                if (txtGCodeCode.Text.Trim() != "")
                {
                    key.Add("@GCodeCode");
                    val.Add(txtGCodeCode.Text.Trim());
                }
                else
                {
                    key.Add("@GCodeCode");
                    val.Add("");
                }

                // The test uses the popup's text, but the value sent is the ID that the popup's
                // selection stored in ValueList.
                if (pceb_SendStorage.Text != "")
                {
                    key.Add("@StoID");
                    val.Add(pceb_SendStorage.ValueList["InveStoID"]);
                }
                else
                {
                    key.Add("@StoID");
                    val.Add("");
                }

                // EditValue is null when the date has been cleared, and "" is then sent in its
                // place.
                if (de_StartDate.EditValue != null)
                {
                    key.Add("@StartDate");
                    val.Add(de_StartDate.EditValue);
                }
                else
                {
                    key.Add("@StartDate");
                    val.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    key.Add("@EndDate");
                    // Example: picking a day as the end date sends midnight at the start of the
                    // next day. The value is converted with ToString and then DateTime.Parse, so
                    // both steps use the current culture.
                    val.Add(DateTime.Parse(de_EndDate.EditValue.ToString()).AddDays(1));//追加一天，包含当天
                }
                else
                {
                    key.Add("@EndDate");
                    val.Add("");
                }
                // The result must contain a table named "jxc"; if it does not, ds.Tables["jxc"] is
                // null and the grid shows nothing, without an error.
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_100020", key, val));
                gc.DataSource = ds.Tables["jxc"];
            }
            catch (Exception ex)
            {
                // On any failure the grid is unbound, so it does not keep showing rows from an
                // earlier query, and the error text is shown.
                gc.DataSource = null;
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is offered only once a Search has loaded "jxc", and the report receives
            // that same table as its single argument.
            if (ds.Tables.Contains("jxc"))
            {
                DialogResult dr = MessageBox.Show("您确定打印吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    DevReport.DevPrint.PrintDevReport("R100.R10020", new object[] { ds.Tables["jxc"] });
                }
            }
        }
        #endregion


        #region 组件生成代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; ds and da are left to the
            // base class or to the garbage collector.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改 
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pcTop = new DevExpress.XtraEditors.PanelControl();
            this.btnMagicExport = new DevExpress.XtraEditors.SimpleButton();
            this.txtGCodeCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtGoodsCode = new DevExpress.XtraEditors.TextEdit();
            this.pceb_SendStorage = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.quantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtStoCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).BeginInit();
            this.pcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCodeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcTop
            // 
            this.pcTop.Controls.Add(this.btnMagicExport);
            this.pcTop.Controls.Add(this.txtStoCode);
            this.pcTop.Controls.Add(this.txtGCodeCode);
            this.pcTop.Controls.Add(this.labelControl1);
            this.pcTop.Controls.Add(this.btnPrint);
            this.pcTop.Controls.Add(this.btnSearch);
            this.pcTop.Controls.Add(this.txtGoodsCode);
            this.pcTop.Controls.Add(this.pceb_SendStorage);
            this.pcTop.Controls.Add(this.labelControl12);
            this.pcTop.Controls.Add(this.labelControl4);
            this.pcTop.Controls.Add(this.labelControl5);
            this.pcTop.Controls.Add(this.de_StartDate);
            this.pcTop.Controls.Add(this.labelControl11);
            this.pcTop.Controls.Add(this.de_EndDate);
            this.pcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcTop.Location = new System.Drawing.Point(0, 0);
            this.pcTop.Name = "pcTop";
            this.pcTop.Size = new System.Drawing.Size(842, 75);
            this.pcTop.TabIndex = 0;
            this.pcTop.Text = "panelControl1";
            // 
            // btnMagicExport
            // 
            this.btnMagicExport.Location = new System.Drawing.Point(731, 41);
            this.btnMagicExport.Name = "btnMagicExport";
            this.btnMagicExport.Size = new System.Drawing.Size(88, 27);
            this.btnMagicExport.TabIndex = 80;
            this.btnMagicExport.Text = "数据导出";
            // 
            // txtGCodeCode
            // 
            this.txtGCodeCode.Location = new System.Drawing.Point(248, 11);
            this.txtGCodeCode.Name = "txtGCodeCode";
            this.txtGCodeCode.Size = new System.Drawing.Size(150, 21);
            this.txtGCodeCode.TabIndex = 79;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(212, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "编码：";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(637, 41);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 27);
            this.btnPrint.TabIndex = 77;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(543, 41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 27);
            this.btnSearch.TabIndex = 76;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(50, 11);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(150, 21);
            this.txtGoodsCode.TabIndex = 75;
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(440, 11);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.Inve;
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
            this.pceb_SendStorage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(166, 21);
            this.pceb_SendStorage.TabIndex = 73;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(224, 42);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "到：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 74;
            this.labelControl4.Text = "款号：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(404, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 72;
            this.labelControl5.Text = "仓库：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(50, 39);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(26, 42);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "从：";
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(248, 39);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 10;
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 75);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.amount,
            this.quantity,
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity});
            this.gc.Size = new System.Drawing.Size(842, 514);
            this.gc.TabIndex = 1;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocName,
            this.colStoCode,
            this.colStoName,
            this.colAccDate,
            this.colStatusID,
            this.colSheetTypeName,
            this.colSheetCode,
            this.colGoodsCode,
            this.colSizeCode,
            this.colQuantity,
            this.colPrice,
            this.colAmount,
            this.colBalPrice});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 0;
            this.colLocName.Width = 67;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 1;
            this.colStoCode.Width = 69;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 2;
            this.colStoName.Width = 116;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "生效日期";
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 3;
            this.colAccDate.Width = 58;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 4;
            this.colStatusID.Width = 58;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 5;
            this.colSheetTypeName.Width = 58;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单据号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 6;
            this.colSheetCode.Width = 58;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 7;
            this.colGoodsCode.Width = 58;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 8;
            this.colSizeCode.Width = 58;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 9;
            this.colQuantity.Width = 58;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 10;
            this.colPrice.Width = 58;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 105;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colBalPrice
            // 
            this.colBalPrice.Caption = "成本价";
            this.colBalPrice.ColumnEdit = this.rite_Price;
            this.colBalPrice.FieldName = "BalPrice";
            this.colBalPrice.Name = "colBalPrice";
            this.colBalPrice.OptionsColumn.ReadOnly = true;
            this.colBalPrice.Visible = true;
            this.colBalPrice.VisibleIndex = 12;
            // 
            // amount
            // 
            this.amount.Appearance.Options.UseTextOptions = true;
            this.amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amount.AutoHeight = false;
            this.amount.Mask.EditMask = "f2";
            this.amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amount.Mask.UseMaskAsDisplayFormat = true;
            this.amount.Name = "amount";
            // 
            // quantity
            // 
            this.quantity.Appearance.Options.UseTextOptions = true;
            this.quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.quantity.AutoHeight = false;
            this.quantity.Mask.EditMask = "f0";
            this.quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.quantity.Mask.UseMaskAsDisplayFormat = true;
            this.quantity.Name = "quantity";
            // 
            // txtStoCode
            // 
            this.txtStoCode.Location = new System.Drawing.Point(607, 11);
            this.txtStoCode.Name = "txtStoCode";
            this.txtStoCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtStoCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtStoCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStoCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtStoCode.Properties.ReadOnly = true;
            this.txtStoCode.Size = new System.Drawing.Size(150, 21);
            this.txtStoCode.TabIndex = 79;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 589);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.pcTop);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).EndInit();
            this.pcTop.ResumeLayout(false);
            this.pcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCodeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
