/*
 * Shows a negative-stock report for point-of-sale stores, filtered by a date range, a location and
 * a store. Both dates start at the user's current business date. Picking a location in
 * pcbe_LocName narrows the store picker pcbe_PosCode to that location. Search builds an SQL
 * condition string from the filters and sends it as @QueryCond to the "Report_PosNegative" report.
 * It then binds the returned dataset to the grid. The grid's context menu exports to CSV or Excel
 * or clears the grid style, Export sends the same dataset on, and each data row is numbered from
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;


namespace P100.M010
{
    /// <summary>
    /// F010_040_005 的摘要说明。
    /// </summary>
    public class F010_040_005 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.PopupContainerEditSearchBase pcbe_PosCode;
        private P001.M010.PopupContainerEditSearchBase pcbe_LocName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Report_PosNegative;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private P001.M080.RepositoryItemTextEditDateTime rite_Date;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private GridColumn colSheetCode;
        private GridColumn colGoodsCode;
        private GridColumn colGCodeCode;
        private GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// parName and parValue are parallel lists: the name at each index pairs with the value at
        /// the same index, and Search rebuilds both on each run.
        /// </summary>
        System.Collections.ArrayList parName = new System.Collections.ArrayList();
        System.Collections.ArrayList parValue = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// F010_040_005
        /// </summary>
        public F010_040_005()
        {
            InitializeComponent();

            // InitData must run after InitializeComponent because it sets properties on, and
            // attaches handlers to, the controls created there.
            InitData();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitData()
        {
            // Any exception during setup is swallowed, so a failure leaves every later setting and
            // handler in this block unapplied with no message.
            try
            {
                //写入当前营业日期
                deStartTime.EditValue = ClientSys.User.DDate;
                // Both ends default to the same business date, so a search without changes covers
                // that single day.
                deEndTime.EditValue = ClientSys.User.DDate;

                //pcbe_PosCode
                pcbe_PosCode.DisplayMember = "PosCode";
                pcbe_PosCode.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("PosID","PosID"),
                    new P001.M010.Fields("PosCode","PosCode"),
                    new P001.M010.Fields("PosName","PosName"),
                    };
                pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.PopupContainerEdit;
                // The store picker starts limited to LocID -1 until pcbe_LocName_QueryResultValue
                // replaces this condition with the chosen location's id.
                pcbe_PosCode.WhereString = " and FOT_Pos.LocID=-1";

                //pcbe_LocName
                pcbe_LocName.DisplayMember = "LocName";
                pcbe_LocName.FieldsList = new P001.M010.Fields[]{
                    new P001.M010.Fields("LocID","LocID"),
                    new P001.M010.Fields("LocCode","LocCode"),
                    new P001.M010.Fields("LocName","LocName"),
                    };
                pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.PopupSimpleTreeEdit;
                // "1001" is the same key passed to GetSumFormat below, so cell values and the
                // Quantity totals take their format from one setting.
                rite_Amount.DecimalType = "1001";
                //设置合计
                gv_Report_PosNegative.OptionsView.ShowFooter = true;
                (colQuantity as DevExpress.XtraGrid.Columns.GridColumn).SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                (colQuantity as DevExpress.XtraGrid.Columns.GridColumn).SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") ?? "";
                // Group rows reuse the footer's Sum type and display format, so grouped subtotals
                // of Quantity look like the grand total.
                gv_Report_PosNegative.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem((colQuantity as DevExpress.XtraGrid.Columns.GridColumn).SummaryItem.SummaryType, "Quantity", colQuantity, (colQuantity as DevExpress.XtraGrid.Columns.GridColumn).SummaryItem.DisplayFormat) });

                //设置导出右键菜单
                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                //编辑器清除数据
                this.清除表格样式ToolStripMenuItem.Click += new EventHandler(清除表格样式ToolStripMenuItem_Click);
                //卖场变化事件
                this.pcbe_LocName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pcbe_LocName_QueryResultValue);

                // The wider indicator leaves room for the row numbers drawn by
                // gridView1_CustomDrawRowIndicator.
                gv_Report_PosNegative.IndicatorWidth = 30;
                gv_Report_PosNegative.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
            }
            catch { }
        }

        /// <summary>
        /// 绘制GridControl顺序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int handle = e.RowHandle;
            // Only data rows (handle 0 or above) get a number, shifted to start at 1: handle 0
            // shows "1", handle 9 shows "10".
            if (handle >= 0)
            {
                handle = handle + 1;
                e.Info.DisplayText = handle.ToString();
            }
            // This runs for every indicator cell, numbered or not, and removes the default
            // indicator image.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        /// <summary>
        /// 卖场改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcbe_LocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no location chosen, the store picker keeps its previous condition.
            if (this.pcbe_LocName.ValueList.Count == 0)
                return;
            // The location id goes straight into the clause: LocID 12 gives " and
            // FOT_Pos.LocID=12".
            this.pcbe_PosCode.WhereString = " and FOT_Pos.LocID=" + this.pcbe_LocName.ValueList["LocID"];
            this.pcbe_PosCode.IsQuery = true;
            // The store picker is opened for editing only after a location has been chosen.
            this.pcbe_PosCode.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 导出CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(this.gv_Report_PosNegative, "门店负库存统计查询");
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExportDetailToExcel(gv_Report_PosNegative, "门店负库存统计查询");
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Passes the dataset loaded by the last Search, so Search must run first for there to
            // be rows to export.
            F001.Export("PosNegative", "门店负库存统计查询", this.ds, null);
        }

        /// <summary>
        /// 查询方法重写
        /// </summary>
        public override void Search()
        {
            try
            {
                // Fresh lists on each search stop parameters from an earlier search from being
                // sent again.
                parName = new System.Collections.ArrayList();
                parValue = new System.Collections.ArrayList();

                parName.Add("@QueryCond");
                // queryCond collects " and ..." clauses. An empty filter adds nothing, so with no
                // dates and no store it stays empty and the report gets no extra condition.
                string queryCond = "";
                if (this.deStartTime.Text != "")
                {
                    // Single quotes in the typed date are doubled before the text is placed inside
                    // the quoted SQL literal.
                    queryCond += " and BRT_PosSheet.SheetDate >='" + this.deStartTime.Text.Trim().Replace("'", "''") + "'";
                }
                if (this.deEndTime.Text != "")
                {
                    queryCond += " and BRT_PosSheet.SheetDate <='" + this.deEndTime.Text.Trim().Replace("'", "''") + "'";
                }
                if (this.pcbe_PosCode.ValueList.Count != 0)
                {
                    // PosID from the picker's value list is appended unquoted as a number.
                    queryCond += " and BRT_PosSheet.PosID=" + this.pcbe_PosCode.ValueList["PosID"];
                }

                parValue.Add(queryCond);

                // The report name, the parallel parameter lists and the grid view go to
                // F001.ReturnReportDataSet, and its result replaces ds.
                ds = F001.ReturnReportDataSet("Report_PosNegative", parName, parValue, gv_Report_PosNegative, null);
                // DataMember names the table inside the dataset, so the grid shows the
                // Report_PosNegative table rather than the first table.
                gc.DataMember = "Report_PosNegative";
                gc.DataSource = ds;
               
            }
            catch (Exception ex)
            {
                // If loading fails, ds and the grid binding are not replaced, so the grid keeps
                // showing the previous results.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu created in InitializeComponent, so disposing it
            // releases that menu with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Builds the layout: the filter panel is docked at the top and the grid fills the rest
        /// with the context menu attached. All six columns are read-only, and Quantity uses the
        /// rite_Amount numeric editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_005));
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcbe_PosCode = new P001.M010.PopupContainerEditSearchBase();
            this.pcbe_LocName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv_Report_PosNegative = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.rite_Date = new P001.M080.RepositoryItemTextEditDateTime();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_PosNegative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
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
            this.panelControl1.Controls.Add(this.pcbe_PosCode);
            this.panelControl1.Controls.Add(this.pcbe_LocName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.deEndTime);
            this.panelControl1.Controls.Add(this.deStartTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1025, 46);
            this.panelControl1.TabIndex = 8;
            this.panelControl1.Text = "panelControl1";
            // 
            // pcbe_PosCode
            // 
            this.pcbe_PosCode.DataMember = "";
            this.pcbe_PosCode.DisplayMember = "";
            this.pcbe_PosCode.FieldsList = null;
            this.pcbe_PosCode.FilterString = "";
            this.pcbe_PosCode.InitDataSet = null;
            this.pcbe_PosCode.IsQuery = false;
            this.pcbe_PosCode.Location = new System.Drawing.Point(727, 13);
            this.pcbe_PosCode.Name = "pcbe_PosCode";
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.PopSimpleTree;
            this.pcbe_PosCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_PosCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_PosCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_PosCode.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_PosCode.Properties.PopupSizeable = false;
            this.pcbe_PosCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_PosCode.Properties.ShowPopupCloseButton = false;
            this.pcbe_PosCode.Properties.ShowPopupShadow = false;
            this.pcbe_PosCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_PosCode.Size = new System.Drawing.Size(154, 23);
            this.pcbe_PosCode.TabIndex = 53;
            this.pcbe_PosCode.Tag = "";
            this.pcbe_PosCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_PosCode.ValueList")));
            this.pcbe_PosCode.WhereString = "";
            // 
            // pcbe_LocName
            // 
            this.pcbe_LocName.DataMember = "";
            this.pcbe_LocName.DisplayMember = "";
            this.pcbe_LocName.FieldsList = null;
            this.pcbe_LocName.FilterString = "";
            this.pcbe_LocName.InitDataSet = null;
            this.pcbe_LocName.IsQuery = false;
            this.pcbe_LocName.Location = new System.Drawing.Point(486, 13);
            this.pcbe_LocName.Name = "pcbe_LocName";
            this.pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.PopSimpleTree;
            this.pcbe_LocName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_LocName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_LocName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_LocName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_LocName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_LocName.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_LocName.Properties.PopupSizeable = false;
            this.pcbe_LocName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_LocName.Properties.ShowPopupCloseButton = false;
            this.pcbe_LocName.Properties.ShowPopupShadow = false;
            this.pcbe_LocName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_LocName.Size = new System.Drawing.Size(155, 23);
            this.pcbe_LocName.TabIndex = 52;
            this.pcbe_LocName.Tag = "";
            this.pcbe_LocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_LocName.ValueList")));
            this.pcbe_LocName.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(654, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "门店编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(413, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "地点名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(227, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(300, 13);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 47;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(114, 13);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 46;
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 46);
            this.gc.MainView = this.gv_Report_PosNegative;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount,
            this.rite_Date,
            this.repositoryItemTextEdit1});
            this.gc.Size = new System.Drawing.Size(1025, 520);
            this.gc.TabIndex = 11;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Report_PosNegative});
            // 
            // gv_Report_PosNegative
            // 
            this.gv_Report_PosNegative.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Report_PosNegative.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Report_PosNegative.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosCode,
            this.colPosName,
            this.colSheetCode,
            this.colGoodsCode,
            this.colGCodeCode,
            this.colQuantity});
            this.gv_Report_PosNegative.GridControl = this.gc;
            this.gv_Report_PosNegative.Name = "gv_Report_PosNegative";
            this.gv_Report_PosNegative.OptionsView.ShowDetailButtons = false;
            this.gv_Report_PosNegative.OptionsView.ShowGroupPanel = false;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编号";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 0;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 1;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "单号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 3;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Amount;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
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
            // rite_Date
            // 
            this.rite_Date.AutoHeight = false;
            this.rite_Date.DecimalType = "d";
            this.rite_Date.Mask.EditMask = "yyyy-MM-dd";
            this.rite_Date.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rite_Date.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Date.Name = "rite_Date";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // F010_040_005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_005";
            this.Size = new System.Drawing.Size(1025, 566);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Report_PosNegative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
