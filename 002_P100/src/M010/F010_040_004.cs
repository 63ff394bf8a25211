/*
 * A report control that filters point-of-sale payment records by date range and store, then shows
 * the returned rows in a grid with amount totals. The constructor builds the controls and then
 * calls InitData, which sets default dates, configures the location and store pickers, sets up the
 * footer and group sums, and attaches the menu and grid handlers. Picking a location narrows the
 * store picker to that location. Search builds a condition string from the dates and chosen store,
 * fetches the report dataset into the base-class field ds, and binds it to the grid. Export later
 * reads the same ds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Utils;
using ClientSys;

namespace P100.M010
{
    /// <summary>
    /// 门店收款方式汇总表
    /// </summary>
    public class F010_040_004 : MIVETRO.PublicModule.ModuleControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.DateEdit deEndTime;
        private DevExpress.XtraEditors.DateEdit deStartTime;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出CsvToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosPay;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraGrid.Columns.GridColumn colTeam;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private P001.M080.RepositoryItemTextEditDateTime rite_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private P001.M080.RepositoryItemTextEditDecimal rite_Amount;
        private P001.M010.PopupContainerEditSearchBase pcbe_PosCode;
        private P001.M010.PopupContainerEditSearchBase pcbe_LocName;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        ArrayList parName = new ArrayList();
        ArrayList parValue = new ArrayList(); 

        public F010_040_004()
        {
            // InitializeComponent must run first, because InitData sets properties on the controls
            // it creates and attaches handlers to them.
            InitializeComponent();

            InitData();
        }
        //初始化数据加载
        private void InitData()
        {
            // If any step throws, setup stops at that step and no message is shown, so the later
            // settings are not applied.
            try
            {
                //开始日期、结束日期默认为当天登录日期
                deStartTime.EditValue = User.DDate;
                // Both bounds default to User.DDate, so the first Search covers a single day.
                deEndTime.EditValue = User.DDate;

                pcbe_PosCode.DisplayMember = "PosCode";
                pcbe_PosCode.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("PosID", "PosID"), 
                    new P001.M010.Fields("PosCode", "PosCode"), new P001.M010.Fields("PosName", "PosName") };
                pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.门店查询;
                // Until a location is chosen, the store picker's filter is LocID=-1;
                // pcbe_LocName_QueryResultValue replaces it.
                pcbe_PosCode.WhereString = " and FOT_Pos.LocID=-1";
                pcbe_LocName.DisplayMember = "LocName";
                pcbe_LocName.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("LocID", "LocID"),
                    new P001.M010.Fields("LocCode", "LocCode"), new P001.M010.Fields("LocName", "LocName")};
                pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.地点查询;

                //绑定设置保留小数位数
                rite_Amount.DecimalType = "1003";

                //是否添加合计的行
                this.gv_PosPay.OptionsView.ShowFooter = true;

                //初始化金额列汇总值
                colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                //获取相应汇总数量列的设置汇总后的保留几位小数点格式
                colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") ?? "";

                //设置表格分组合计行
                this.gv_PosPay.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { 
                        new DevExpress.XtraGrid.GridGroupSummaryItem(colAmount.SummaryItem.SummaryType,"Amount",this.colAmount,colAmount.SummaryItem.DisplayFormat) });

                //导出表格到excel
                this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
                //导出表格到csv
                this.导出CsvToolStripMenuItem.Click += new EventHandler(this.导出CsvToolStripMenuItem_Click);
                //清除表格自定义样式
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

                this.pcbe_LocName.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pcbe_LocName_QueryResultValue);

                //显示行号
                this.gv_PosPay.IndicatorWidth = 30;
                this.gv_PosPay.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Row numbers are 1-based, so handle 0 shows "1" and handle 4 shows "5". Negative handles
        /// keep their default text, and the indicator image is hidden for every row.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int _rowHandle = e.RowHandle;
            if (_rowHandle >= 0)
            {
                _rowHandle++;
                e.Info.DisplayText = _rowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        //清除表格自定义样式
        private void 清除表格样式ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ClearStyle();
        }

        void pcbe_LocName_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no location chosen, the store picker keeps its current filter.
            if (pcbe_LocName.ValueList.Count == 0) return;
            // The chosen LocID is appended as text; LocID 12 gives " and FOT_Pos.LocID=12".
            pcbe_PosCode.WhereString = " and FOT_Pos.LocID=" + pcbe_LocName.ValueList["LocID"];
            pcbe_PosCode.IsQuery = true;
            //激活门店编码控件
            pcbe_PosCode.Properties.ReadOnly = false;
        }

        //export csv
        private void 导出CsvToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ExportToSvc(this.gv_PosPay, "门店收款方式汇总表");
        }

        //export excel
        private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ExportDetailToExcel(this.gv_PosPay, "门店收款方式汇总表");
        }

        /// <summary>
        /// Exports the dataset from the last Search; after a failed Search, ds is null.
        /// </summary>
        public override void Export()
        {
            F001.Export("PosPay", "门店收款方式汇总表", ds, null);
        }

        //查看
        public override void Search()
        {
            // Errors during the query are reported, and the previous result is cleared.
            try
            {
                // New lists on every call keep parameters from an earlier search from piling up.
                parName = new ArrayList();
                parValue = new ArrayList();
                parName.Add("@QueryCond");

                // Each active filter appends an " and ..." clause. With both dates set and store
                // PosID 7, the string is the two SheetDate bounds followed by " and
                // FOT_POS.PosID=7".
                string _QueryCond = "";
                // An empty date box leaves that side of the range open.
                if (deStartTime.Text != "")
                {
                    // Invariant culture keeps the yyyy-MM-dd text the same whatever the user's
                    // locale.
                    _QueryCond = _QueryCond + " and BRT_PosSheet.SheetDate >='" + deStartTime.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
                }
                if (deEndTime.Text != "")
                {
                    _QueryCond = _QueryCond + " and BRT_PosSheet.SheetDate <='" + deEndTime.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
                }
                // Only a chosen store filters the report. A location alone narrows the picker but
                // adds no clause here.
                if (pcbe_PosCode.ValueList.Count != 0)
                {
                    _QueryCond += " and FOT_POS.PosID="+ pcbe_PosCode.ValueList["PosID"];
                }
                parValue.Add(_QueryCond);

                // The whole condition travels as the single @QueryCond parameter of Report_PosPay.
                ds = F001.ReturnReportDataSet("Report_PosPay", parName, parValue, gv_PosPay,null);

                // The grid binds to the "PosPay" table of the returned dataset.
                gc.DataMember = "PosPay";
                gc.DataSource = ds;
            }
            catch (Exception ex)
            {
                // On failure the dataset and grid are cleared, so neither the grid nor Export
                // shows an earlier result.
                ds = null;
                gc.DataSource = null;
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer-created container's components are disposed here; base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_004));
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
            this.gv_PosPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Date = new P001.M080.RepositoryItemTextEditDateTime();
            this.colPaymentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.M080.RepositoryItemTextEditDecimal();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(1066, 46);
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
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.地点查询;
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
            this.pcbe_PosCode.Size = new System.Drawing.Size(154, 21);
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
            this.pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.地点查询;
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
            this.pcbe_LocName.Size = new System.Drawing.Size(155, 21);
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
            this.deEndTime.Size = new System.Drawing.Size(100, 21);
            this.deEndTime.TabIndex = 47;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(114, 13);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 21);
            this.deStartTime.TabIndex = 46;
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 46);
            this.gc.MainView = this.gv_PosPay;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Amount,
            this.rite_Date});
            this.gc.Size = new System.Drawing.Size(1066, 452);
            this.gc.TabIndex = 11;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosPay});
            // 
            // gv_PosPay
            // 
            this.gv_PosPay.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosPay.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PosPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosCode,
            this.colPosName,
            this.colTeam,
            this.colAccDate,
            this.colPaymentName,
            this.colAmount});
            this.gv_PosPay.GridControl = this.gc;
            this.gv_PosPay.Name = "gv_PosPay";
            this.gv_PosPay.OptionsView.ShowDetailButtons = false;
            this.gv_PosPay.OptionsView.ShowGroupPanel = false;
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
            // colTeam
            // 
            this.colTeam.Caption = "班组";
            this.colTeam.FieldName = "TeamName";
            this.colTeam.Name = "colTeam";
            this.colTeam.OptionsColumn.ReadOnly = true;
            this.colTeam.Visible = true;
            this.colTeam.VisibleIndex = 2;
            // 
            // colAccDate
            // 
            this.colAccDate.Caption = "日期";
            this.colAccDate.ColumnEdit = this.rite_Date;
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.ReadOnly = true;
            this.colAccDate.Visible = true;
            this.colAccDate.VisibleIndex = 3;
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
            // colPaymentName
            // 
            this.colPaymentName.Caption = "付款类型";
            this.colPaymentName.FieldName = "PaymentName";
            this.colPaymentName.Name = "colPaymentName";
            this.colPaymentName.OptionsColumn.ReadOnly = true;
            this.colPaymentName.Visible = true;
            this.colPaymentName.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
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
            // F010_040_004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_004";
            this.Size = new System.Drawing.Size(1066, 498);
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
