/*
 * Shows a statistics report of distribution sales and return documents in a grid, filtered by a
 * date range, organization, location, region, area and document type. The constructor builds the
 * controls, then InitData sets number and date formats, footer and group sums, popup pickers,
 * event handlers and an optional cost column. Search joins the chosen filters into one condition
 * string and passes it, with the document type, to F001.ReturnReportDataSet. It then binds the
 * returned table to the grid. The shared field ds holds the last result, which Export also reads.
 * Choosing an organization narrows the location picker.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using P001;
using P001.M010;

namespace P100.M010
{
    public class F030_030_002 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// 右键
        /// </summary>
        private ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_Org;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gc_Report_SaleStat;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_SaleStat;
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
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colYourRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMyRef;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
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
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private P001.M010.PopupContainerEditSearchBase pceb_Area;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditSearchBase pceb_Region;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private P001.M010.PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colRelType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_SheetType;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls it
        /// creates.
        /// </summary>
        public F030_030_002()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        private void InitData()
        {
            try
            {

                // Gives Search's ds.Clear() and Export a non-null DataSet before the first search
                // runs.
                ds = new DataSet();
                // Both ends default to User.DDate, so an unchanged first search covers a single
                // day.
                this.deStartTime.EditValue = User.DDate;
                this.deEndTime.EditValue = User.DDate;
                //金额保留位数 + 设置表格小数显示
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                // 数量保留位数 + 设置表格小数显示
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                // Replaces the designer's "d" on rite_DateTime2, so colAccDate's editor differs
                // from the one shared by colSheetDate and colPeriodDate.
                rite_DateTime2.DecimalType = "dt";
                // The footer must be visible for the column Sum summaries set below to show.
                gv_Report_SaleStat.OptionsView.ShowFooter = true;

                //创建统计列
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                //创建统计格式
                colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001")==null?"":SysOptionManage.GetSumFormat("1001");
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003")==null? "": SysOptionManage.GetSumFormat("1003");
                // These DisplayFormat values are reused for the group summary items added next, so
                // footer and group rows use the same formats.
                colDiscPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") == null ? "" : SysOptionManage.GetSumFormat("1003");
                //增加统计列到汇总行
                gv_Report_SaleStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
                                                                                                       new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, "Quantity", colQuantity, colQuantity.SummaryItem.DisplayFormat),
                                                                                                       new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", colAmount, colAmount.SummaryItem.DisplayFormat),
                                                                                                       new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscPrice.SummaryItem.SummaryType, "DiscPrice", colDiscPrice, colDiscPrice.SummaryItem.DisplayFormat)
                                                                                                   });

                // The designer leaves FieldsList null and sets every picker's PopupTypeStyle to
                // Region. The lines below replace both values for each picker.
                pceb_Org.DisplayMember = "OrgName";
                // The popup copies these fields into ValueList. Search reads "OrgID", "LocID" and "ID",
                // and the org handler reads "OrgID", so those keys must stay in these lists.
                pceb_Org.FieldsList = new Fields[] { new Fields("OrgName", "OrgName"), new Fields("OrgCode", "OrgCode"), new Fields("OrgID", "OrgID") };
                pceb_Org.PopupTypeStyle = PopupType.Client;

                pceb_Loc.DisplayMember = "LocName";
                pceb_Loc.FieldsList = new Fields[] { new Fields("LocName", "LocName"), new Fields("LocCode", "LocCode"), new Fields("LocID", "LocID") };
                pceb_Loc.PopupTypeStyle = PopupType.Location;

                pceb_Region.DisplayMember = "Name";
                pceb_Region.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Region.PopupTypeStyle = PopupType.Region;

                pceb_Area.DisplayMember = "Name";
                pceb_Area.FieldsList = new Fields[] { new Fields("Name", "Name"), new Fields("Code", "Code"), new Fields("ID", "ID") };
                pceb_Area.PopupTypeStyle = PopupType.Area;
                // Selecting an organization runs pceb_Org_QueryResultValue, which limits the
                // location picker to that organization.
                this.pceb_Org.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Org_QueryResultValue);
                // The three context menu items get their Click handlers here, not in
                // InitializeComponent.
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

                // Replaces the indicator's default drawing with 1-based row numbers in the
                // 30-pixel indicator column.
                this.gv_Report_SaleStat.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                //设置成本额查看权限
                if (PermissionManage.Permission("100010054", false))
                {
                    // The cost column exists only when PermissionManage.Permission("100010054",
                    // false) returns true. Otherwise no BalCostAmount column or sum is added.
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                    gridColumn1.Caption = "成本额";
                    gridColumn1.ColumnEdit = this.rite_Amount;
                    gridColumn1.FieldName = "BalCostAmount";
                    gridColumn1.Name = "colBalCostAmount";
                    gridColumn1.OptionsColumn.ReadOnly = true;
                    gridColumn1.Visible = true;
                    // Index 34 puts the column right after colDiscPrice, which has index 33.
                    gridColumn1.VisibleIndex = 34;
                    gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridColumn1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") == null ? "" : SysOptionManage.GetSumFormat("1003");
                    // Gives the cost column a group sum, like the Quantity, Amount and DiscPrice
                    // sums above.
                    this.gv_Report_SaleStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(gridColumn1.SummaryItem.SummaryType, "BalCostAmount", gridColumn1, gridColumn1.SummaryItem.DisplayFormat) });
                    this.gv_Report_SaleStat.Columns.Add(gridColumn1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the organization picker's ValueList is empty, the handler returns and leaves the
        /// location picker's WhereString and state unchanged.
        /// </summary>
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Org.ValueList.Count == 0) return;
            // Single quotes are doubled before quoting. For example, OrgID O'1 becomes " where
            // OrgID='O''1'".
            pceb_Loc.WhereString = " where OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
            // Sets the location picker's IsQuery to true and makes it editable, now that its
            // WhereString holds the organization filter.
            this.pceb_Loc.IsQuery = true;
            this.pceb_Loc.Properties.ReadOnly = false;
           
        }

        /// <summary>
        /// Row handles start at 0, so handle 0 shows "1". Negative handles keep their default text,
        /// but every row loses its indicator image through ImageIndex -1.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int handle = e.RowHandle;
            if (handle >= 0)
            {
                handle = handle + 1;
                e.Info.DisplayText = handle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The CSV item and the Excel item export the same grid view under the same title.
            ExportToSvc(this.gv_Report_SaleStat, "分销发退货统计查询");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_Report_SaleStat, "分销发退货统计查询");
        }

        /// <summary>
        /// Passes the ds DataSet, not the grid, so it uses whatever the last Search loaded. Before
        /// any search this is the empty DataSet from InitData.
        /// </summary>
        public override void Export()
        {
            F001.Export( "SaleStat","分销发退货统计查询", ds,null);
        }
        public override void Search()
        {
            try
            {
                string whereSTR = "";

                // alFrom holds the parameter names and alTo the values. Items pair by position, so
                // the order QueryCond then SheetTypeID must match in both lists.
                ArrayList alFrom = new ArrayList();
                alFrom.Add("@QueryCond");
                alFrom.Add("@SheetTypeID");
                ArrayList alTo = new ArrayList();
                if (pceb_Org.ValueList.Count != 0)
                {
                    whereSTR = whereSTR + " and FOT_Organization.OrgID='" + Convert.ToString(pceb_Org.ValueList["OrgID"]).Replace("'", "''") + "'";
                }
                if (pceb_Loc.ValueList.Count != 0)
                {
                    whereSTR = whereSTR + " and SheetLocID='" + Convert.ToString(pceb_Loc.ValueList["LocID"]).Replace("'", "''") + "'";
                }
                if (pceb_Area.ValueList.Count != 0)
                {
                    whereSTR = whereSTR + " and FOD_Area.ID='" + Convert.ToString(pceb_Area.ValueList["ID"]).Replace("'", "''") + "'";
                }
                if (pceb_Region.ValueList.Count != 0)
                {
                    whereSTR = whereSTR + " and FOD_Region.ID='" + Convert.ToString(pceb_Region.ValueList["ID"]).Replace("'", "''") + "'";
                }

                // The condition compares against the date editors' displayed text, so its format
                // follows the editors' display settings. A blank editor adds no bound.
                if (this.deStartTime.Text != "")
                {
                    whereSTR = whereSTR + " and SheetDate>='" + this.deStartTime.Text.Replace("'", "''") + "'";
                }
                if (this.deEndTime.Text != "")
                {
                    whereSTR = whereSTR + " and SheetDate<='" + this.deEndTime.Text.Replace("'", "''") + "'";
                }
                alTo.Add(whereSTR);
                // The document type combo gives -1 for the "all" item and the strings "3", "4",
                // "1" and "2" for the rest. ToString turns both kinds into plain text for
                // @SheetTypeID. A null EditValue throws here and the catch shows the error, so
                // the search does nothing.
                alTo.Add(this.icbe_SheetType.EditValue.ToString());
                // Clearing empties the table the grid is still bound to. The grid therefore shows
                // no rows even if the call below throws.
                ds.Clear();
                // ds is replaced by the returned DataSet, which Export then uses.
                ds = F001.ReturnReportDataSet("[Report_SaleStat]", alFrom, alTo, gv_Report_SaleStat, null);
                // With no tables the method returns and the grid stays bound to the table that was
                // just cleared.
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // Looked up by name. A DataSet returns null for a missing table name, so the grid
                // is left with no data source.
                gc_Report_SaleStat.DataSource = ds.Tables["Report_SaleStat"];
            }
            catch (Exception ex)
            {
                // Any failure in building the parameters or fetching data only shows its message,
                // and ds keeps its cleared or earlier value.
                MessageBox.Show(ex.Message);
            }
        }
        #region 上部面板

        /// <summary>
        /// Disposes the designer's component container, which holds the context menu, then lets the
        /// base class dispose the rest.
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
        /// Docks the filter panel at the top at 76 pixels high and lets the grid fill the rest. The
        /// grid's context menu gets the CSV, Excel and clear-style items. The pickers' ValueList
        /// tables load from the form's resources. The IsConfirm column uses an image combo whose
        /// values are the strings "true" and "false". Initialization is wrapped in BeginInit and
        /// EndInit, and layout in SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F030_030_002));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_SheetType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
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
            this.gc_Report_SaleStat = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_SaleStat = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAPSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticsStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_IsTransfer = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_SaleStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_SaleStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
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
            this.panelControl1.Controls.Add(this.icbe_SheetType);
            this.panelControl1.Controls.Add(this.labelControl7);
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
            this.panelControl1.Size = new System.Drawing.Size(981, 76);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // icbe_SheetType
            // 
            this.icbe_SheetType.EditValue = -1;
            this.icbe_SheetType.Location = new System.Drawing.Point(574, 21);
            this.icbe_SheetType.Name = "icbe_SheetType";
            this.icbe_SheetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_SheetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售订单", "3", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("团购订单", "4", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("销售单", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退货单", "2", -1)});
            this.icbe_SheetType.Size = new System.Drawing.Size(155, 23);
            this.icbe_SheetType.TabIndex = 80;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(506, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 79;
            this.labelControl7.Text = "单据类型：";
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
            this.pceb_Area.Location = new System.Drawing.Point(800, 45);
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
            this.labelControl4.Location = new System.Drawing.Point(757, 48);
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
            this.pceb_Region.Location = new System.Drawing.Point(574, 45);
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
            this.pceb_Region.Size = new System.Drawing.Size(155, 23);
            this.pceb_Region.TabIndex = 64;
            this.pceb_Region.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Region.ValueList")));
            this.pceb_Region.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(531, 48);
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
            // gc_Report_SaleStat
            // 
            this.gc_Report_SaleStat.ContextMenuStrip = this.cms;
            this.gc_Report_SaleStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Report_SaleStat.EmbeddedNavigator.Name = "";
            this.gc_Report_SaleStat.Location = new System.Drawing.Point(0, 76);
            this.gc_Report_SaleStat.MainView = this.gv_Report_SaleStat;
            this.gc_Report_SaleStat.Name = "gc_Report_SaleStat";
            this.gc_Report_SaleStat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime,
            this.ricb_IsTransfer,
            this.ricb_StatusID,
            this.ricb_SheetType,
            this.rite_DateTime2});
            this.gc_Report_SaleStat.Size = new System.Drawing.Size(981, 576);
            this.gc_Report_SaleStat.TabIndex = 10;
            this.gc_Report_SaleStat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_SaleStat});
            // 
            // gv_Report_SaleStat
            // 
            this.gv_Report_SaleStat.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_SaleStat.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_SaleStat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colRelName,
            this.colRelCode,
            this.colContactPerson,
            this.colRelType,
            this.colSaleTypeName,
            this.colMonthName,
            this.colSAPSheetCode,
            this.colLogisticsStatusID,
            this.colConfirmRemark,
            this.colIsConfirm,
            this.colQuantity,
            this.colAmount,
            this.colDiscPrice});
            this.gv_Report_SaleStat.GridControl = this.gc_Report_SaleStat;
            this.gv_Report_SaleStat.IndicatorWidth = 30;
            this.gv_Report_SaleStat.Name = "gv_Report_SaleStat";
            this.gv_Report_SaleStat.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_SaleStat.OptionsView.ShowGroupPanel = false;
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
            this.colAddress.Caption = "客户地址";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 13;
            // 
            // colYourRef
            // 
            this.colYourRef.Caption = "你方参考";
            this.colYourRef.FieldName = "YourRef";
            this.colYourRef.Name = "colYourRef";
            this.colYourRef.OptionsColumn.ReadOnly = true;
            this.colYourRef.Visible = true;
            this.colYourRef.VisibleIndex = 19;
            // 
            // colMyRef
            // 
            this.colMyRef.Caption = "我方参考";
            this.colMyRef.FieldName = "MyRef";
            this.colMyRef.Name = "colMyRef";
            this.colMyRef.OptionsColumn.ReadOnly = true;
            this.colMyRef.Visible = true;
            this.colMyRef.VisibleIndex = 20;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 21;
            // 
            // colSheetPropertyName
            // 
            this.colSheetPropertyName.Caption = "单据性质";
            this.colSheetPropertyName.FieldName = "SheetPropertyName";
            this.colSheetPropertyName.Name = "colSheetPropertyName";
            this.colSheetPropertyName.OptionsColumn.ReadOnly = true;
            this.colSheetPropertyName.Visible = true;
            this.colSheetPropertyName.VisibleIndex = 22;
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 23;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 24;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "单据状态";
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 25;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "客户名称";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 26;
            // 
            // colRelCode
            // 
            this.colRelCode.Caption = "客户编号";
            this.colRelCode.FieldName = "RelCode";
            this.colRelCode.Name = "colRelCode";
            this.colRelCode.OptionsColumn.ReadOnly = true;
            this.colRelCode.Visible = true;
            this.colRelCode.VisibleIndex = 27;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "客户联系人";
            this.colContactPerson.FieldName = "ContactPerson";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.OptionsColumn.ReadOnly = true;
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 28;
            // 
            // colRelType
            // 
            this.colRelType.Caption = "客户类型";
            this.colRelType.FieldName = "RelType";
            this.colRelType.Name = "colRelType";
            this.colRelType.OptionsColumn.ReadOnly = true;
            this.colRelType.Visible = true;
            this.colRelType.VisibleIndex = 29;
            // 
            // colSaleTypeName
            // 
            this.colSaleTypeName.Caption = "销售类型";
            this.colSaleTypeName.FieldName = "SaleTypeName";
            this.colSaleTypeName.Name = "colSaleTypeName";
            this.colSaleTypeName.OptionsColumn.ReadOnly = true;
            this.colSaleTypeName.Visible = true;
            this.colSaleTypeName.VisibleIndex = 30;
            // 
            // colMonthName
            // 
            this.colMonthName.Caption = "合同月";
            this.colMonthName.FieldName = "MonthName";
            this.colMonthName.Name = "colMonthName";
            this.colMonthName.OptionsColumn.ReadOnly = true;
            this.colMonthName.Visible = true;
            this.colMonthName.VisibleIndex = 14;
            // 
            // colSAPSheetCode
            // 
            this.colSAPSheetCode.Caption = "SAP单号";
            this.colSAPSheetCode.FieldName = "SAPSheetCode";
            this.colSAPSheetCode.Name = "colSAPSheetCode";
            this.colSAPSheetCode.OptionsColumn.ReadOnly = true;
            this.colSAPSheetCode.Visible = true;
            this.colSAPSheetCode.VisibleIndex = 15;
            // 
            // colLogisticsStatusID
            // 
            this.colLogisticsStatusID.Caption = "3PL收发货状态";
            this.colLogisticsStatusID.FieldName = "LogisticsStatusID";
            this.colLogisticsStatusID.Name = "colLogisticsStatusID";
            this.colLogisticsStatusID.OptionsColumn.ReadOnly = true;
            this.colLogisticsStatusID.Visible = true;
            this.colLogisticsStatusID.VisibleIndex = 16;
            // 
            // colConfirmRemark
            // 
            this.colConfirmRemark.Caption = "收发货备注";
            this.colConfirmRemark.FieldName = "ConfirmRemark";
            this.colConfirmRemark.Name = "colConfirmRemark";
            this.colConfirmRemark.OptionsColumn.ReadOnly = true;
            this.colConfirmRemark.Visible = true;
            this.colConfirmRemark.VisibleIndex = 17;
            // 
            // colIsConfirm
            // 
            this.colIsConfirm.Caption = "是否允许发货";
            this.colIsConfirm.ColumnEdit = this.ricb_IsTransfer;
            this.colIsConfirm.FieldName = "IsConfirm";
            this.colIsConfirm.Name = "colIsConfirm";
            this.colIsConfirm.OptionsColumn.ReadOnly = true;
            this.colIsConfirm.Visible = true;
            this.colIsConfirm.VisibleIndex = 18;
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
            // colQuantity
            // 
            this.colQuantity.Caption = "数量合计";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 31;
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
            // colAmount
            // 
            this.colAmount.Caption = "零售额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 32;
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
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价额";
            this.colDiscPrice.ColumnEdit = this.rite_Amount;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 33;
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
            // F030_030_002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Report_SaleStat);
            this.Controls.Add(this.panelControl1);
            this.Name = "F030_030_002";
            this.Size = new System.Drawing.Size(981, 652);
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_SaleStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_SaleStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
