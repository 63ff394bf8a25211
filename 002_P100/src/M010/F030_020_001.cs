/*
 * Provides a report screen that loads sheet detail rows from the Report_BuySheet stored procedure
 * into a grid, filtered by date range, organisation, location, area, region and sheet type. The
 * constructor builds the controls, and InitData then sets editor formats, footer and group sums,
 * the four pick-list popups and the event handlers. When a permission check passes, InitData also
 * adds two cost columns. Choosing an organisation narrows the location popup through its
 * WhereString. Search turns the filters into a condition string, runs the procedure through F001
 * and binds the returned table; the dataset ds holds that result and is what Export hands to F001.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ClientUtility;
using P001.M010;

namespace P100.M010
{
    /// <summary>
    /// Module control that relies on its base class for the ds dataset and for ExportToSvc,
    /// ExportDetailToExcel and ClearStyle, which it calls but does not declare.
    /// </summary>
    public class F030_020_001 : MIVETRO.PublicModule.ModuleControl
    {
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_MoveSheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_BuySheet;
        /// <summary>
        /// Numeric editors shared by several columns. rite_Price also formats Discount, DiscPrice
        /// and the optional cost price, and rite_Amount also formats DiscAmount and the optional
        /// cost amount, so changing one editor changes all of those columns.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDecimal rite_Price;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Quantity;
        /// <summary>
        /// Date editor used by SheetDate, PeriodDate and OnLineDate.
        /// </summary>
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
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colYourRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMyRef;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmount;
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
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthName;
        private DevExpress.XtraGrid.Columns.GridColumn colSAPSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticsStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmRemark;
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
        /// Used only by the AccDate column, which lets InitData give that column its own type code.
        /// </summary>
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        /// <summary>
        /// Search popups; each keeps the picked row in ValueList, read later by the key names
        /// listed in its FieldsList, and an empty ValueList means that filter is skipped.
        /// </summary>
        private P001.M010.PopupContainerEditSearchBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditSearchBase pceb_Region;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private P001.M010.PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_Org;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;
        /// <summary>
        /// Container that owns the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public F030_020_001()
        {
            // Must run before InitData, which reads and changes the controls created here.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Completes the setup left after InitializeComponent. All steps share one try with an
        /// empty catch, so an exception silently stops whatever steps follow it.
        /// </summary>
        void InitData()
        {
            try
            {
                this.ds = new DataSet();
                // Both dates start at the user's DDate, so the first search spans a single date at
                // both ends.
                this.deStartTime.EditValue = ClientSys.User.DDate;
                this.deEndTime.EditValue = ClientSys.User.DDate;
                // The format codes used here match the ones passed to GetSumFormat below (1001 for
                // quantity, 1003 for amounts), so cells and totals are formatted alike; they
                // replace the empty DecimalType values set in InitializeComponent.
                this.rite_Price.DecimalType = "1002";
                this.rite_Amount.DecimalType = "1003";
                this.rite_Quantity.DecimalType = "1001";
                this.rite_DateTime.DecimalType = "d";
                // Gives AccDate a type code different from the other date columns, replacing the
                // "d" it was built with.
                this.rite_DateTime2.DecimalType = "dt";
                gv_Report_BuySheet.OptionsView.ShowFooter = true;
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // A null from GetSumFormat falls back to an empty format string.
                colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                // Group rows repeat the footer sums by reusing each column's summary type and
                // format, so this has to come after those are set.
                this.gv_Report_BuySheet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, "Quantity", this.colQuantity, colQuantity.SummaryItem.DisplayFormat),
            new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", this.colAmount, colAmount.SummaryItem.DisplayFormat),
            new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscAmount.SummaryItem.SummaryType, "DiscAmount", this.colDiscAmount, colDiscAmount.SummaryItem.DisplayFormat)});

                // DisplayMember is the field shown in the box; FieldsList names the fields kept in
                // ValueList, which Search and the organisation handler read as OrgID, LocID and
                // ID.
                this.pceb_Org.DisplayMember = "OrgName";
                this.pceb_Org.FieldsList = new Fields[] {
                new Fields("OrgName","OrgName"),
                new Fields("OrgCode","OrgCode"),
                new Fields("OrgID","OrgID")                
                };
                // InitializeComponent gives every popup PopupType.Region; these assignments set
                // the type each popup actually uses.
                this.pceb_Org.PopupTypeStyle = PopupType.TreeList;                
                this.pceb_Loc.DisplayMember = "LocName";
                this.pceb_Loc.FieldsList = new Fields[] {
                new Fields("LocName","LocName"),
                new Fields("LocCode","LocCode"),
                new Fields("LocID","LocID")                
                };
                this.pceb_Loc.PopupTypeStyle = PopupType.Grid;
                this.pceb_Region.DisplayMember = "Name";
                this.pceb_Region.FieldsList = new Fields[] {
                new Fields("Name","Name"),
                new Fields("Code","Code"),
                new Fields("ID","ID")                
                };
                this.pceb_Region.PopupTypeStyle = PopupType.Region;
                this.pceb_Area.DisplayMember = "Name";
                this.pceb_Area.FieldsList = new Fields[] {
                new Fields("Name","Name"),
                new Fields("Code","Code"),
                new Fields("ID","ID")                
                };
                this.pceb_Area.PopupTypeStyle = PopupType.Area;
                // Picking an organisation filters and unlocks the location popup.
                this.pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new EventHandler(导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                this.gv_Report_BuySheet.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

                // Only users passing this check get the cost price and cost amount columns, which
                // is why they are built here in code.
                if (PermissionManage.Permission("100010051", false))
                {
                    DevExpress.XtraGrid.Columns.GridColumn colBalCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn colBalCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
                    colBalCostPrice.Caption = "成本单价";
                    colBalCostPrice.ColumnEdit = rite_Price;
                    colBalCostPrice.FieldName = "BalCostPrice";
                    colBalCostPrice.Name = "colBalCostPrice";
                    colBalCostPrice.OptionsColumn.ReadOnly = true;
                    colBalCostPrice.Visible = true;
                    // VisibleIndex 42 and 43 fill the gap between DiscAmount (41) and BrandCode
                    // (44), so the cost columns sit right after the net amount.
                    colBalCostPrice.VisibleIndex = 42;
                    colBalCostAmount.Caption = "成本额";
                    colBalCostAmount.ColumnEdit = rite_Amount;
                    colBalCostAmount.FieldName = "BalCostAmount";
                    colBalCostAmount.Name = "colBalCostAmount";
                    colBalCostAmount.OptionsColumn.ReadOnly = true;
                    colBalCostAmount.Visible = true;
                    colBalCostAmount.VisibleIndex = 43;

                    colBalCostAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                    colBalCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    // The cost amount gets its own group sum, built from the summary type and
                    // format set just above.
                    this.gv_Report_BuySheet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridGroupSummaryItem(colBalCostAmount.SummaryItem.SummaryType, "BalCostAmount", colBalCostAmount, colBalCostAmount.SummaryItem.DisplayFormat)});

                    this.gv_Report_BuySheet.Columns.Add(colBalCostPrice);
                    this.gv_Report_BuySheet.Columns.Add(colBalCostAmount);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the organisation popup returns a value. With nothing picked it leaves the
        /// location popup unchanged; otherwise it limits the location query to that OrgID and makes
        /// the box editable.
        /// </summary>
        void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (this.pceb_Org.ValueList.Count == 0) return;
            // Single quotes are doubled so the value stays inside the SQL literal: an OrgID of A'B
            // becomes where OrgID='A''B'.
            this.pceb_Loc.WhereString = " where OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
            this.pceb_Loc.IsQuery = true;
            this.pceb_Loc.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator; IndicatorWidth is set to 30 to leave room
        /// for the digits.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Group and other special rows have negative handles and keep their default text.
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Applies to every row, so the indicator glyph is hidden even on rows that get no
            // number.
            e.Info.ImageIndex = -1;
        }

        void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu exports work on the grid view under the same title, while Export below
            // passes the dataset ds instead of the view.
            ExportToSvc(gv_Report_BuySheet, "采购收退货明细查询");
        }

        void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Report_BuySheet, "采购收退货明细查询");
        }

        /// <summary>
        /// Hands the last search result in ds to F001 under the BuySheet key and the report title.
        /// </summary>
        public override void Export()
        {
            F001.Export("BuySheet", "采购收退货明细查询", this.ds, null);
        }

        /// <summary>
        /// Runs the report. Any exception is shown as a message box with its text and is not
        /// rethrown.
        /// </summary>
        public override void Search()
        {
            try
            {
                // Each filter adds its own " and ..." clause, so an empty string means no extra
                // conditions. The stored procedure has to accept the text as a continuation of its
                // own WHERE clause. The organisation also narrows which locations can be picked.
                string queryCond = "";
                // Names and values are parallel lists matched by position, so the values must be
                // added to paramValue in this same order, condition first and sheet type second.
                ArrayList paramName = new ArrayList();
                paramName.Add("@QueryCond");
                paramName.Add("@SheetTypeID");

                ArrayList paramValue = new ArrayList();
                if (pceb_Org.ValueList.Count != 0)
                {
                    queryCond = queryCond + " and FOT_Organization.OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
                }
                if (pceb_Loc.ValueList.Count != 0)
                {
                    queryCond = queryCond + " and SheetLocID='" + Convert.ToString(pceb_Loc.ValueList["LocID"]).Replace("'", "''") + "'";
                }
                if (pceb_Area.ValueList.Count != 0)
                {
                    queryCond = queryCond + " and FOD_Area.ID='" + Convert.ToString(pceb_Area.ValueList["ID"]).Replace("'", "''") + "'";
                }
                if (pceb_Region.ValueList.Count != 0)
                {
                    queryCond = queryCond + " and FOD_Region.ID='" + Convert.ToString(pceb_Region.ValueList["ID"]).Replace("'", "''") + "'";
                }
                // The dates are the editors' display text, compared inclusively at both ends; with
                // both left at the default date X, the condition ends with " and SheetDate>='X'
                // and SheetDate<='X'".
                if (this.deStartTime.Text != "")
                {
                    queryCond = queryCond + " and SheetDate>='" + this.deStartTime.Text.Replace("'", "''") + "'";
                }
                if (this.deEndTime.Text != "")
                {
                    queryCond = queryCond + " and SheetDate<='" + this.deEndTime.Text.Replace("'", "''") + "'";
                }
                paramValue.Add(queryCond);
                // Sent as text: the first item's -1 becomes "-1", and the other items send their
                // string values.
                paramValue.Add(icbe_SheetType.EditValue.ToString());
                // Clearing the old set empties the table the grid is still bound to, so if the new
                // call returns no tables, the return below leaves an empty grid rather than stale
                // rows.
                ds.Clear();
                ds = F001.ReturnReportDataSet("[Report_BuySheet]", paramName, paramValue, this.gv_Report_BuySheet, null);
                if (ds.Tables.Count == 0) return;
                // Binding is by table name; if the returned set has no table named
                // Report_BuySheet, the grid gets a null data source.
                this.gc_MoveSheet.DataSource = ds.Tables["Report_BuySheet"];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the container, and with it the context menu, before the base control is
        /// disposed.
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
        /// Builds a filter panel docked at the top and the grid filling the rest, with the context
        /// menu attached to the grid. InitData replaces several values set here, including each
        /// popup's PopupTypeStyle, DisplayMember and FieldsList and the editors' DecimalType.
        /// Column VisibleIndex values skip 42 and 43, which the optional cost columns take.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F030_020_001));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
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
            this.gc_MoveSheet = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_BuySheet = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colPeriodDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime2 = new P001.M080.RepositoryItemTextEditDateTime();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYourRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMyRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscAmount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAPSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_BuySheet)).BeginInit();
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
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.icbe_SheetType);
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
            this.panelControl1.Size = new System.Drawing.Size(653, 76);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(507, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 75;
            this.labelControl7.Text = "单据类型：";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(575, 21);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("订单", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购入库单", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("申请单", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退货单", "2", -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(155, 23);
            this.icbe_SheetType.TabIndex = 74;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 69;
            this.labelControl5.Text = "结束日期：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 24);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(321, 21);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(150, 23);
            this.deEndTime.TabIndex = 67;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(74, 21);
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
            this.pceb_Area.Location = new System.Drawing.Point(801, 45);
            this.pceb_Area.Name = "pceb_Area";
            this.pceb_Area.PopupTypeStyle = PopupType.Region;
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
            this.labelControl4.Location = new System.Drawing.Point(758, 48);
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
            this.pceb_Region.Location = new System.Drawing.Point(575, 45);
            this.pceb_Region.Name = "pceb_Region";
            this.pceb_Region.PopupTypeStyle = PopupType.Region;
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
            this.pceb_Region.Size = new System.Drawing.Size(155, 23);
            this.pceb_Region.TabIndex = 64;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(532, 48);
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
            this.pceb_Loc.PopupTypeStyle = PopupType.Region;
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
            this.pceb_Org.PopupTypeStyle = PopupType.Region;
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
            // gc_MoveSheet
            // 
            this.gc_MoveSheet.ContextMenuStrip = this.cms;
            this.gc_MoveSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_MoveSheet.EmbeddedNavigator.Name = "";
            this.gc_MoveSheet.Location = new System.Drawing.Point(0, 76);
            this.gc_MoveSheet.MainView = this.gv_Report_BuySheet;
            this.gc_MoveSheet.Name = "gc_MoveSheet";
            this.gc_MoveSheet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime,
            this.ricb_IsTransfer,
            this.ricb_StatusID,
            this.ricb_SheetType,
            this.rite_DateTime2});
            this.gc_MoveSheet.Size = new System.Drawing.Size(653, 322);
            this.gc_MoveSheet.TabIndex = 10;
            this.gc_MoveSheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_BuySheet});
            // 
            // gv_Report_BuySheet
            // 
            this.gv_Report_BuySheet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_BuySheet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_BuySheet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colPeriodDate,
            this.colAccDate,
            this.colAddress,
            this.colYourRef,
            this.colMyRef,
            this.colRemark,
            this.colSheetPropertyName,
            this.colMakerName,
            this.colAuditorName,
            this.colStatusID,
            this.colGCodeCode,
            this.colGoodsCode,
            this.colGoodsName,
            this.colSizeCode,
            this.colShowOrder,
            this.colQuantity,
            this.colPrice,
            this.colAmount,
            this.colDiscount,
            this.colDiscPrice,
            this.colDiscAmount,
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
            this.colRelName,
            this.colRelCode,
            this.colContactPerson,
            this.colSaleTypeName,
            this.colMonthName,
            this.colSAPSheetCode,
            this.colLogisticsStatusID,
            this.colConfirmRemark,
            this.colStoName,
            this.colStoCode,
            this.colGoodsProperty1,
            this.colGoodsProperty2,
            this.colGoodsProperty3,
            this.colReamrk1,
            this.colReamrk2,
            this.colReamrk3});
            this.gv_Report_BuySheet.GridControl = this.gc_MoveSheet;
            this.gv_Report_BuySheet.IndicatorWidth = 30;
            this.gv_Report_BuySheet.Name = "gv_Report_BuySheet";
            this.gv_Report_BuySheet.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_BuySheet.OptionsView.ShowGroupPanel = false;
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
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
            // 
            // colPeriodDate
            // 
            this.colPeriodDate.Caption = "有效日期";
            this.colPeriodDate.ColumnEdit = this.rite_DateTime;
            this.colPeriodDate.FieldName = "PeriodDate";
            this.colPeriodDate.Name = "colPeriodDate";
            this.colPeriodDate.OptionsColumn.ReadOnly = true;
            this.colPeriodDate.Visible = true;
            this.colPeriodDate.VisibleIndex = 11;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "过账时间";
            this.colAccDate.ColumnEdit = this.rite_DateTime2;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 12;
            // 
            // rite_DateTime2
            // 
            this.rite_DateTime2.AutoHeight = false;
            this.rite_DateTime2.DecimalType = "d";
            this.rite_DateTime2.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime2.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime2.Name = "rite_DateTime2";
            // 
            // colAddress
            // 
            this.colAddress.Caption = "供应商地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 16;
            // 
            // colYourRef
            // 
            this.colYourRef.Caption = "你方参考";
            this.colYourRef.FieldName = "YourRef";
            this.colYourRef.Name = "colYourRef";
            this.colYourRef.OptionsColumn.ReadOnly = true;
            this.colYourRef.Visible = true;
            this.colYourRef.VisibleIndex = 24;
            // 
            // colMyRef
            // 
            this.colMyRef.Caption = "我方参考";
            this.colMyRef.FieldName = "MyRef";
            this.colMyRef.Name = "colMyRef";
            this.colMyRef.OptionsColumn.ReadOnly = true;
            this.colMyRef.Visible = true;
            this.colMyRef.VisibleIndex = 25;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 26;
            // 
            // colSheetPropertyName
            // 
            this.colSheetPropertyName.Caption = "单据性质";
            this.colSheetPropertyName.FieldName = "SheetPropertyName";
            this.colSheetPropertyName.Name = "colSheetPropertyName";
            this.colSheetPropertyName.OptionsColumn.ReadOnly = true;
            this.colSheetPropertyName.Visible = true;
            this.colSheetPropertyName.VisibleIndex = 27;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 28;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 29;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "单据状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 30;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 31;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 32;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "款名";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 33;
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "SizeCode";
            this.colSizeCode.Name = "colSizeCode";
            this.colSizeCode.OptionsColumn.ReadOnly = true;
            this.colSizeCode.Visible = true;
            this.colSizeCode.VisibleIndex = 34;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "尺码排序";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 35;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 36;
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
            this.colPrice.VisibleIndex = 37;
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
            this.colAmount.Caption = "零售额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 38;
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
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_Price;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 39;
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 40;
            // 
            // colDiscAmount
            // 
            this.colDiscAmount.Caption = "净价额";
            this.colDiscAmount.ColumnEdit = this.rite_Amount;
            this.colDiscAmount.FieldName = "DiscAmount";
            this.colDiscAmount.Name = "colDiscAmount";
            this.colDiscAmount.OptionsColumn.ReadOnly = true;
            this.colDiscAmount.Visible = true;
            this.colDiscAmount.VisibleIndex = 41;
            // 
            // colBrandCode
            // 
            this.colBrandCode.Caption = "品牌号";
            this.colBrandCode.FieldName = "BrandCode";
            this.colBrandCode.Name = "colBrandCode";
            this.colBrandCode.OptionsColumn.ReadOnly = true;
            this.colBrandCode.Visible = true;
            this.colBrandCode.VisibleIndex = 44;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌名";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 45;
            // 
            // colDivisionCode
            // 
            this.colDivisionCode.Caption = "事业部号";
            this.colDivisionCode.FieldName = "DivisionCode";
            this.colDivisionCode.Name = "colDivisionCode";
            this.colDivisionCode.OptionsColumn.ReadOnly = true;
            this.colDivisionCode.Visible = true;
            this.colDivisionCode.VisibleIndex = 46;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "事业部名";
            this.colDivisionName.FieldName = "DivisionName";
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.OptionsColumn.ReadOnly = true;
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 47;
            // 
            // colBBTypeCode
            // 
            this.colBBTypeCode.Caption = "大类编号";
            this.colBBTypeCode.FieldName = "BBTypeCode";
            this.colBBTypeCode.Name = "colBBTypeCode";
            this.colBBTypeCode.OptionsColumn.ReadOnly = true;
            this.colBBTypeCode.Visible = true;
            this.colBBTypeCode.VisibleIndex = 48;
            // 
            // colBBTypeName
            // 
            this.colBBTypeName.Caption = "大类名称";
            this.colBBTypeName.FieldName = "BBTypeName";
            this.colBBTypeName.Name = "colBBTypeName";
            this.colBBTypeName.OptionsColumn.ReadOnly = true;
            this.colBBTypeName.Visible = true;
            this.colBBTypeName.VisibleIndex = 49;
            // 
            // colBMTypeCode
            // 
            this.colBMTypeCode.Caption = "中类编号";
            this.colBMTypeCode.FieldName = "BMTypeCode";
            this.colBMTypeCode.Name = "colBMTypeCode";
            this.colBMTypeCode.OptionsColumn.ReadOnly = true;
            this.colBMTypeCode.Visible = true;
            this.colBMTypeCode.VisibleIndex = 50;
            // 
            // colBMTypeName
            // 
            this.colBMTypeName.Caption = "中类名称";
            this.colBMTypeName.FieldName = "BMTypeName";
            this.colBMTypeName.Name = "colBMTypeName";
            this.colBMTypeName.OptionsColumn.ReadOnly = true;
            this.colBMTypeName.Visible = true;
            this.colBMTypeName.VisibleIndex = 51;
            // 
            // colBSTypeCode
            // 
            this.colBSTypeCode.Caption = "小类编号";
            this.colBSTypeCode.FieldName = "BSTypeCode";
            this.colBSTypeCode.Name = "colBSTypeCode";
            this.colBSTypeCode.OptionsColumn.ReadOnly = true;
            this.colBSTypeCode.Visible = true;
            this.colBSTypeCode.VisibleIndex = 52;
            // 
            // colBSTypeName
            // 
            this.colBSTypeName.Caption = "小类名称";
            this.colBSTypeName.FieldName = "BSTypeName";
            this.colBSTypeName.Name = "colBSTypeName";
            this.colBSTypeName.OptionsColumn.ReadOnly = true;
            this.colBSTypeName.Visible = true;
            this.colBSTypeName.VisibleIndex = 53;
            // 
            // colSeriesCode
            // 
            this.colSeriesCode.Caption = "系列号";
            this.colSeriesCode.FieldName = "SeriesCode";
            this.colSeriesCode.Name = "colSeriesCode";
            this.colSeriesCode.OptionsColumn.ReadOnly = true;
            this.colSeriesCode.Visible = true;
            this.colSeriesCode.VisibleIndex = 54;
            // 
            // colSeriesName
            // 
            this.colSeriesName.Caption = "系列名";
            this.colSeriesName.FieldName = "SeriesName";
            this.colSeriesName.Name = "colSeriesName";
            this.colSeriesName.OptionsColumn.ReadOnly = true;
            this.colSeriesName.Visible = true;
            this.colSeriesName.VisibleIndex = 55;
            // 
            // colPostSeasonName
            // 
            this.colPostSeasonName.Caption = "发布季";
            this.colPostSeasonName.FieldName = "PostSeasonName";
            this.colPostSeasonName.Name = "colPostSeasonName";
            this.colPostSeasonName.OptionsColumn.ReadOnly = true;
            this.colPostSeasonName.Visible = true;
            this.colPostSeasonName.VisibleIndex = 56;
            // 
            // colDecadeName
            // 
            this.colDecadeName.Caption = "年代";
            this.colDecadeName.FieldName = "DecadeName";
            this.colDecadeName.Name = "colDecadeName";
            this.colDecadeName.OptionsColumn.ReadOnly = true;
            this.colDecadeName.Visible = true;
            this.colDecadeName.VisibleIndex = 57;
            // 
            // colSeasonName
            // 
            this.colSeasonName.Caption = "季节";
            this.colSeasonName.FieldName = "SeasonName";
            this.colSeasonName.Name = "colSeasonName";
            this.colSeasonName.OptionsColumn.ReadOnly = true;
            this.colSeasonName.Visible = true;
            this.colSeasonName.VisibleIndex = 58;
            // 
            // colGenderName
            // 
            this.colGenderName.Caption = "性别";
            this.colGenderName.FieldName = "GenderName";
            this.colGenderName.Name = "colGenderName";
            this.colGenderName.OptionsColumn.ReadOnly = true;
            this.colGenderName.Visible = true;
            this.colGenderName.VisibleIndex = 59;
            // 
            // colOnLineDate
            // 
            this.colOnLineDate.Caption = "上市日期";
            this.colOnLineDate.ColumnEdit = this.rite_DateTime;
            this.colOnLineDate.FieldName = "OnLineDate";
            this.colOnLineDate.Name = "colOnLineDate";
            this.colOnLineDate.OptionsColumn.ReadOnly = true;
            this.colOnLineDate.Visible = true;
            this.colOnLineDate.VisibleIndex = 58;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 61;
            // 
            // colFabricCode
            // 
            this.colFabricCode.Caption = "面料号";
            this.colFabricCode.FieldName = "FabricCode";
            this.colFabricCode.Name = "colFabricCode";
            this.colFabricCode.OptionsColumn.ReadOnly = true;
            this.colFabricCode.Visible = true;
            this.colFabricCode.VisibleIndex = 62;
            // 
            // colFabricName
            // 
            this.colFabricName.Caption = "面料名";
            this.colFabricName.FieldName = "FabricName";
            this.colFabricName.Name = "colFabricName";
            this.colFabricName.OptionsColumn.ReadOnly = true;
            this.colFabricName.Visible = true;
            this.colFabricName.VisibleIndex = 63;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 13;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "供应商编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 14;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "供应商联系人";
            this.colContactPerson.FieldName = "ContactPerson";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.OptionsColumn.ReadOnly = true;
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 15;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "销售类型名称";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            this.colSaleTypeName.Visible = true;
            this.colSaleTypeName.VisibleIndex = 17;
            // 
            // colMonthName
            // 
            this.colMonthName.Caption = "合同月";
            this.colMonthName.FieldName = "MonthName";
            this.colMonthName.Name = "colMonthName";
            this.colMonthName.OptionsColumn.ReadOnly = true;
            this.colMonthName.Visible = true;
            this.colMonthName.VisibleIndex = 18;
            // 
            // colSAPSheetCode
            // 
            this.colSAPSheetCode.Caption = "SAP单号";
            this.colSAPSheetCode.FieldName = "SAPSheetCode";
            this.colSAPSheetCode.Name = "colSAPSheetCode";
            this.colSAPSheetCode.OptionsColumn.ReadOnly = true;
            this.colSAPSheetCode.Visible = true;
            this.colSAPSheetCode.VisibleIndex = 19;
            // 
            // colLogisticsStatusID
            // 
            this.colLogisticsStatusID.Caption = "3PL收发货状态";
            this.colLogisticsStatusID.FieldName = "LogisticsStatusID";
            this.colLogisticsStatusID.Name = "colLogisticsStatusID";
            this.colLogisticsStatusID.OptionsColumn.ReadOnly = true;
            this.colLogisticsStatusID.Visible = true;
            this.colLogisticsStatusID.VisibleIndex = 20;
            // 
            // colConfirmRemark
            // 
            this.colConfirmRemark.Caption = "收发货备注";
            this.colConfirmRemark.FieldName = "ConfirmRemark";
            this.colConfirmRemark.Name = "colConfirmRemark";
            this.colConfirmRemark.OptionsColumn.ReadOnly = true;
            this.colConfirmRemark.Visible = true;
            this.colConfirmRemark.VisibleIndex = 21;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库名称";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 22;
            // 
            // colStoCode
            // 
            this.colStoCode.Caption = "仓库编号";
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.OptionsColumn.ReadOnly = true;
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 23;
            // 
            // colGoodsProperty1
            // 
            this.colGoodsProperty1.Caption = "属性1";
            this.colGoodsProperty1.FieldName = "GoodsProperty1";
            this.colGoodsProperty1.Name = "colGoodsProperty1";
            this.colGoodsProperty1.OptionsColumn.ReadOnly = true;
            this.colGoodsProperty1.Visible = true;
            this.colGoodsProperty1.VisibleIndex = 64;
            // 
            // colGoodsProperty2
            // 
            this.colGoodsProperty2.Caption = "属性2";
            this.colGoodsProperty2.FieldName = "GoodsProperty2";
            this.colGoodsProperty2.Name = "colGoodsProperty2";
            this.colGoodsProperty2.Visible = true;
            this.colGoodsProperty2.VisibleIndex = 65;
            // 
            // colGoodsProperty3
            // 
            this.colGoodsProperty3.Caption = "属性3";
            this.colGoodsProperty3.FieldName = "GoodsProperty3";
            this.colGoodsProperty3.Name = "colGoodsProperty3";
            this.colGoodsProperty3.OptionsColumn.ReadOnly = true;
            this.colGoodsProperty3.Visible = true;
            this.colGoodsProperty3.VisibleIndex = 66;
            // 
            // colReamrk1
            // 
            this.colReamrk1.Caption = "备注1";
            this.colReamrk1.FieldName = "Remark1";
            this.colReamrk1.Name = "colReamrk1";
            this.colReamrk1.OptionsColumn.ReadOnly = true;
            this.colReamrk1.Visible = true;
            this.colReamrk1.VisibleIndex = 67;
            // 
            // colReamrk2
            // 
            this.colReamrk2.Caption = "备注2";
            this.colReamrk2.FieldName = "Remark2";
            this.colReamrk2.Name = "colReamrk2";
            this.colReamrk2.OptionsColumn.ReadOnly = true;
            this.colReamrk2.Visible = true;
            this.colReamrk2.VisibleIndex = 68;
            // 
            // colReamrk3
            // 
            this.colReamrk3.Caption = "备注3";
            this.colReamrk3.FieldName = "Remark3";
            this.colReamrk3.Name = "colReamrk3";
            this.colReamrk3.OptionsColumn.ReadOnly = true;
            this.colReamrk3.Visible = true;
            this.colReamrk3.VisibleIndex = 69;
            // 
            // ricb_IsTransfer
            // 
            this.ricb_IsTransfer.AutoHeight = false;
            this.ricb_IsTransfer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_IsTransfer.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "0", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "1", -1)});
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
            // F030_020_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_MoveSheet);
            this.Controls.Add(this.panelControl1);
            this.Name = "F030_020_001";
            this.Size = new System.Drawing.Size(653, 398);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_SheetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_MoveSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_BuySheet)).EndInit();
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
    }
}
