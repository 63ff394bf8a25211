/*
 * Builds a sales-statistics report screen: a filter panel with start date, end date, location and
 * POS pickers sits above a grid with summed numeric columns. The constructor lays out the
 * controls, and InitData then sets the default dates, number formats, footer and group sums,
 * picker fields and event handlers. InitData also adds a cost column, but only when a permission
 * check passes. Choosing a location restricts the POS picker to that location and makes it
 * editable. Search turns the filled-in filters into a where-clause string, passes it with both
 * date texts to F001.ReturnReportDataSet and binds the returned table, which Export and the grid's
 * context menu then use.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using ClientSys;
using P001;
using P001.M010;

namespace P100.M010
{
    public class F070_010_001 : MIVETRO.PublicModule.ModuleControl
    {
        /// <summary>
        /// InitializeComponent must run first, because InitData sets properties on the controls it
        /// creates.
        /// </summary>
        public F070_010_001()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Both dates default to User.DDate, so a search run without changes covers that
                // one day.
                this.deStartTime.EditValue = User.DDate;
                this.deEndTime.EditValue = User.DDate;

                ds = new DataSet();
                // These replace the empty DecimalType values set in InitializeComponent, so each
                // editor takes its format from the given code.
                rite_Price.DecimalType = "1002";
                rite_Amount.DecimalType = "1003";
                rite_Quantity.DecimalType = "1001";
                rite_DateTime.DecimalType = "d";
                rite_DateTime2.DecimalType = "dt";

                // The footer shows the column sums set below, and the same sum types and formats
                // are reused for the per-group summaries.
                gv_Report_PosSaleStat.OptionsView.ShowFooter = true;
                colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colDiscAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colPayAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                // The ?? "" keeps DisplayFormat non-null when GetSumFormat returns null.
                colQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001") ?? "";
                colAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colDiscAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                colPayAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";

                gv_Report_PosSaleStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(colQuantity.SummaryItem.SummaryType, "Quantity", colQuantity, colQuantity.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType, "Amount", colAmount, colAmount.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colDiscAmount.SummaryItem.SummaryType, "DiscAmount", colDiscAmount, colDiscAmount.SummaryItem.DisplayFormat),
                new DevExpress.XtraGrid.GridGroupSummaryItem(colPayAmount.SummaryItem.SummaryType, "PayAmount", colPayAmount, colPayAmount.SummaryItem.DisplayFormat)
                });

                // The FieldsList names are the keys later read from ValueList; Search and
                // pceb_Loc_QueryResultValue read "LocID" and "PosID" this way.
                pceb_Loc.DisplayMember = "LocName";
                pceb_Loc.FieldsList = new Fields[]{
                    new Fields("LocName","LocName"),
                    new Fields("LocCode","LocCode"),
                    new Fields("LocID", "LocID")
                };
                pceb_Loc.PopupTypeStyle = PopupType.TableSearch;

                pceb_Pos.DisplayMember = "PosName";
                pceb_Pos.FieldsList = new Fields[]{
                    new Fields("PosName","PosName"),
                    new Fields("PosCode","PosCode"),
                    new Fields("PosID", "PosID")
                };
                pceb_Pos.PopupTypeStyle = PopupType.X174;

                // The handlers are attached here, once per construction; attaching them again
                // elsewhere would make each click run twice.
                导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
                gv_Report_PosSaleStat.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
                this.pceb_Loc.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Loc_QueryResultValue);

                            //权限设置
            if (PermissionManage.Permission("100010049", false))
            {
                // Built only when the permission check passes, so without it the BalAmount field
                // is never shown or summed. VisibleIndex 19 places it after PayAmount, which is at
                // 18.
                DevExpress.XtraGrid.Columns.GridColumn colBalAmount;

                colBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();

                colBalAmount.Caption = "成本总额";
                colBalAmount.ColumnEdit = this.rite_Amount;
                colBalAmount.FieldName = "BalAmount";
                colBalAmount.Name = "colBalAmount";
                colBalAmount.OptionsColumn.ReadOnly = true;
                colBalAmount.Visible = true;
                colBalAmount.VisibleIndex = 19;

                colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                colBalAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") ?? "";
                this.gv_Report_PosSaleStat.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {

                new DevExpress.XtraGrid.GridGroupSummaryItem(colBalAmount.SummaryItem.SummaryType, "BalAmount", colBalAmount, colBalAmount.SummaryItem.DisplayFormat)});

                this.gv_Report_PosSaleStat.Columns.Add(colBalAmount);
            }

            }
            catch {
            }
        }

        private void pceb_Loc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no location chosen the POS picker keeps its current filter and read-only state.
            if (pceb_Loc.ValueList.Count == 0 )
                return;
            // For example, a LocID of 42 gives " and LocID=42". The value is replaced rather than
            // appended, so picking another location does not stack clauses.
            pceb_Pos.WhereString = " and LocID="+ Convert.ToInt64(pceb_Loc.ValueList["LocID"]);
            pceb_Pos.IsQuery = true;
            pceb_Pos.Properties.ReadOnly = false;
        }


        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int intHandle = e.RowHandle;
            // Negative handles, used for non-data rows, keep their own indicator text.
            if (intHandle >= 0)//仅当图形化显示数据行的行指示器时执行改变
            {
                // Row handles start at 0, so the first data row shows "1".
                intHandle++;
                e.Info.DisplayText = intHandle.ToString();
            }
            // This clears the indicator image for every row, including rows with negative handles.
            e.Info.ImageIndex = -1;//表示当前行无图像
            //这是序号的处理
        }


        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv_Report_PosSaleStat, "店铺销售统计表");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Report_PosSaleStat, "店铺销售统计表");
        }

        /// <summary>
        /// Exports whatever ds holds: the last search result, or before any search the empty
        /// DataSet made in InitData.
        /// </summary>
        public override void Export()
        {
            F001.Export("PosSaleStat", "店铺销售统计表", ds, null);
        }

        public override void Search()
        {
            try
            {
                string whereString = "";
                // The names here and the values in parmValues are matched by position, so both
                // lists must stay in the same order.
                ArrayList al_cmdparm = new ArrayList();
                al_cmdparm.Add("@QueryCond");
                al_cmdparm.Add("@BeginDate");
                al_cmdparm.Add("@EndDate");

                ArrayList parmValues = new ArrayList();

                // Each clause starts with " and ", so clauses can be joined in any number,
                // including none, which leaves an empty string.
                if (pceb_Loc.ValueList.Count != 0)
                {
                    whereString += " and BP_JXC.LocID="+Convert.ToInt64(pceb_Loc.ValueList["LocID"]);
                }
                if (pceb_Pos.ValueList.Count != 0)
                {
                    whereString += " and BRT_PosSheet.PosID=" + Convert.ToInt64(pceb_Pos.ValueList["PosID"]);
                }
                if (this.deStartTime.Text != "")
                {
                    // The date text is quoted as a SQL string literal after doubling any single
                    // quote it contains.
                    whereString += " and BRT_PosSheet.SheetDate>='" + QuoteLiteral(this.deStartTime.Text) + "'";
                }
                if (this.deEndTime.Text != "")
                {
                    whereString += " and BRT_PosSheet.SheetDate<='" + QuoteLiteral(this.deEndTime.Text) + "'";
                }

                parmValues.Add(whereString);
                // The raw date texts are also sent on their own, so the dates reach the call
                // twice: inside QueryCond and as BeginDate and EndDate.
                parmValues.Add(this.deStartTime.Text);
                parmValues.Add(this.deEndTime.Text);

                // This empties the tables the grid is still bound to, so the grid shows no rows if
                // the call below fails or returns no table.
                ds.Clear();

                ds = F001.ReturnReportDataSet("[Report_PosSaleStat]", al_cmdparm, parmValues, gv_Report_PosSaleStat, null);

                // When no table comes back, the grid stays bound to the cleared old table.
                if (ds.Tables.Count == 0)
                    return;

                gc_Report_PosSaleStat.DataSource = ds.Tables["Report_PosSaleStat"];
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quotes, for example a'b becomes
        /// a''b.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value.Replace("'", "''");
        }





        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Report_PosSaleStat;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_PosSaleStat;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_IsTransfer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        private PopupContainerEditSearchBase pceb_Loc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PopupContainerEditSearchBase pceb_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private P001.M080.RepositoryItemTextEditDateTime rite_DateTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPosTypeName3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayAmount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes the context menu, which was created with it.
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
        /// Creates and places the controls. Columns 0 to 18 are fixed here, and the data-format
        /// settings for rite_Quantity, rite_Amount and rite_Price are later changed by InitData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F070_010_001));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.pceb_Pos = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Report_PosSaleStat = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_PosSaleStat = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosTypeName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.M080.RepositoryItemTextEditDecimal();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.colDiscAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.ricb_IsTransfer = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ricb_SheetType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.rite_DateTime2 = new P001.M080.RepositoryItemTextEditDateTime();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_PosSaleStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_PosSaleStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).BeginInit();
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
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Controls.Add(this.pceb_Pos);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.pceb_Loc);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1350, 45);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(187, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(255, 11);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 51;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(79, 11);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 50;
            // 
            // pceb_Pos
            // 
            this.pceb_Pos.DataMember = "";
            this.pceb_Pos.DisplayMember = "";
            this.pceb_Pos.FieldsList = null;
            this.pceb_Pos.FilterString = "";
            this.pceb_Pos.InitDataSet = null;
            this.pceb_Pos.IsQuery = false;
            this.pceb_Pos.Location = new System.Drawing.Point(609, 11);
            this.pceb_Pos.Name = "pceb_Pos";
            this.pceb_Pos.PopupTypeStyle = P001.M010.PopupType.TableSearch;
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
            this.pceb_Pos.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Pos.Properties.PopupSizeable = false;
            this.pceb_Pos.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Pos.Properties.ShowPopupCloseButton = false;
            this.pceb_Pos.Properties.ShowPopupShadow = false;
            this.pceb_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Pos.Size = new System.Drawing.Size(150, 23);
            this.pceb_Pos.TabIndex = 32;
            this.pceb_Pos.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Pos.ValueList")));
            this.pceb_Pos.WhereString = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(565, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Text = "门店：";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DisplayMember = "";
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.IsQuery = false;
            this.pceb_Loc.Location = new System.Drawing.Point(407, 11);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.TableSearch;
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
            this.pceb_Loc.TabIndex = 32;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(363, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "地点：";
            // 
            // gc_Report_PosSaleStat
            // 
            this.gc_Report_PosSaleStat.ContextMenuStrip = this.cms;
            this.gc_Report_PosSaleStat.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc_Report_PosSaleStat.EmbeddedNavigator
            // 
            this.gc_Report_PosSaleStat.EmbeddedNavigator.Name = "";
            this.gc_Report_PosSaleStat.Location = new System.Drawing.Point(0, 45);
            this.gc_Report_PosSaleStat.MainView = this.gv_Report_PosSaleStat;
            this.gc_Report_PosSaleStat.Name = "gc_Report_PosSaleStat";
            this.gc_Report_PosSaleStat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Amount,
            this.rite_Quantity,
            this.rite_DateTime,
            this.ricb_IsTransfer,
            this.ricb_StatusID,
            this.ricb_SheetType,
            this.rite_DateTime2});
            this.gc_Report_PosSaleStat.Size = new System.Drawing.Size(1350, 585);
            this.gc_Report_PosSaleStat.TabIndex = 10;
            this.gc_Report_PosSaleStat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_PosSaleStat});
            // 
            // gv_Report_PosSaleStat
            // 
            this.gv_Report_PosSaleStat.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_PosSaleStat.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_PosSaleStat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colAreaCode,
            this.colAreaName,
            this.colRegionCode,
            this.colRegionName,
            this.colLocCode,
            this.colLocName,
            this.colBeginDate,
            this.colEndDate,
            this.colPosCode,
            this.colPosName,
            this.colPosTypeName,
            this.colPosTypeName2,
            this.colPosTypeName3,
            this.colQuantity,
            this.colAmount,
            this.colDiscAmount,
            this.colPayAmount});
            this.gv_Report_PosSaleStat.GridControl = this.gc_Report_PosSaleStat;
            this.gv_Report_PosSaleStat.IndicatorWidth = 30;
            this.gv_Report_PosSaleStat.Name = "gv_Report_PosSaleStat";
            this.gv_Report_PosSaleStat.OptionsView.ColumnAutoWidth = false;
            this.gv_Report_PosSaleStat.OptionsView.ShowGroupPanel = false;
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
            this.colLocName.VisibleIndex = 7;
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 8;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 9;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编号";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 10;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 11;
            // 
            // colPosTypeName
            // 
            this.colPosTypeName.Caption = "门店类型1";
            this.colPosTypeName.FieldName = "PosTypeName";
            this.colPosTypeName.Name = "colPosTypeName";
            this.colPosTypeName.OptionsColumn.ReadOnly = true;
            this.colPosTypeName.Visible = true;
            this.colPosTypeName.VisibleIndex = 12;
            // 
            // colPosTypeName2
            // 
            this.colPosTypeName2.Caption = "门店类型2";
            this.colPosTypeName2.FieldName = "PosTypeName2";
            this.colPosTypeName2.Name = "colPosTypeName2";
            this.colPosTypeName2.OptionsColumn.ReadOnly = true;
            this.colPosTypeName2.Visible = true;
            this.colPosTypeName2.VisibleIndex = 13;
            // 
            // colPosTypeName3
            // 
            this.colPosTypeName3.Caption = "门店类型3";
            this.colPosTypeName3.FieldName = "PosTypeName3";
            this.colPosTypeName3.Name = "colPosTypeName3";
            this.colPosTypeName3.OptionsColumn.ReadOnly = true;
            this.colPosTypeName3.Visible = true;
            this.colPosTypeName3.VisibleIndex = 14;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量总计";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 15;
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
            this.colAmount.Caption = "零售总额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 16;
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
            // colDiscAmount
            // 
            this.colDiscAmount.Caption = "销售总额";
            this.colDiscAmount.ColumnEdit = this.rite_Amount;
            this.colDiscAmount.FieldName = "DiscAmount";
            this.colDiscAmount.Name = "colDiscAmount";
            this.colDiscAmount.OptionsColumn.ReadOnly = true;
            this.colDiscAmount.Visible = true;
            this.colDiscAmount.VisibleIndex = 17;
            // 
            // colPayAmount
            // 
            this.colPayAmount.Caption = "销售收入";
            this.colPayAmount.ColumnEdit = this.rite_Amount;
            this.colPayAmount.FieldName = "PayAmount";
            this.colPayAmount.Name = "colPayAmount";
            this.colPayAmount.OptionsColumn.ReadOnly = true;
            this.colPayAmount.Visible = true;
            this.colPayAmount.VisibleIndex = 18;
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
            // rite_DateTime
            // 
            this.rite_DateTime.AutoHeight = false;
            this.rite_DateTime.DecimalType = "d";
            this.rite_DateTime.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime.Name = "rite_DateTime";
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
            // rite_DateTime2
            // 
            this.rite_DateTime2.AutoHeight = false;
            this.rite_DateTime2.DecimalType = "d";
            this.rite_DateTime2.Mask.EditMask = "yyyy-MM-dd";
            this.rite_DateTime2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_DateTime2.Mask.UseMaskAsDisplayFormat = true;
            this.rite_DateTime2.Name = "rite_DateTime2";
            // 
            // F070_010_001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Report_PosSaleStat);
            this.Controls.Add(this.panelControl1);
            this.Name = "F070_010_001";
            this.Size = new System.Drawing.Size(1350, 630);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Report_PosSaleStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_PosSaleStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_IsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_SheetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
