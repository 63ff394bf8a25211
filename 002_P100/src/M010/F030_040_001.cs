/*
 * Shows an inventory count adjustment detail report in a DevExpress grid, with filters for
 * organization, location, area, region and a date range. The constructor builds the controls and
 * then InitData, which sets number formats, footer and group sums, the popup pickers, the menu
 * handlers and, when permitted, three cost columns. Choosing an organization limits the location
 * picker to that organization. Search joins the location, area, region and date filters into one
 * condition string, runs the "[Report_InventorySheet]" report through F001 and binds the returned
 * table. The ds field holds the last result and is also what Export hands to F001.Export.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using P001.M080;
using P001.M010;

//库存盘点调整明细查询
namespace P100.M010
{
    /// <summary>
    /// Report screen hosted as a ModuleControl; it overrides Search and Export and otherwise reacts
    /// only to its own menu and popup events.
    /// </summary>
    public class F030_040_001 : MIVETRO.PublicModule.ModuleControl
    {
        #region 控件声明
        /// <summary>
        /// Context menu attached to the grid in InitializeComponent; its three items export to CSV,
        /// export to Excel and clear the grid style.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Grid control whose main view is gv_Report_InventorySheet; Search replaces its DataSource
        /// on each successful query.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Report_InventorySheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_InventorySheet;
        /// <summary>
        /// The decimal editors are shared by several columns, so the DecimalType set in InitData
        /// applies to every column that uses them.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLockQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNewAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBBTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBMTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBSTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
        private DevExpress.XtraGrid.Columns.GridColumn colPostSeasonName;
        private DevExpress.XtraGrid.Columns.GridColumn colDecadeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeasonName;
        private DevExpress.XtraGrid.Columns.GridColumn colGenderName;
        private DevExpress.XtraGrid.Columns.GridColumn colOnLineDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricName;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_IsTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsProperty3;
        private DevExpress.XtraGrid.Columns.GridColumn colReamrk1;
        private DevExpress.XtraGrid.Columns.GridColumn colReamrk2;
        private DevExpress.XtraGrid.Columns.GridColumn colReamrk3;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        /// <summary>
        /// InitializeComponent gives this editor DT_Date, but InitData later switches it to
        /// DT_DateTime, so the post date column formats differently from the sheet date column.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        /// <summary>
        /// Popup pickers: after a pick, their ValueList is read by the keys named in FieldsList
        /// ("ID", "LocID", "OrgID").
        /// </summary>
        private P001.M010.PopupContainerEditSearchBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditSearchBase pceb_Region;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private P001.M010.PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_Org;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colNewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMany;
        private DevExpress.XtraGrid.Columns.GridColumn colLockDate;
        /// <summary>
        /// Designer container; only the context menu is created with it, and it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because InitData sets properties on the controls it
        /// creates.
        /// </summary>
        public F030_040_001()
        {
            InitializeComponent();
            InitData();
        }


        #region 初始化数据
        /// <summary>
        /// Any exception here jumps to the empty catch, so later setup steps (popups, handlers,
        /// cost columns) are skipped without a message.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Starts with an empty DataSet, so Export before any Search has no rows to export.
                ds = new DataSet();
                // Both ends of the date range default to User.DDate, so the first Search covers a
                // single day unless the user edits the range.
                deStartTime.EditValue = User.DDate; deEndTime.EditValue = User.DDate;
                #region 设置小数格式
                // These DecimalType values replace the empty strings set in InitializeComponent.
                rite_Price.DecimalType = ClientUtility.SysDecimalType.DT_Price;
                rite_Amount.DecimalType = ClientUtility.SysDecimalType.DT_Amount;
                rite_Quantity.DecimalType = ClientUtility.SysDecimalType.DT_Quantity;
                rite_DateTime.DecimalType = ClientUtility.SysDecimalType.DT_Date;
                rite_DateTime2.DecimalType = ClientUtility.SysDecimalType.DT_DateTime;
                #endregion
                #region 底总
                //底层合计
                gv_Report_InventorySheet.OptionsView.ShowFooter = true;
                // The footer formats must be set before the group summary items below are built,
                // because each item is created from the column's current SummaryType and
                // DisplayFormat.
                colLockQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Quantity);
                colDiffQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Quantity);
                colNewQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Quantity);
                colNewAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Amount);
                colDiffAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Amount);
                // 在组的摘要中定义并初始化摘要项
                gv_Report_InventorySheet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(colLockQuantity.SummaryItem.SummaryType,"LockQuantity",
                    colLockQuantity, colLockQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colDiffQuantity.SummaryItem.SummaryType,"DiffQuantity",
                    colDiffQuantity, colDiffQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colNewQuantity.SummaryItem.SummaryType,"NewQuantity",
                    colNewQuantity, colNewQuantity.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colNewAmount.SummaryItem.SummaryType,"NewAmount",
                    colNewAmount, colNewAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(colDiffAmount.SummaryItem.SummaryType,"DiffAmount",
                    colDiffAmount, colDiffAmount.SummaryItem.DisplayFormat)});
                #endregion
                // Each popup gets a display field, a three-entry FieldsList and a PopupTypeStyle;
                // the style set here overrides the Region value that InitializeComponent gives all
                // four popups.
                pceb_Org.DisplayMember = "OrgName";
                // The first Fields entry reuses DisplayMember, so the display column is also one
                // of the returned fields.
                pceb_Org.FieldsList = new Fields[3] { new Fields(pceb_Org.DisplayMember, "OrgName"), new Fields("OrgCode", "OrgCode"), new Fields("OrgID", "OrgID") };
                pceb_Org.PopupTypeStyle = PopupType.Org;

                pceb_Loc.DisplayMember = "LocName";
                pceb_Loc.FieldsList = new Fields[3] { new Fields(pceb_Loc.DisplayMember, "LocName"), new Fields("LocCode", "LocCode"), new Fields("LocID", "LocID") };
                pceb_Loc.PopupTypeStyle = PopupType.Loc;

                pceb_Region.DisplayMember = "Name";
                pceb_Region.FieldsList = new Fields[3] { new Fields(pceb_Region.DisplayMember, "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Region.PopupTypeStyle = PopupType.Region;

                pceb_Area.DisplayMember = "Name";
                pceb_Area.FieldsList = new Fields[3] { new Fields(pceb_Area.DisplayMember, "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Area.PopupTypeStyle = PopupType.Area;

                #region CodeRegion1 endregion
                // Only the organization picker has a result handler; it is what narrows the
                // location picker.
                this.pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                #endregion

                #region 导出
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                // Numbers the row indicator; the indicator is 30 pixels wide per
                // InitializeComponent.
                gv_Report_InventorySheet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                #endregion
                #region 根据权限显示成本价、成本额字段
                // Cost price and cost amount columns exist only when this permission check passes;
                // otherwise they are never created and cannot be shown.
                if (PermissionManage.Permission("100010058", false))
                {
                    // Columns built in code instead of in InitializeComponent, so they exist only
                    // inside this permission branch.
                    DevExpress.XtraGrid.Columns.GridColumn NewBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn DiffBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn BalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                    #region 成本价
                    BalPrice.Caption = "成本价";
                    BalPrice.ColumnEdit = rite_Price;
                    BalPrice.FieldName = "BalPrice";
                    BalPrice.Name = "colBalPrice";
                    BalPrice.OptionsColumn.ReadOnly = true;
                    BalPrice.Visible = true;
                    // Visible indices 29 to 31 place the cost columns between DiffAmount (28) and
                    // BrandCode (32).
                    BalPrice.VisibleIndex = 29;
                    #endregion
                    #region 实盘成本额
                    NewBalAmount.Caption = "实盘成本额";
                    NewBalAmount.ColumnEdit = rite_Amount;
                    NewBalAmount.FieldName = "NewBalAmount";
                    NewBalAmount.Name = "colNewBalAmount";
                    NewBalAmount.OptionsColumn.ReadOnly = true;
                    // Sum gives a footer total; DiffBalAmount below does the same but is not set
                    // ReadOnly.
                    NewBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    NewBalAmount.Visible = true;
                    NewBalAmount.VisibleIndex = 30;
                    #endregion
                    #region 差异成本额
                    DiffBalAmount.Caption = "差异成本额";
                    DiffBalAmount.ColumnEdit = this.rite_Amount;
                    DiffBalAmount.FieldName = "DiffBalAmount";
                    DiffBalAmount.Name = "colDiffBalAmount";
                    DiffBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    DiffBalAmount.Visible = true;
                    DiffBalAmount.VisibleIndex = 31;
                    #endregion
                    // Formats are set before the group summary items are built from them, as with
                    // the fixed columns above.
                    NewBalAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Amount);
                    DiffBalAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(SysDecimalType.DT_Amount);

                    // Group sums for the two cost amounts are keyed by field name, matching the
                    // FieldName of the added columns.
                    gv_Report_InventorySheet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(NewBalAmount.SummaryItem.SummaryType,"NewBalAmount",
                    NewBalAmount, NewBalAmount.SummaryItem.DisplayFormat),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DiffBalAmount.SummaryItem.SummaryType,"DiffBalAmount",
                    DiffBalAmount, DiffBalAmount.SummaryItem.DisplayFormat)});
                    // The columns are added to the view only after their summaries are configured.
                    this.gv_Report_InventorySheet.Columns.Add(BalPrice);
                    this.gv_Report_InventorySheet.Columns.Add(NewBalAmount);
                    this.gv_Report_InventorySheet.Columns.Add(DiffBalAmount);
                }
                #endregion
            }
            catch { }
        }
        /// <summary>
        /// Runs when the organization picker returns a result; it scopes and enables the location
        /// picker.
        /// </summary>
        void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // An empty ValueList means no organization was picked, so the location picker keeps
            // its current settings.
            if (pceb_Org.ValueList.Count == 0) return;
            // Builds a where clause on OrgID, doubling single quotes in the value; for OrgID "O1"
            // the string is " where OrgID='O1'".
            pceb_Loc.WhereString = " where OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
            // Sets the picker to query with the new WhereString and makes it editable.
            pceb_Loc.IsQuery = true;
            pceb_Loc.Properties.ReadOnly = false;
        }
        #endregion

        #region 清除表格页面样式
        /// <summary>
        /// Writes 1-based row numbers into the indicator column: handle 0 shows "1", handle 4 shows
        /// "5".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int handle = e.RowHandle;
            // Negative handles (group rows and other non-data rows) keep their default indicator
            // text.
            if (handle >= 0)
            {
                handle = handle + 1;
                e.Info.DisplayText = handle.ToString();
            }
            // Cleared for every row, so the indicator never shows its image, only the number.
            e.Info.ImageIndex = -1;
        }


        //清除表格样式
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        #endregion

        #region 导出Csv
        /// <summary>
        /// Exports what the grid view shows, using the report title as the file name.
        /// </summary>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_Report_InventorySheet, "库存盘点调整明细查询");
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// Excel export also works from the grid view, not from ds.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
           this.ExportDetailToExcel(gv_Report_InventorySheet, "库存盘点调整明细查询");
        }
        #endregion

        #region 报表查询导出出
        /// <summary>
        /// Unlike the menu exports, this passes the DataSet from the last Search to F001.Export
        /// under the key "InventorySheet".
        /// </summary>
        public override void Export()
        {
            F001.Export("InventorySheet",
          "库存盘点调整明细查询",
          ds, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// Builds one condition string from the popup and date filters and reloads the grid; any
        /// error is shown and leaves the previous results shown.
        /// </summary>
        public override void Search()
        {
            try
            {
                // Each condition added below starts with " and ", so the string is a chain of
                // extra conditions and stays empty when no filter is set.
                string strWhere = "";
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // The single parameter name "@QueryCond" pairs by position with the one value
                // added to vList.
                list.Add("@QueryCond");
                System.Collections.ArrayList vList = new System.Collections.ArrayList();
                #region MyRegion 查询条件
                // Area and region filter on ID while location filters on LocID; the organization
                // picker adds no condition here and acts only through the location picker's list.
                if (pceb_Loc.ValueList.Count != 0)
                {
                    strWhere += " and BP_JXC.LocID='" + Convert.ToString(pceb_Loc.ValueList["LocID"]).Replace("'", "''") + "'";
                }
                if (pceb_Area.ValueList.Count != 0)
                {
                    strWhere += " and FOD_Area.ID='" + Convert.ToString(pceb_Area.ValueList["ID"]).Replace("'", "''") + "'";
                }
                if (pceb_Region.ValueList.Count != 0)
                {
                    strWhere += " and FOD_Region.ID='" + Convert.ToString(pceb_Region.ValueList["ID"]).Replace("'", "''") + "'";
                }
                // Compares against the date edit's display text, not its EditValue, so the string
                // sent depends on the editor's display format; an empty edit adds no bound.
                if (deStartTime.Text != "")
                {
                    strWhere = strWhere + " and SheetDate>='" + this.deStartTime.Text.Replace("'", "''") + "'";
                }
                if (deEndTime.Text != "")
                {
                    strWhere = strWhere + " and SheetDate<='" + this.deEndTime.Text.Replace("'", "''") + "'";
                }

                #endregion
                // With only a location "L01" picked, the value is " and BP_JXC.LocID='L01'".
                vList.Add(strWhere);
                // Removes rows from the DataSet the grid is currently bound to before the
                // reference is replaced.
                ds.Clear();
                // The grid view is passed in along with the procedure name and the condition list.
                ds = F001.ReturnReportDataSet("[Report_InventorySheet]", list, vList, gv_Report_InventorySheet, null);
                // With no tables returned, the grid is not rebound.
                if (ds.Tables.Count == 0) return;
                // Binds by table name, so the result must contain a table named
                // "Report_InventorySheet".
                gc_Report_InventorySheet.DataSource = ds.Tables["Report_InventorySheet"];

            }
            catch (Exception ex)
            {
                // Any failure in building the condition or running the report is shown as its
                // message only.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 刷新
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 释放资源
        /// <summary>
        /// Disposes the designer container, then lets the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing is false when called from a finalizer, in which case managed components
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 控件设计代码
        /// <summary>
        /// Designer layout: filter panel docked at the top (76 pixels high) with the grid filling
        /// the rest; IsMany and LockDate columns are defined but not visible, and BeginInit/EndInit
        /// pairs wrap the settings so controls apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F030_040_001));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pceb_Area = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Region = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Org = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Report_InventorySheet = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_InventorySheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime2 = new P001.M080.RepositoryItemTextEditDateTime();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colNewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colNewAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostSeasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecadeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnLineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReamrk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReamrk2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReamrk3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_IsTransfer = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_SheetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_InventorySheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_InventorySheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).BeginInit();
            this.SuspendLayout();
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pceb_Area);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pceb_Region);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pceb_Org);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1235, 76);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 69;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(321, 20);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(150, 23);
            this.deEndTime.TabIndex = 67;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(74, 20);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(150, 23);
            this.deStartTime.TabIndex = 66;
            // 
            // pceb_Area
            // 
            this.pceb_Area.DataMember = "";
            this.pceb_Area.DisplayMember = "";
            this.pceb_Area.FieldsList = null;
            this.pceb_Area.FilterString = "";
            this.pceb_Area.InitDataSet = null;
            this.pceb_Area.IsQuery = false;
            this.pceb_Area.Location = new System.Drawing.Point(756, 45);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Area.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Area.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Area.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Area.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Area.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Area.Properties.PopupSizeable = false;
            this.pceb_Area.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Area.Properties.ShowPopupCloseButton = false;
            this.pceb_Area.Properties.ShowPopupShadow = false;
            this.pceb_Area.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Area.Size = new System.Drawing.Size(150, 23);
            this.pceb_Area.TabIndex = 65;
            this.pceb_Area.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Area.ValueList")));
            this.pceb_Area.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(713, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "地区：";
            // 
            // pceb_Region
            // 
            this.pceb_Region.DataMember = "";
            this.pceb_Region.DisplayMember = "";
            this.pceb_Region.FieldsList = null;
            this.pceb_Region.FilterString = "";
            this.pceb_Region.InitDataSet = null;
            this.pceb_Region.IsQuery = false;
            this.pceb_Region.Location = new System.Drawing.Point(530, 45);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Region.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Region.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Region.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Region.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Region.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Region.Properties.PopupSizeable = false;
            this.pceb_Region.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Region.Properties.ShowPopupCloseButton = false;
            this.pceb_Region.Properties.ShowPopupShadow = false;
            this.pceb_Region.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Region.Size = new System.Drawing.Size(150, 23);
            this.pceb_Region.TabIndex = 64;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(487, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "区域：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DisplayMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.IsQuery = false;
            this.pceb_Loc.Location = new System.Drawing.Point(321, 45);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Loc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Loc.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Loc.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Loc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Loc.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Loc.Properties.PopupSizeable = false;
            this.pceb_Loc.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Loc.Properties.ShowPopupCloseButton = false;
            this.pceb_Loc.Properties.ShowPopupShadow = false;
            this.pceb_Loc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Loc.Size = new System.Drawing.Size(150, 23);
            this.pceb_Loc.TabIndex = 63;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(277, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "地点：";
            // 
            // pceb_Org
            // 
            this.pceb_Org.DataMember = "";
            this.pceb_Org.DisplayMember = "";
            this.pceb_Org.FieldsList = null;
            this.pceb_Org.FilterString = "";
            this.pceb_Org.InitDataSet = null;
            this.pceb_Org.IsQuery = false;
            this.pceb_Org.Location = new System.Drawing.Point(74, 45);
            this.pceb_Org.Name = "pceb_Org";
            this.pceb_Org.PopupTypeStyle = P001.M010.PopupType.Region;
            this.pceb_Org.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Org.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Org.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Org.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Org.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Org.Properties.PopupSizeable = false;
            this.pceb_Org.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Org.Properties.ShowPopupCloseButton = false;
            this.pceb_Org.Properties.ShowPopupShadow = false;
            this.pceb_Org.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Org.Size = new System.Drawing.Size(150, 23);
            this.pceb_Org.TabIndex = 62;
            this.pceb_Org.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Org.ValueList")));
            this.pceb_Org.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(31, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Text = "组织：";
            // 
            // gc_Report_InventorySheet
            // 
            this.gc_Report_InventorySheet.ContextMenuStrip = this.cms;
            this.gc_Report_InventorySheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Report_InventorySheet.EmbeddedNavigator.Name = "";
            this.gc_Report_InventorySheet.Location = new System.Drawing.Point(0, 76);
            this.gc_Report_InventorySheet.MainView = this.gv_Report_InventorySheet;
            this.gc_Report_InventorySheet.Name = "gc_Report_InventorySheet";
            this.gc_Report_InventorySheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime,
            this.ricb_IsTransfer,
            this.ricb_StatusID,
            this.ricb_SheetType,
            this.rite_DateTime2});
            this.gc_Report_InventorySheet.Size = new System.Drawing.Size(1235, 554);
            this.gc_Report_InventorySheet.TabIndex = 10;
            this.gc_Report_InventorySheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_InventorySheet});
            // 
            // gv_Report_InventorySheet
            // 
            this.gv_Report_InventorySheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_InventorySheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_InventorySheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colAreaCode,
            this.colAreaName,
            this.colRegionCode,
            this.colRegionName,
            this.colLocCode,
            this.colLocName,
            this.colSheetType,
            this.colSheetCode,
            this.colSheetDate,
            this.colAccDate,
            this.colRemark,
            this.colMakerName,
            this.colAuditorName,
            this.colStatusID,
            this.colGCodeCode,
            this.colStoCode,
            this.colStoName,
            this.colGoodsCode,
            this.colGoodsName,
            this.colSizeCode,
            this.colShowOrder,
            this.colLockQuantity,
            this.colNewQuantity,
            this.colDiffQuantity,
            this.colPrice,
            this.colNewAmount,
            this.colDiffAmount,
            this.colIsMany,
            this.colLockDate,
            this.colBrandCode,
            this.colBrandName,
            this.colDivisionCode,
            this.colDivisionName,
            this.colBBTypeCode,
            this.colBBTypeName,
            this.colBMTypeCode,
            this.colBMTypeName,
            this.colBSTypeCode,
            this.colBSTypeName,
            this.colSeriesCode,
            this.colSeriesName,
            this.colPostSeasonName,
            this.colDecadeName,
            this.colSeasonName,
            this.colGenderName,
            this.colOnLineDate,
            this.colUnit,
            this.colFabricCode,
            this.colFabricName,
            this.colGoodsProperty1,
            this.colGoodsProperty2,
            this.colGoodsProperty3,
            this.colReamrk1,
            this.colReamrk2,
            this.colReamrk3});
            this.gv_Report_InventorySheet.GridControl = this.gc_Report_InventorySheet;
            this.gv_Report_InventorySheet.IndicatorWidth = 30;
            this.gv_Report_InventorySheet.Name = "gv_Report_InventorySheet";
            this.gv_Report_InventorySheet.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_InventorySheet.OptionsView.ShowGroupPanel = false;
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织编号";
            this.colOrgCode.FieldName = "OrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.OptionsColumn.ReadOnly = true;
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            // 
            // colOrgName
            // 
            this.colOrgName.Caption = "组织名称";
            this.colOrgName.FieldName = "OrgName";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.OptionsColumn.ReadOnly = true;
            this.colOrgName.Visible = true;
            this.colOrgName.VisibleIndex = 1;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "区域编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 2;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "区域名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 3;
            // 
            // colRegionCode
            // 
            this.colRegionCode.Caption = "地区编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 4;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "地区名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 5;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 6;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 8;
            // 
            // colSheetType
            // 
            this.colSheetType.Caption = "单据类型";
            this.colSheetType.FieldName = "SheetTypeID";
            this.colSheetType.Name = "colSheetType";
            this.colSheetType.OptionsColumn.ReadOnly = true;
            this.colSheetType.Visible = true;
            this.colSheetType.VisibleIndex = 7;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 9;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.ColumnEdit = this.rite_DateTime;
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 10;
            // 
            // rite_DateTime
            // 
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = ClientUtility.SysDecimalType.DT_Date;
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "过账日期";
            this.colAccDate.ColumnEdit = this.rite_DateTime2;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 11;
            // 
            // rite_DateTime2
            // 
            this.rite_DateTime2.AutoHeight = false;
            this.rite_DateTime2.DecimalType = ClientUtility.SysDecimalType.DT_Date;
            this.rite_DateTime2.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime2.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime2.Name = "rite_DateTime2";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 13;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 14;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "单据状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 15;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 16;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编号";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 17;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 18;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 19;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 20;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 21;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "尺码排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 22;
            // 
            // colLockQuantity
            // 
            this.colLockQuantity.Caption = "锁定数量";
            this.colLockQuantity.ColumnEdit = this.rite_Quantity;
            this.colLockQuantity.FieldName = "LockQuantity";
            this.colLockQuantity.Name = "colLockQuantity";
            this.colLockQuantity.OptionsColumn.ReadOnly = true;
            this.colLockQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLockQuantity.Visible = true;
            this.colLockQuantity.VisibleIndex = 23;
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
            // colNewQuantity
            // 
            this.colNewQuantity.Caption = "实盘数量";
            this.colNewQuantity.ColumnEdit = this.rite_Quantity;
            this.colNewQuantity.FieldName = "NewQuantity";
            this.colNewQuantity.Name = "colNewQuantity";
            this.colNewQuantity.OptionsColumn.ReadOnly = true;
            this.colNewQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNewQuantity.Visible = true;
            this.colNewQuantity.VisibleIndex = 24;
            // 
            // colDiffQuantity
            // 
            this.colDiffQuantity.Caption = "差异数量";
            this.colDiffQuantity.ColumnEdit = this.rite_Quantity;
            this.colDiffQuantity.FieldName = "DiffQuantity";
            this.colDiffQuantity.Name = "colDiffQuantity";
            this.colDiffQuantity.OptionsColumn.ReadOnly = true;
            this.colDiffQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffQuantity.Visible = true;
            this.colDiffQuantity.VisibleIndex = 25;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 26;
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
            // colNewAmount
            // 
            this.colNewAmount.Caption = "实盘零售额";
            this.colNewAmount.ColumnEdit = this.rite_Amount;
            this.colNewAmount.FieldName = "NewAmount";
            this.colNewAmount.Name = "colNewAmount";
            this.colNewAmount.OptionsColumn.ReadOnly = true;
            this.colNewAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNewAmount.Visible = true;
            this.colNewAmount.VisibleIndex = 27;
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
            // colDiffAmount
            // 
            this.colDiffAmount.Caption = "差异零售额";
            this.colDiffAmount.ColumnEdit = this.rite_Amount;
            this.colDiffAmount.FieldName = "DiffAmount";
            this.colDiffAmount.Name = "colDiffAmount";
            this.colDiffAmount.OptionsColumn.ReadOnly = true;
            this.colDiffAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffAmount.Visible = true;
            this.colDiffAmount.VisibleIndex = 28;
            // 
            // colIsMany
            // 
            this.colIsMany.Caption = "是否多仓";
            this.colIsMany.FieldName = "IsMany";
            this.colIsMany.Name = "colIsMany";
            this.colIsMany.OptionsColumn.ReadOnly = true;
            // 
            // colLockDate
            // 
            this.colLockDate.Caption = "锁定日期";
            this.colLockDate.FieldName = "LockDate";
            this.colLockDate.Name = "colLockDate";
            this.colLockDate.OptionsColumn.ReadOnly = true;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 32;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 33;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 34;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 35;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类编号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 36;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名称";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 37;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类编号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 38;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名称";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 39;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类编号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 40;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名称";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 41;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 42;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 43;
            // 
            // colPostSeasonName
            // 
            this.colPostSeasonName.Caption = "发布季";
            this.colPostSeasonName.FieldName = "PostSeasonName";
            this.colPostSeasonName.Name = "colPostSeasonName";
            this.colPostSeasonName.OptionsColumn.ReadOnly = true;
            this.colPostSeasonName.Visible = true;
            this.colPostSeasonName.VisibleIndex = 44;
            // 
            // colDecadeName
            // 
            this.colDecadeName.Caption = "年代";
            this.colDecadeName.FieldName = "DecadeName";
            this.colDecadeName.Name = "colDecadeName";
            this.colDecadeName.OptionsColumn.ReadOnly = true;
            this.colDecadeName.Visible = true;
            this.colDecadeName.VisibleIndex = 45;
            // 
            // colSeasonName
            // 
            this.colSeasonName.Caption = "季节";
            this.colSeasonName.FieldName = "SeasonName";
            this.colSeasonName.Name = "colSeasonName";
            this.colSeasonName.OptionsColumn.ReadOnly = true;
            this.colSeasonName.Visible = true;
            this.colSeasonName.VisibleIndex = 46;
            // 
            // colGenderName
            // 
            this.colGenderName.Caption = "性别";
            this.colGenderName.FieldName = "GenderName";
            this.colGenderName.Name = "colGenderName";
            this.colGenderName.OptionsColumn.ReadOnly = true;
            this.colGenderName.Visible = true;
            this.colGenderName.VisibleIndex = 47;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 45;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 49;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.OptionsColumn.ReadOnly = true;
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 50;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.OptionsColumn.ReadOnly = true;
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 51;
            // 
            // colGoodsProperty1
            // 
            this.colGoodsProperty1.Caption = "属性1";
            this.colGoodsProperty1.FieldName = "GoodsProperty1";
            this.colGoodsProperty1.Name = "colGoodsProperty1";
            this.colGoodsProperty1.OptionsColumn.ReadOnly = true;
            this.colGoodsProperty1.Visible = true;
            this.colGoodsProperty1.VisibleIndex = 52;
            // 
            // colGoodsProperty2
            // 
            this.colGoodsProperty2.Caption = "属性2";
            this.colGoodsProperty2.FieldName = "GoodsProperty2";
            this.colGoodsProperty2.Name = "colGoodsProperty2";
            this.colGoodsProperty2.Visible = true;
            this.colGoodsProperty2.VisibleIndex = 53;
            // 
            // colGoodsProperty3
            // 
            this.colGoodsProperty3.Caption = "属性3";
            this.colGoodsProperty3.FieldName = "GoodsProperty3";
            this.colGoodsProperty3.Name = "colGoodsProperty3";
            this.colGoodsProperty3.OptionsColumn.ReadOnly = true;
            this.colGoodsProperty3.Visible = true;
            this.colGoodsProperty3.VisibleIndex = 54;
            // 
            // colReamrk1
            // 
            this.colReamrk1.Caption = "备注1";
            this.colReamrk1.FieldName = "Remark1";
            this.colReamrk1.Name = "colReamrk1";
            this.colReamrk1.OptionsColumn.ReadOnly = true;
            this.colReamrk1.Visible = true;
            this.colReamrk1.VisibleIndex = 55;
            // 
            // colReamrk2
            // 
            this.colReamrk2.Caption = "备注2";
            this.colReamrk2.FieldName = "Remark2";
            this.colReamrk2.Name = "colReamrk2";
            this.colReamrk2.OptionsColumn.ReadOnly = true;
            this.colReamrk2.Visible = true;
            this.colReamrk2.VisibleIndex = 56;
            // 
            // colReamrk3
            // 
            this.colReamrk3.Caption = "备注3";
            this.colReamrk3.FieldName = "Remark3";
            this.colReamrk3.Name = "colReamrk3";
            this.colReamrk3.OptionsColumn.ReadOnly = true;
            this.colReamrk3.Visible = true;
            this.colReamrk3.VisibleIndex = 57;
            // 
            // ricb_IsTransfer
            // 
            this.ricb_IsTransfer.AutoHeight = false;
            this.ricb_IsTransfer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_IsTransfer.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "true", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "false", -1)});
            this.ricb_IsTransfer.Name = "ricb_IsTransfer";
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过账", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", "3", -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // ricb_SheetType
            // 
            this.ricb_SheetType.AutoHeight = false;
            this.ricb_SheetType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_SheetType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库请求", "25030", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库发出", "25040", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("移库接收", "25050", -1)});
            this.ricb_SheetType.Name = "ricb_SheetType";
            // 
            // F030_040_001
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Report_InventorySheet);
            this.Controls.Add(this.panelControl1);
            this.Name = "F030_040_001";
            this.Size = new System.Drawing.Size(1235, 630);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_InventorySheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_InventorySheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
