/*
 * Shows a read-only grid report of transfer sheet detail lines, filtered by date range, sheet
 * type, sheet code and sending or receiving location and storage. The constructor builds the
 * controls, then InitData sets number formats, footer and group sums, the four picker lookups, the
 * event handlers, and two cost columns for permitted users. Choosing a send or receive location
 * narrows the matching storage picker to storages linked to that location. Search turns the panel
 * into four positional parameters, one of them an " and ..." condition fragment, and loads the
 * "Report_MoveSheet" report into the inherited ds, which the grid is then bound to. AdvancedSearch
 * takes ready-made parameter lists, and Export and the context menu export what was loaded.
 */
namespace P100.M010
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using MIVETRO.PublicModule;
    using P001.M010;
    using P001.M080;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Overrides ModuleControl's Search, AdvancedSearch and Export, and uses the base class's ds
    /// field, style clearing and grid export helpers.
    /// </summary>
    public class F030_010_001 : ModuleControl
    {
        private ToolStripMenuItem ClearStyleToolStripMenuItem;
        private ContextMenuStrip cms;
        private IContainer components = null;
        private ToolStripMenuItem ExportCsvToolStripMenuItem;
        private ToolStripMenuItem ExportExcelToolStripMenuItem;
        private ImageComboBoxEdit icbe_SheetType;
        private GridColumn colAddress;
        private GridColumn colAmount;
        private GridColumn colAreaCode;
        private GridColumn colAreaName;
        private GridColumn colAuditorName;
        private GridColumn colBBTypeCode;
        private GridColumn colBBTypeName;
        private GridColumn colBMTypeCode;
        private GridColumn colBMTypeName;
        private GridColumn colBrandCode;
        private GridColumn colBrandName;
        private GridColumn colBSTypeCode;
        private GridColumn colBSTypeName;
        private GridColumn colDecadeName;
        private GridColumn colDiscAmount;
        private GridColumn colDiscount;
        private GridColumn colDiscPrice;
        private GridColumn colDivisionCode;
        private GridColumn colDivisionName;
        private GridColumn colFabricCode;
        private GridColumn colFabricName;
        private GridColumn colGCodeCode;
        private GridColumn colGenderName;
        private GridColumn colGoodsCode;
        private GridColumn colGoodsName;
        private GridColumn colIsTransfer;
        private GridColumn colLocCode;
        private GridColumn colLocName;
        private GridColumn colMakerName;
        private GridColumn colMyRef;
        private GridColumn colOnLineDate;
        private GridColumn colOrgCode;
        private GridColumn colOrgName;
        private GridColumn colPostSeasonName;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colReasonName;
        private GridColumn colReceiveLocName;
        private GridColumn colReceiveStorageName;
        private GridColumn colRegionCode;
        private GridColumn colRegionName;
        private GridColumn colRemark;
        private GridColumn colSeasonName;
        private GridColumn colSendLocName;
        private GridColumn colSendStorageName;
        private GridColumn colSeriesCode;
        private GridColumn colSeriesName;
        private GridColumn colSheetCode;
        private GridColumn colSheetDate;
        private GridColumn colSheetPropertyName;
        private GridColumn colSheetType;
        private GridColumn colShowOrder;
        private GridColumn colSizeCode;
        private GridColumn colStatusID;
        private GridColumn colUnit;
        private GridColumn colYourRef;
        private GridControl gc_MoveSheet;
        private GridView gv_Report_MoveSheet;
        private PanelControl panelControl1;
        /// <summary>
        /// Each picker's ValueList holds the fields of the chosen row. A count of zero means
        /// nothing is chosen, and Search then skips that filter.
        /// </summary>
        private PopupContainerEditSearchBase pceb_ReceiveLocName;
        private PopupContainerEditSearchBase pceb_ReceiveStorageName;
        private PopupContainerEditSearchBase pceb_SendLocName;
        private PopupContainerEditSearchBase pceb_SendStorage;
        /// <summary>
        /// The decimal editors are shared. rite_Price formats Price, Discount, DiscPrice and
        /// BalCostPrice, and rite_Amount formats Amount, DiscAmount and BalCostAmount, so a change
        /// here reaches every one of them.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemImageComboBox ricb_IsTransfer;
        private RepositoryItemImageComboBox ricb_SheetType;
        private RepositoryItemImageComboBox ricb_StatusID;
        /// <summary>
        /// The displayed text of the two date edits becomes the inclusive lower and upper bounds on
        /// SheetDate in Search.
        /// </summary>
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit txtSheetID;

        /// <summary>
        /// InitializeComponent must run first, because InitData uses the controls it creates and
        /// overwrites several of its settings, such as the empty DecimalType values and the picker
        /// FieldsList and PopupTypeStyle.
        /// </summary>
        public F030_010_001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        private void ClearStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ClearStyle();
        }

        /// <summary>
        /// Exports the grid view as CSV under the report title. The Excel handler below does the
        /// same with the base class's Excel helper.
        /// </summary>
        private void ExportCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ExportToSvc(this.gv_Report_MoveSheet, "调拨单查询－明细");
        }

        private void ExportExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ExportDetailToExcel(this.gv_Report_MoveSheet, "调拨单查询－明细");
        }

        /// <summary>
        /// Unlike the menu exports, which hand over the grid view, this passes the ds data set with
        /// the key "MoveSheet".
        /// </summary>
        public override void Export()
        {
            F001.Export("MoveSheet", "调拨单查询－明细", this.ds, null);
        }

        /// <summary>
        /// Data rows have handles of 0 and up and get a 1-based number, so handle 0 shows "1" and
        /// handle 9 shows "10". Negative handles, such as group rows, keep their text. The image is
        /// cleared for every row, and the 30-pixel indicator width set in the designer leaves room
        /// for the number.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Everything runs inside one try with an empty catch. An exception at any step ends setup
        /// there without a message, so later steps such as the event wiring and the cost columns
        /// would not take place.
        /// </summary>
        private void InitData()
        {
            try
            {
                // An empty set is created here so that Search's first ds.Clear() has an object to
                // act on.
                this.ds = new DataSet();
                // Both bounds start at User.DDate, so the first search covers a single day.
                this.deStartTime.EditValue = User.DDate;
                this.deEndTime.EditValue = User.DDate;
                // Each editor gets a DecimalType code, and the footer formats below ask
                // SysOptionManage.GetSumFormat for the same codes, so each total is formatted like
                // its column. A null format falls back to an empty string.
                this.rite_Price.DecimalType = "1002";
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";
                this.rite_DateTime.DecimalType = "d";
                this.gv_Report_MoveSheet.OptionsView.ShowFooter = true;
                this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                this.colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                // The same three sums are repeated per group, keyed by the field names Quantity,
                // Amount and DiscAmount.
                this.gv_Report_MoveSheet.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(this.colQuantity.SummaryItem.SummaryType, "Quantity", this.colQuantity, this.colQuantity.SummaryItem.DisplayFormat), new GridGroupSummaryItem(this.colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, this.colAmount.SummaryItem.DisplayFormat), new GridGroupSummaryItem(this.colDiscAmount.SummaryItem.SummaryType, "DiscAmount", this.colDiscAmount, this.colDiscAmount.SummaryItem.DisplayFormat) });
                // FieldsList names the fields copied into each picker's ValueList. The LocID and
                // StoID entries are read later by the location handlers and by Search, and
                // DisplayMember picks the name shown in the box.
                this.pceb_SendLocName.DisplayMember = "LocName";
                this.pceb_SendLocName.FieldsList = new Fields[] { new Fields("LocID", "LocID"), new Fields("LocCode", "LocCode"), new Fields("LocName", "LocName") };
                this.pceb_SendLocName.PopupTypeStyle = PopupType.LocationCode;
                this.pceb_SendStorage.DisplayMember = "StoName";
                this.pceb_SendStorage.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
                this.pceb_SendStorage.PopupTypeStyle = PopupType.StorageBase;
                this.pceb_ReceiveLocName.DisplayMember = "LocName";
                this.pceb_ReceiveLocName.FieldsList = new Fields[] { new Fields("LocID", "LocID"), new Fields("LocCode", "LocCode"), new Fields("LocName", "LocName") };
                this.pceb_ReceiveLocName.PopupTypeStyle = PopupType.LocationCode;
                this.pceb_ReceiveStorageName.DisplayMember = "StoName";
                this.pceb_ReceiveStorageName.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
                this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.StorageBase;
                // Only the two location pickers get result handlers, because choosing a storage
                // affects no other picker.
                this.pceb_SendLocName.QueryResultValue += new QueryResultValueEventHandler(this.pceb_SendLocName_QueryResultValue);
                this.pceb_ReceiveLocName.QueryResultValue += new QueryResultValueEventHandler(this.pceb_ReceiveLocName_QueryResultValue);
                this.ExportExcelToolStripMenuItem.Click += new EventHandler(this.ExportExcelToolStripMenuItem_Click);
                this.ExportCsvToolStripMenuItem.Click += new EventHandler(this.ExportCsvToolStripMenuItem_Click);
                this.ClearStyleToolStripMenuItem.Click += new EventHandler(this.ClearStyleToolStripMenuItem_Click);
                this.gv_Report_MoveSheet.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
                // Users without this permission never get the cost columns, so the grid and its
                // sums have no BalCostPrice or BalCostAmount for them.
                if (PermissionManage.Permission("100010055", false))
                {
                    GridColumn colBalCostPrice = new GridColumn();
                    GridColumn colBalCostAmount = new GridColumn();
                    colBalCostPrice.Caption = "成本单价";
                    colBalCostPrice.ColumnEdit = this.rite_Price;
                    colBalCostPrice.FieldName = "BalCostPrice";
                    colBalCostPrice.Name = "colBalCostPrice";
                    colBalCostPrice.OptionsColumn.ReadOnly = true;
                    colBalCostPrice.Visible = true;
                    // The designer leaves VisibleIndex 36 and 37 free between DiscAmount (35) and
                    // BrandCode (38), so the two cost columns fill that gap.
                    colBalCostPrice.VisibleIndex = 36;
                    colBalCostAmount.Caption = "成本额";
                    colBalCostAmount.ColumnEdit = this.rite_Amount;
                    colBalCostAmount.FieldName = "BalCostAmount";
                    colBalCostAmount.Name = "colBalCostAmount";
                    colBalCostAmount.OptionsColumn.ReadOnly = true;
                    colBalCostAmount.Visible = true;
                    colBalCostAmount.VisibleIndex = 37;
                    // Only the cost amount gets a footer and group sum. The cost unit price has
                    // none.
                    colBalCostAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.gv_Report_MoveSheet.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(colBalCostAmount.SummaryItem.SummaryType, "BalCostAmount", colBalCostAmount, colBalCostAmount.SummaryItem.DisplayFormat) });
                    this.gv_Report_MoveSheet.Columns.Add(colBalCostPrice);
                    this.gv_Report_MoveSheet.Columns.Add(colBalCostAmount);
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The picker ValueList tables are loaded from resources, and the date
        /// edits carry StartAccDate and EndAccDate tags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F030_010_001));
            this.cms = new ContextMenuStrip(this.components);
            this.ExportCsvToolStripMenuItem = new ToolStripMenuItem();
            this.ExportExcelToolStripMenuItem = new ToolStripMenuItem();
            this.ClearStyleToolStripMenuItem = new ToolStripMenuItem();
            this.panelControl1 = new PanelControl();
            this.pceb_ReceiveLocName = new PopupContainerEditSearchBase();
            this.labelControl8 = new LabelControl();
            this.pceb_SendLocName = new PopupContainerEditSearchBase();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtSheetID = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.pceb_ReceiveStorageName = new PopupContainerEditSearchBase();
            this.labelControl2 = new LabelControl();
            this.pceb_SendStorage = new PopupContainerEditSearchBase();
            this.labelControl5 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.icbe_SheetType = new ImageComboBoxEdit();
            this.deEndTime = new DateEdit();
            this.deStartTime = new DateEdit();
            this.gc_MoveSheet = new GridControl();
            this.gv_Report_MoveSheet = new GridView();
            this.colOrgCode = new GridColumn();
            this.colOrgName = new GridColumn();
            this.colAreaCode = new GridColumn();
            this.colAreaName = new GridColumn();
            this.colRegionCode = new GridColumn();
            this.colRegionName = new GridColumn();
            this.colLocCode = new GridColumn();
            this.colLocName = new GridColumn();
            this.colSheetType = new GridColumn();
            this.colSheetCode = new GridColumn();
            this.colSheetDate = new GridColumn();
            this.rite_DateTime = new RepositoryItemTextEditDateTime();
            this.colReasonName = new GridColumn();
            this.colSendLocName = new GridColumn();
            this.colSendStorageName = new GridColumn();
            this.colReceiveLocName = new GridColumn();
            this.colReceiveStorageName = new GridColumn();
            this.colIsTransfer = new GridColumn();
            this.ricb_IsTransfer = new RepositoryItemImageComboBox();
            this.colAddress = new GridColumn();
            this.colYourRef = new GridColumn();
            this.colMyRef = new GridColumn();
            this.colRemark = new GridColumn();
            this.colSheetPropertyName = new GridColumn();
            this.colMakerName = new GridColumn();
            this.colAuditorName = new GridColumn();
            this.colStatusID = new GridColumn();
            this.colGCodeCode = new GridColumn();
            this.colGoodsCode = new GridColumn();
            this.colGoodsName = new GridColumn();
            this.colSizeCode = new GridColumn();
            this.colShowOrder = new GridColumn();
            this.colQuantity = new GridColumn();
            this.rite_Quantity = new RepositoryItemTextEditDecimal();
            this.colPrice = new GridColumn();
            this.rite_Price = new RepositoryItemTextEditDecimal();
            this.colAmount = new GridColumn();
            this.rite_Amount = new RepositoryItemTextEditDecimal();
            this.colDiscount = new GridColumn();
            this.colDiscPrice = new GridColumn();
            this.colDiscAmount = new GridColumn();
            this.colBrandCode = new GridColumn();
            this.colBrandName = new GridColumn();
            this.colDivisionCode = new GridColumn();
            this.colDivisionName = new GridColumn();
            this.colBBTypeCode = new GridColumn();
            this.colBBTypeName = new GridColumn();
            this.colBMTypeCode = new GridColumn();
            this.colBMTypeName = new GridColumn();
            this.colBSTypeCode = new GridColumn();
            this.colBSTypeName = new GridColumn();
            this.colSeriesCode = new GridColumn();
            this.colSeriesName = new GridColumn();
            this.colPostSeasonName = new GridColumn();
            this.colDecadeName = new GridColumn();
            this.colSeasonName = new GridColumn();
            this.colGenderName = new GridColumn();
            this.colOnLineDate = new GridColumn();
            this.colUnit = new GridColumn();
            this.colFabricCode = new GridColumn();
            this.colFabricName = new GridColumn();
            this.ricb_StatusID = new RepositoryItemImageComboBox();
            this.ricb_SheetType = new RepositoryItemImageComboBox();
            this.cms.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.pceb_ReceiveLocName.Properties.BeginInit();
            this.pceb_SendLocName.Properties.BeginInit();
            this.txtSheetID.Properties.BeginInit();
            this.pceb_ReceiveStorageName.Properties.BeginInit();
            this.pceb_SendStorage.Properties.BeginInit();
            this.icbe_SheetType.Properties.BeginInit();
            this.deEndTime.Properties.BeginInit();
            this.deStartTime.Properties.BeginInit();
            this.gc_MoveSheet.BeginInit();
            this.gv_Report_MoveSheet.BeginInit();
            this.rite_DateTime.BeginInit();
            this.ricb_IsTransfer.BeginInit();
            this.rite_Quantity.BeginInit();
            this.rite_Price.BeginInit();
            this.rite_Amount.BeginInit();
            this.ricb_StatusID.BeginInit();
            this.ricb_SheetType.BeginInit();
            base.SuspendLayout();
            this.cms.Items.AddRange(new ToolStripItem[] { this.ExportCsvToolStripMenuItem, this.ExportExcelToolStripMenuItem, this.ClearStyleToolStripMenuItem });
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(0x8f, 70);
            this.ExportCsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.ExportCsvToolStripMenuItem.Size = new System.Drawing.Size(0x8e, 0x16);
            this.ExportCsvToolStripMenuItem.Text = "导出Csv";
            this.ExportExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.ExportExcelToolStripMenuItem.Size = new System.Drawing.Size(0x8e, 0x16);
            this.ExportExcelToolStripMenuItem.Text = "导出Excel";
            this.ClearStyleToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.ClearStyleToolStripMenuItem.Size = new System.Drawing.Size(0x8e, 0x16);
            this.ClearStyleToolStripMenuItem.Text = "清除表格样式";
            this.panelControl1.Controls.Add(this.pceb_ReceiveLocName);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.pceb_SendLocName);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtSheetID);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pceb_ReceiveStorageName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pceb_SendStorage);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.icbe_SheetType);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(0x3d5, 0x59);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            this.pceb_ReceiveLocName.DataMember = "";
            this.pceb_ReceiveLocName.DisplayMember = "";
            this.pceb_ReceiveLocName.FieldsList = null;
            this.pceb_ReceiveLocName.FilterString = "";
            this.pceb_ReceiveLocName.InitDataSet = null;
            this.pceb_ReceiveLocName.IsQuery = false;
            this.pceb_ReceiveLocName.Location = new System.Drawing.Point(0x134, 0x33);
            this.pceb_ReceiveLocName.Name = "pceb_ReceiveLocName";
            this.pceb_ReceiveLocName.PopupTypeStyle = PopupType.Hide;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveLocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveLocName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_ReceiveLocName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReceiveLocName.Properties.PopupSizeable = false;
            this.pceb_ReceiveLocName.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_ReceiveLocName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveLocName.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveLocName.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_ReceiveLocName.Size = new System.Drawing.Size(150, 0x17);
            this.pceb_ReceiveLocName.TabIndex = 0x49;
            this.pceb_ReceiveLocName.ValueList = (Hashtable) resources.GetObject("pceb_ReceiveLocName.ValueList");
            this.pceb_ReceiveLocName.WhereString = "";
            this.labelControl8.Location = new System.Drawing.Point(230, 0x37);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0x48, 14);
            this.labelControl8.TabIndex = 0x48;
            this.labelControl8.Text = "接收仓地点：";
            this.pceb_SendLocName.DataMember = "";
            this.pceb_SendLocName.DisplayMember = "";
            this.pceb_SendLocName.FieldsList = null;
            this.pceb_SendLocName.FilterString = "";
            this.pceb_SendLocName.InitDataSet = null;
            this.pceb_SendLocName.IsQuery = false;
            this.pceb_SendLocName.Location = new System.Drawing.Point(0x298, 0x17);
            this.pceb_SendLocName.Name = "pceb_SendLocName";
            this.pceb_SendLocName.PopupTypeStyle = PopupType.Hide;
            this.pceb_SendLocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendLocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendLocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendLocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendLocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendLocName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_SendLocName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendLocName.Properties.PopupSizeable = false;
            this.pceb_SendLocName.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_SendLocName.Properties.ShowPopupCloseButton = false;
            this.pceb_SendLocName.Properties.ShowPopupShadow = false;
            this.pceb_SendLocName.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_SendLocName.Size = new System.Drawing.Size(150, 0x17);
            this.pceb_SendLocName.TabIndex = 0x47;
            this.pceb_SendLocName.ValueList = (Hashtable) resources.GetObject("pceb_SendLocName.ValueList");
            this.pceb_SendLocName.WhereString = "";
            this.labelControl7.Location = new System.Drawing.Point(0x248, 0x1b);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0x48, 14);
            this.labelControl7.TabIndex = 0x46;
            this.labelControl7.Text = "发出仓地点：";
            this.labelControl6.Location = new System.Drawing.Point(0xbf, 0x1b);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0x18, 14);
            this.labelControl6.TabIndex = 0x45;
            this.labelControl6.Text = "到：";
            this.labelControl3.Location = new System.Drawing.Point(0x1d, 0x1b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0x18, 14);
            this.labelControl3.TabIndex = 0x44;
            this.labelControl3.Text = "从：";
            this.txtSheetID.Location = new System.Drawing.Point(0x3d, 0x33);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(0xa2, 0x17);
            this.txtSheetID.TabIndex = 0x43;
            this.labelControl4.Location = new System.Drawing.Point(0x11, 0x37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0x24, 14);
            this.labelControl4.TabIndex = 0x42;
            this.labelControl4.Text = "单号：";
            this.pceb_ReceiveStorageName.DataMember = "";
            this.pceb_ReceiveStorageName.DisplayMember = "";
            this.pceb_ReceiveStorageName.FieldsList = null;
            this.pceb_ReceiveStorageName.FilterString = "";
            this.pceb_ReceiveStorageName.InitDataSet = null;
            this.pceb_ReceiveStorageName.IsQuery = false;
            this.pceb_ReceiveStorageName.Location = new System.Drawing.Point(0x206, 0x33);
            this.pceb_ReceiveStorageName.Name = "pceb_ReceiveStorageName";
            this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.Hide;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_ReceiveStorageName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_ReceiveStorageName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_ReceiveStorageName.Properties.CloseOnOuterMouseClick = false;
            this.pceb_ReceiveStorageName.Properties.PopupSizeable = false;
            this.pceb_ReceiveStorageName.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_ReceiveStorageName.Properties.ShowPopupCloseButton = false;
            this.pceb_ReceiveStorageName.Properties.ShowPopupShadow = false;
            this.pceb_ReceiveStorageName.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_ReceiveStorageName.Size = new System.Drawing.Size(150, 0x17);
            this.pceb_ReceiveStorageName.TabIndex = 0x41;
            this.pceb_ReceiveStorageName.ValueList = (Hashtable) resources.GetObject("pceb_ReceiveStorageName.ValueList");
            this.pceb_ReceiveStorageName.WhereString = "";
            this.labelControl2.Location = new System.Drawing.Point(0x1d0, 0x37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0x30, 14);
            this.labelControl2.TabIndex = 0x40;
            this.labelControl2.Text = "接收仓：";
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(0x36e, 0x17);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = PopupType.Hide;
            this.pceb_SendStorage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_SendStorage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(150, 0x17);
            this.pceb_SendStorage.TabIndex = 0x3f;
            this.pceb_SendStorage.ValueList = (Hashtable) resources.GetObject("pceb_SendStorage.ValueList");
            this.pceb_SendStorage.WhereString = "";
            this.labelControl5.Location = new System.Drawing.Point(0x336, 0x1b);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0x30, 14);
            this.labelControl5.TabIndex = 0x3e;
            this.labelControl5.Text = "发出仓：";
            this.labelControl1.Location = new System.Drawing.Point(0x161, 0x1b);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0x25;
            this.labelControl1.Text = "单据类型：";
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(0x1a5, 0x17);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.icbe_SheetType.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("全部", -1, -1), new ImageComboBoxItem("调拨请求单", 1, -1), new ImageComboBoxItem("调拨发出单", 2, -1), new ImageComboBoxItem("调拨接收单", 3, -1) });
            this.icbe_SheetType.Size = new System.Drawing.Size(0x9b, 0x17);
            this.icbe_SheetType.TabIndex = 0x24;
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(0xdf, 0x17);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deEndTime.Size = new System.Drawing.Size(0x7a, 0x17);
            this.deEndTime.TabIndex = 0x23;
            this.deEndTime.Tag = "EndAccDate";
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(0x3d, 0x17);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deStartTime.Size = new System.Drawing.Size(0x7a, 0x17);
            this.deStartTime.TabIndex = 0x22;
            this.deStartTime.Tag = "StartAccDate";
            this.gc_MoveSheet.ContextMenuStrip = this.cms;
            this.gc_MoveSheet.Dock = DockStyle.Fill;
            this.gc_MoveSheet.EmbeddedNavigator.Name = "";
            this.gc_MoveSheet.Location = new System.Drawing.Point(0, 0x59);
            this.gc_MoveSheet.MainView = this.gv_Report_MoveSheet;
            this.gc_MoveSheet.Name = "gc_MoveSheet";
            this.gc_MoveSheet.RepositoryItems.AddRange(new RepositoryItem[] { this.rite_Price, this.rite_Amount, this.rite_Quantity, this.rite_DateTime, this.ricb_IsTransfer, this.ricb_StatusID, this.ricb_SheetType });
            this.gc_MoveSheet.Size = new System.Drawing.Size(0x3d5, 0x233);
            this.gc_MoveSheet.TabIndex = 10;
            this.gc_MoveSheet.ViewCollection.AddRange(new BaseView[] { this.gv_Report_MoveSheet });
            this.gv_Report_MoveSheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_MoveSheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_MoveSheet.Columns.AddRange(new GridColumn[] { 
                this.colOrgCode, this.colOrgName, this.colAreaCode, this.colAreaName, this.colRegionCode, this.colRegionName, this.colLocCode, this.colLocName, this.colSheetType, this.colSheetCode, 
                this.colSheetDate, this.colReasonName, this.colSendLocName, this.colSendStorageName, this.colReceiveLocName, this.colReceiveStorageName, this.colIsTransfer, this.colAddress, this.colYourRef, this.colMyRef, 
                this.colRemark, this.colSheetPropertyName, this.colMakerName, this.colAuditorName, this.colStatusID, this.colGCodeCode, this.colGoodsCode, this.colGoodsName, this.colSizeCode, this.colShowOrder, 
                this.colQuantity, this.colPrice, this.colAmount, this.colDiscount, this.colDiscPrice, this.colDiscAmount, this.colBrandCode, this.colBrandName, this.colDivisionCode, this.colDivisionName, 
                this.colBBTypeCode, this.colBBTypeName, this.colBMTypeCode, this.colBMTypeName, this.colBSTypeCode, this.colBSTypeName, this.colSeriesCode, this.colSeriesName, this.colPostSeasonName, this.colDecadeName, 
                this.colSeasonName, this.colGenderName, this.colOnLineDate, this.colUnit, this.colFabricCode, this.colFabricName
             });
            this.gv_Report_MoveSheet.GridControl = this.gc_MoveSheet;
            this.gv_Report_MoveSheet.IndicatorWidth = 30;
            this.gv_Report_MoveSheet.Name = "gv_Report_MoveSheet";
            this.gv_Report_MoveSheet.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_MoveSheet.OptionsView.ShowGroupPanel = false;
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            this.colAreaCode.Caption = "区域编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 2;
            this.colAreaName.Caption = "区域名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 3;
            this.colRegionCode.Caption = "地区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 4;
            this.colRegionName.Caption = "地区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 5;
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 8;
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.FieldName = "SheetTypeID";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 7;
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 9;
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.ColumnEdit = this.rite_DateTime;
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 10;
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            this.colReasonName.Caption = "移库原因";
            this.colReasonName.FieldName = "ReasonName";
            this.colReasonName.Name = "colReasonName";
            this.colReasonName.OptionsColumn.ReadOnly = true;
            this.colReasonName.Visible = true;
            this.colReasonName.VisibleIndex = 11;
            this.colSendLocName.Caption = "发出仓地点";
            this.colSendLocName.FieldName = "SendLocName";
            this.colSendLocName.Name = "colSendLocName";
            this.colSendLocName.OptionsColumn.ReadOnly = true;
            this.colSendLocName.Visible = true;
            this.colSendLocName.VisibleIndex = 12;
            this.colSendStorageName.Caption = "发出仓";
            this.colSendStorageName.FieldName = "SendStorageName";
            this.colSendStorageName.Name = "colSendStorageName";
            this.colSendStorageName.OptionsColumn.ReadOnly = true;
            this.colSendStorageName.Visible = true;
            this.colSendStorageName.VisibleIndex = 13;
            this.colReceiveLocName.Caption = "接收地点";
            this.colReceiveLocName.FieldName = "ReceiveLocName";
            this.colReceiveLocName.Name = "colReceiveLocName";
            this.colReceiveLocName.OptionsColumn.ReadOnly = true;
            this.colReceiveLocName.Visible = true;
            this.colReceiveLocName.VisibleIndex = 14;
            this.colReceiveStorageName.Caption = "接收仓";
            this.colReceiveStorageName.FieldName = "ReceiveStorageName";
            this.colReceiveStorageName.Name = "colReceiveStorageName";
            this.colReceiveStorageName.OptionsColumn.ReadOnly = true;
            this.colReceiveStorageName.Visible = true;
            this.colReceiveStorageName.VisibleIndex = 15;
            this.colIsTransfer.Caption = "是否跨地点调拨";
            this.colIsTransfer.ColumnEdit = this.ricb_IsTransfer;
            this.colIsTransfer.FieldName = "IsTransfer";
            this.colIsTransfer.Name = "colIsTransfer";
            this.colIsTransfer.OptionsColumn.ReadOnly = true;
            this.colIsTransfer.Visible = true;
            this.colIsTransfer.VisibleIndex = 0x10;
            this.ricb_IsTransfer.AutoHeight = false;
            this.ricb_IsTransfer.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ricb_IsTransfer.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("否", "0", -1), new ImageComboBoxItem("是", "1", -1) });
            this.ricb_IsTransfer.Name = "ricb_IsTransfer";
            this.colAddress.Caption = "收货地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 0x11;
            this.colYourRef.Caption = "你方参考";
            this.colYourRef.FieldName = "YourRef";
            this.colYourRef.Name = "colYourRef";
            this.colYourRef.OptionsColumn.ReadOnly = true;
            this.colYourRef.Visible = true;
            this.colYourRef.VisibleIndex = 0x12;
            this.colMyRef.Caption = "我方参考";
            this.colMyRef.FieldName = "MyRef";
            this.colMyRef.Name = "colMyRef";
            this.colMyRef.OptionsColumn.ReadOnly = true;
            this.colMyRef.Visible = true;
            this.colMyRef.VisibleIndex = 0x13;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 20;
            this.colSheetPropertyName.Caption = "单据性质";
            this.colSheetPropertyName.FieldName = "SheetPropertyName";
            this.colSheetPropertyName.Name = "colSheetPropertyName";
            this.colSheetPropertyName.OptionsColumn.ReadOnly = true;
            this.colSheetPropertyName.Visible = true;
            this.colSheetPropertyName.VisibleIndex = 0x15;
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 0x16;
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 0x17;
            this.colStatusID.Caption = "单据状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 0x18;
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 0x19;
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0x1a;
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 0x1b;
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 0x1c;
            this.colShowOrder.Caption = "尺码排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0x1d;
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 30;
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 0x1f;
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            this.colAmount.Caption = "零售额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 0x20;
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Price;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 0x21;
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 0x22;
            this.colDiscAmount.Caption = "净价额";
            this.colDiscAmount.ColumnEdit = this.rite_Amount;
            this.colDiscAmount.FieldName = "DiscAmount";
            this.colDiscAmount.Name = "colDiscAmount";
            this.colDiscAmount.OptionsColumn.ReadOnly = true;
            this.colDiscAmount.Visible = true;
            this.colDiscAmount.VisibleIndex = 0x23;
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 0x26;
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 0x27;
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 40;
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 0x29;
            this.colBBTypeCode.Caption = "大类编号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 0x2a;
            this.colBBTypeName.Caption = "大类名称";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 0x2b;
            this.colBMTypeCode.Caption = "中类编号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 0x2c;
            this.colBMTypeName.Caption = "中类名称";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 0x2d;
            this.colBSTypeCode.Caption = "小类编号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 0x2e;
            this.colBSTypeName.Caption = "小类名称";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 0x2f;
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 0x30;
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 0x31;
            this.colPostSeasonName.Caption = "发布季";
            this.colPostSeasonName.FieldName = "PostSeasonName";
            this.colPostSeasonName.Name = "colPostSeasonName";
            this.colPostSeasonName.OptionsColumn.ReadOnly = true;
            this.colPostSeasonName.Visible = true;
            this.colPostSeasonName.VisibleIndex = 50;
            this.colDecadeName.Caption = "年代";
            this.colDecadeName.FieldName = "DecadeName";
            this.colDecadeName.Name = "colDecadeName";
            this.colDecadeName.OptionsColumn.ReadOnly = true;
            this.colDecadeName.Visible = true;
            this.colDecadeName.VisibleIndex = 0x33;
            this.colSeasonName.Caption = "季节";
            this.colSeasonName.FieldName = "SeasonName";
            this.colSeasonName.Name = "colSeasonName";
            this.colSeasonName.OptionsColumn.ReadOnly = true;
            this.colSeasonName.Visible = true;
            this.colSeasonName.VisibleIndex = 0x34;
            this.colGenderName.Caption = "性别";
            this.colGenderName.FieldName = "GenderName";
            this.colGenderName.Name = "colGenderName";
            this.colGenderName.OptionsColumn.ReadOnly = true;
            this.colGenderName.Visible = true;
            this.colGenderName.VisibleIndex = 0x35;
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 0x34;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 0x37;
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.OptionsColumn.ReadOnly = true;
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 0x38;
            this.colFabricName.Caption = "面料名";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.OptionsColumn.ReadOnly = true;
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 0x39;
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ricb_StatusID.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("活动", "0", -1), new ImageComboBoxItem("过账", "1", -1), new ImageComboBoxItem("非活动", "3", -1) });
            this.ricb_StatusID.Name = "ricb_StatusID";
            this.ricb_SheetType.AutoHeight = false;
            this.ricb_SheetType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ricb_SheetType.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("移库请求", "25030", -1), new ImageComboBoxItem("移库发出", "25040", -1), new ImageComboBoxItem("移库接收", "25050", -1) });
            this.ricb_SheetType.Name = "ricb_SheetType";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gc_MoveSheet);
            base.Controls.Add(this.panelControl1);
            base.Name = "F030_010_001";
            base.Size = new System.Drawing.Size(0x3d5, 0x28c);
            this.cms.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pceb_ReceiveLocName.Properties.EndInit();
            this.pceb_SendLocName.Properties.EndInit();
            this.txtSheetID.Properties.EndInit();
            this.pceb_ReceiveStorageName.Properties.EndInit();
            this.pceb_SendStorage.Properties.EndInit();
            this.icbe_SheetType.Properties.EndInit();
            this.deEndTime.Properties.EndInit();
            this.deStartTime.Properties.EndInit();
            this.gc_MoveSheet.EndInit();
            this.gv_Report_MoveSheet.EndInit();
            this.rite_DateTime.EndInit();
            this.ricb_IsTransfer.EndInit();
            this.rite_Quantity.EndInit();
            this.rite_Price.EndInit();
            this.rite_Amount.EndInit();
            this.ricb_StatusID.EndInit();
            this.ricb_SheetType.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs when a receive location is chosen. With a location, say LocID 7, the receive
        /// storage picker switches to a custom popup whose WhereString is " and FOT_Storage.StoID
        /// in(select StoID from FOR_LocationStorage where LocID=7)", so it lists only storages
        /// linked to that location. With no location, the earlier WhereString stays as it was.
        /// </summary>
        private void pceb_ReceiveLocName_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (this.pceb_ReceiveLocName.ValueList.Count != 0)
            {
                this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.Custom;
                string text = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + this.pceb_ReceiveLocName.ValueList["LocID"] + ")";
                this.pceb_ReceiveStorageName.WhereString = text;
                this.pceb_ReceiveStorageName.IsQuery = true;
            }
        }

        /// <summary>
        /// Narrows the send storage picker like the receive handler above. Unless User.IsSys is
        /// set, it also appends a second clause that keeps only storages listed in FOR_UserStorage
        /// for User.UserID, so the two conditions combine with "and".
        /// </summary>
        private void pceb_SendLocName_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (this.pceb_SendLocName.ValueList.Count != 0)
            {
                this.pceb_SendStorage.PopupTypeStyle = PopupType.Custom;
                string text = " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + this.pceb_SendLocName.ValueList["LocID"] + ")";
                string text2 = " and FOT_Storage.StoID in(select StoID from FOR_UserStorage where UserID=" + User.UserID + ")";
                if (!User.IsSys)
                {
                    this.pceb_SendStorage.WhereString = text + text2;
                }
                else
                {
                    this.pceb_SendStorage.WhereString = text;
                }
                this.pceb_SendStorage.IsQuery = true;
            }
        }

        public override void Search()
        {
            try
            {
                string whereString = "";
                ArrayList paramName = new ArrayList();
                paramName.Add("@SheetTypeID");
                paramName.Add("@SendLocID");
                paramName.Add("@SheetCode");
                paramName.Add("@QueryCond");
                ArrayList paramValue = new ArrayList();
                // With "全部" chosen this sends "-1".
                paramValue.Add(this.icbe_SheetType.EditValue.ToString());
                if (this.pceb_SendLocName.ValueList.Count != 0)
                {
                    paramValue.Add(this.pceb_SendLocName.ValueList["LocID"].ToString());
                }
                else
                {
                    // "-1" is sent in place of a LocID when no send location is chosen.
                    paramValue.Add("-1");
                }
                paramValue.Add(this.txtSheetID.Text.Trim());
                if (this.deStartTime.Text != "")
                {
                    // Single quotes in the date text are doubled before the text is placed between
                    // quotes.
                    whereString = whereString + " and SheetDate>='" + this.deStartTime.Text.Replace("'", "''") + "'";
                }
                if (this.deEndTime.Text != "")
                {
                    whereString = whereString + " and SheetDate<='" + this.deEndTime.Text.Replace("'", "''") + "'";
                }
                // For send storage 5 and receive location 3, with no dates, the fragment becomes "
                // and SendStorageID=5 and ReceiveLocID=3". Each piece starts with " and ", so the
                // pieces can follow each other in any combination.
                if (this.pceb_SendStorage.ValueList.Count != 0)
                {
                    whereString = whereString + " and SendStorageID=" + this.pceb_SendStorage.ValueList["StoID"];
                }
                if (this.pceb_ReceiveLocName.ValueList.Count != 0)
                {
                    whereString = whereString + " and ReceiveLocID=" + this.pceb_ReceiveLocName.ValueList["LocID"];
                }
                if (this.pceb_ReceiveStorageName.ValueList.Count != 0)
                {
                    whereString = whereString + " and ReceiveStorageID=" + this.pceb_ReceiveStorageName.ValueList["StoID"];
                }
                paramValue.Add(whereString);
                // The old set is emptied before ds is replaced. If the new set has no tables, the
                // method returns early and the grid stays bound to the old table, which is now
                // empty.
                this.ds.Clear();
                this.ds = F001.ReturnReportDataSet("Report_MoveSheet", paramName, paramValue, this.gv_Report_MoveSheet, null);
                if (this.ds.Tables.Count == 0)
                {
                    return;
                }
                // The grid binds to the table named "Report_MoveSheet", which must match the
                // report name passed in the call above.
                this.gc_MoveSheet.DataSource = this.ds.Tables["Report_MoveSheet"];
            }
            catch (Exception ex)
            {
                // Any failure while building the parameters or loading the report is shown to the
                // user as a message box instead of being thrown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Skips the filter panel and uses the caller's parameter lists as given. The loading and
        /// binding steps match Search, including the early return when no table comes back.
        /// </summary>
        public override void AdvancedSearch(ArrayList paramName, ArrayList paramValue)
        {
            try
            {
                this.ds.Clear();
                this.ds = F001.ReturnReportDataSet("Report_MoveSheet", paramName, paramValue, this.gv_Report_MoveSheet, null);
                if (this.ds.Tables.Count == 0)
                {
                    return;
                }
                this.gc_MoveSheet.DataSource = this.ds.Tables["Report_MoveSheet"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
