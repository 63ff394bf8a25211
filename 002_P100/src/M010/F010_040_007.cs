/*
 * A DevExpress report screen that lists store day-end closing records filtered by a date range and
 * an optional store. The constructor builds the controls, then InitData sets default dates,
 * configures the two popup search editors and wires the menu and grid events. Picking a location
 * narrows the store picker to that location's stores. Search turns the filters into one condition
 * string, sends it as the single "@QueryCond" parameter to F001.ReturnReportDataSet and binds the
 * returned DataSet to the grid. Export and the grid's context menu write out either that DataSet
 * or the grid view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MIVETRO.PublicModule;
using P001.M010;
using P001.M080;

namespace P100.M010
{
    public class F010_040_007 : ModuleControl
    {
        #region // 控件匿名定义

        private GridControl gc_PosGatherInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PosGatherInfo;
        private GridColumn colOrgName;
        private GridColumn colRegionCode;
        private GridColumn colRegionName;
        private GridColumn colAreaCode;
        private GridColumn colAreaName;
        private GridColumn colLocCode;
        private GridColumn colLocName;
        private GridColumn colPosCode;
        private GridColumn colPosName;
        private PanelControl panelControl1;
        private GridColumn colOrgCode;
        private RepositoryItemTextEditDateTime rite_DateTime;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit deEndTime;
        private DateEdit deStartTime;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private GridColumn colPosDate;
        private GridColumn colIsAuto;
        private PopupContainerEditSearchBase pcbe_PosCode;
        private PopupContainerEditSearchBase pcbe_LocName;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private GridColumn colPosTime;
        private RepositoryItemTextEdit rite_PosTime;
        private BindingSource bsGoods = new BindingSource();
        private DataSet dsGoods = new DSF002();
        private ArrayList parName = new ArrayList();
        private ArrayList parValue = new ArrayList();
        private string cond = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public F010_040_007()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Must run after InitializeComponent because it sets properties on the controls created
        /// there. Both date editors start at ClientSys.User.DDate. Any exception is shown in a
        /// message box instead of being thrown from the constructor.
        /// </summary>
        private void InitData()
        {
            try
            {
                ds = new DataSet();
                deStartTime.EditValue = ClientSys.User.DDate;
                deEndTime.EditValue = ClientSys.User.DDate;

                //关联主表
                bsGoods.DataSource = dsGoods;
                bsGoods.DataMember = "FGT_Goods";
                //编号  
                pcbe_PosCode.DisplayMember = "PosCode";
                pcbe_PosCode.FieldsList = new Fields[] { new Fields("PosID", "PosID"), new Fields("PosCode", "PosCode"), new Fields("PosName", "PosName") };
                pcbe_PosCode.PopupTypeStyle = PopupType.Location4;
                // The store picker starts with the condition LocID=-1.
                // pcbe_LocName_QueryResultValue replaces it once a location is chosen.
                pcbe_PosCode.WhereString = " and FOT_Pos.LocID=-1";

                //名称
                pcbe_LocName.DisplayMember = "LocName";
                pcbe_LocName.FieldsList = new Fields[] { new Fields("LocID", "LocID"), new Fields("LocCode", "LocCode"), new Fields("LocName", "LocName") };
                pcbe_LocName.PopupTypeStyle = PopupType.Location3;

                rite_DateTime.DecimalType = "d";

                this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
                this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
                this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);

                this.gv_PosGatherInfo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

                pcbe_LocName.QueryResultValue += new QueryResultValueEventHandler(pcbe_LocName_QueryResultValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Leaves the store filter unchanged when the location lookup returned nothing. Otherwise,
        /// a LocID of 12 gives " and FOT_Pos.LocID=12". IsQuery is then set and ReadOnly is cleared
        /// on the store picker.
        /// </summary>
        private void pcbe_LocName_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (pcbe_LocName.ValueList.Count == 0)
                return;

            pcbe_PosCode.WhereString = " and FOT_Pos.LocID=" + pcbe_LocName.ValueList["LocID"];
            pcbe_PosCode.IsQuery = true;
            pcbe_PosCode.Properties.ReadOnly = false;
        }

        /// <summary>
        /// Shows one-based row numbers, so handle 0 displays "1". Negative handles keep their
        /// default text. ImageIndex -1 removes the indicator glyph on every row.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int ss = e.RowHandle;
            if (ss >= 0)
            {
                ss = ss + 1;
                e.Info.DisplayText = ss.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(this.gv_PosGatherInfo, "门店日结关帐报表");
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(this.gv_PosGatherInfo, "门店日结关帐报表");
        }

        /// <summary>
        /// Exports ds from the most recent Search, not the grid view. Before any search, this is
        /// the empty DataSet created in InitData.
        /// </summary>
        public override void Export()
        {
            F001.Export("PosDayEnd", "门店日结关帐报表", ds, null);
        }

        public override void Search()
        {
            try
            {
                parName = new ArrayList();
                parValue = new ArrayList();
                parName.Add("@QueryCond");

                string ss = "";

                if (deStartTime.Text != "")
                {
                    // Dates are formatted with the invariant culture as quoted eight-digit
                    // yyyyMMdd text, so the bounds compare as strings. Both ends are inclusive.
                    ss = ss + " and BRT_PosDayEnd.PosDate >='" + deStartTime.DateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }

                if (deEndTime.Text != "")
                {
                    ss = ss + " and BRT_PosDayEnd.PosDate <='" + deEndTime.DateTime.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                }

                if (pcbe_PosCode.ValueList.Count != 0)
                {
                    // A store with PosID 7 appends " and BRT_PosDayEnd.Posid=7". With no store
                    // chosen, every store that matches the dates is returned.
                    ss = ss + " and BRT_PosDayEnd.Posid=" + pcbe_PosCode.ValueList["PosID"];
                }
                parValue.Add(ss);

                // The returned DataSet replaces ds. DataMember is set before DataSource so the
                // grid binds directly to the "Report_PosDayEnd" table.
                ds.Clear();
                ds = F001.ReturnReportDataSet("Report_PosDayEnd", parName, parValue, this.gv_PosGatherInfo, null);
                gc_PosGatherInfo.DataMember = "Report_PosDayEnd";
                gc_PosGatherInfo.DataSource = ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control's
        /// cleanup.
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
        /// The filter panel docks to the top and the grid fills the rest. Every grid column is
        /// read-only, and PosDate is displayed through the yyyy-MM-dd mask. Both pickers load their
        /// ValueList tables from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_040_007));
            this.gc_PosGatherInfo = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_PosGatherInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_DateTime = new P001.M080.RepositoryItemTextEditDateTime();
            this.colIsAuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pcbe_PosCode = new P001.M010.PopupContainerEditSearchBase();
            this.pcbe_LocName = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deEndTime = new DevExpress.XtraEditors.DateEdit();
            this.deStartTime = new DevExpress.XtraEditors.DateEdit();
            this.colPosTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_PosTime = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGatherInfo)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGatherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_PosTime)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_PosGatherInfo
            // 
            this.gc_PosGatherInfo.ContextMenuStrip = this.cms;
            this.gc_PosGatherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PosGatherInfo.EmbeddedNavigator.Name = "";
            this.gc_PosGatherInfo.Location = new System.Drawing.Point(0, 46);
            this.gc_PosGatherInfo.MainView = this.gv_PosGatherInfo;
            this.gc_PosGatherInfo.Name = "gc_PosGatherInfo";
            this.gc_PosGatherInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_DateTime,
            this.rite_PosTime});
            this.gc_PosGatherInfo.Size = new System.Drawing.Size(972, 520);
            this.gc_PosGatherInfo.TabIndex = 5;
            this.gc_PosGatherInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PosGatherInfo});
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
            // gv_PosGatherInfo
            // 
            this.gv_PosGatherInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_PosGatherInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gv_PosGatherInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrgCode,
            this.colOrgName,
            this.colRegionCode,
            this.colRegionName,
            this.colAreaCode,
            this.colAreaName,
            this.colLocCode,
            this.colLocName,
            this.colPosCode,
            this.colPosName,
            this.colPosDate,
            this.colPosTime,
            this.colIsAuto});
            this.gv_PosGatherInfo.GridControl = this.gc_PosGatherInfo;
            this.gv_PosGatherInfo.IndicatorWidth = 30;
            this.gv_PosGatherInfo.Name = "gv_PosGatherInfo";
            this.gv_PosGatherInfo.OptionsView.ColumnAutoWidth = false;
            this.gv_PosGatherInfo.OptionsView.ShowGroupPanel = false;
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
            // colRegionCode
            // 
            this.colRegionCode.Caption = "区域编号";
            this.colRegionCode.FieldName = "RegionCode";
            this.colRegionCode.Name = "colRegionCode";
            this.colRegionCode.OptionsColumn.ReadOnly = true;
            this.colRegionCode.Visible = true;
            this.colRegionCode.VisibleIndex = 2;
            // 
            // colRegionName
            // 
            this.colRegionName.Caption = "区域名称";
            this.colRegionName.FieldName = "RegionName";
            this.colRegionName.Name = "colRegionName";
            this.colRegionName.OptionsColumn.ReadOnly = true;
            this.colRegionName.Visible = true;
            this.colRegionName.VisibleIndex = 3;
            // 
            // colAreaCode
            // 
            this.colAreaCode.Caption = "地区编号";
            this.colAreaCode.FieldName = "AreaCode";
            this.colAreaCode.Name = "colAreaCode";
            this.colAreaCode.OptionsColumn.ReadOnly = true;
            this.colAreaCode.Visible = true;
            this.colAreaCode.VisibleIndex = 4;
            // 
            // colAreaName
            // 
            this.colAreaName.Caption = "地区名称";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.OptionsColumn.ReadOnly = true;
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 5;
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
            // colPosCode
            // 
            this.colPosCode.Caption = "门店编码";
            this.colPosCode.FieldName = "PosCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.OptionsColumn.ReadOnly = true;
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 8;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "门店名称";
            this.colPosName.FieldName = "PosName";
            this.colPosName.Name = "colPosName";
            this.colPosName.OptionsColumn.ReadOnly = true;
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 9;
            // 
            // colPosDate
            // 
            this.colPosDate.Caption = "关帐日期";
            this.colPosDate.ColumnEdit = this.rite_DateTime;
            this.colPosDate.FieldName = "PosDate";
            this.colPosDate.Name = "colPosDate";
            this.colPosDate.OptionsColumn.ReadOnly = true;
            this.colPosDate.Visible = true;
            this.colPosDate.VisibleIndex = 10;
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
            // colIsAuto
            // 
            this.colIsAuto.Caption = "关帐方式";
            this.colIsAuto.FieldName = "IsAuto";
            this.colIsAuto.Name = "colIsAuto";
            this.colIsAuto.OptionsColumn.ReadOnly = true;
            this.colIsAuto.Visible = true;
            this.colIsAuto.VisibleIndex = 12;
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
            this.panelControl1.Size = new System.Drawing.Size(972, 46);
            this.panelControl1.TabIndex = 4;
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
            this.pcbe_PosCode.Location = new System.Drawing.Point(687, 16);
            this.pcbe_PosCode.Name = "pcbe_PosCode";
            this.pcbe_PosCode.PopupTypeStyle = P001.M010.PopupType.Location1;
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
            this.pcbe_PosCode.TabIndex = 86;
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
            this.pcbe_LocName.Location = new System.Drawing.Point(446, 16);
            this.pcbe_LocName.Name = "pcbe_LocName";
            this.pcbe_LocName.PopupTypeStyle = P001.M010.PopupType.Location1;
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
            this.pcbe_LocName.TabIndex = 85;
            this.pcbe_LocName.Tag = "";
            this.pcbe_LocName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_LocName.ValueList")));
            this.pcbe_LocName.WhereString = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(614, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "门店编号：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(373, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 83;
            this.labelControl3.Text = "地点名称：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(199, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 82;
            this.labelControl2.Text = "结束日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 81;
            this.labelControl1.Text = "开始日期：";
            // 
            // deEndTime
            // 
            this.deEndTime.EditValue = null;
            this.deEndTime.Location = new System.Drawing.Point(265, 16);
            this.deEndTime.Name = "deEndTime";
            this.deEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndTime.Size = new System.Drawing.Size(100, 23);
            this.deEndTime.TabIndex = 80;
            // 
            // deStartTime
            // 
            this.deStartTime.EditValue = null;
            this.deStartTime.Location = new System.Drawing.Point(93, 16);
            this.deStartTime.Name = "deStartTime";
            this.deStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartTime.Size = new System.Drawing.Size(100, 23);
            this.deStartTime.TabIndex = 79;
            // 
            // colPosTime
            // 
            this.colPosTime.Caption = "关帐时间";
            this.colPosTime.ColumnEdit = this.rite_PosTime;
            this.colPosTime.FieldName = "PosTime";
            this.colPosTime.Name = "colPosTime";
            this.colPosTime.OptionsColumn.ReadOnly = true;
            this.colPosTime.Visible = true;
            this.colPosTime.VisibleIndex = 11;
            // 
            // rite_PosTime
            // 
            this.rite_PosTime.AutoHeight = false;
            this.rite_PosTime.Name = "rite_PosTime";
            // 
            // F010_040_007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_PosGatherInfo);
            this.Controls.Add(this.panelControl1);
            this.Name = "F010_040_007";
            this.Size = new System.Drawing.Size(972, 566);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PosGatherInfo)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_PosGatherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_DateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_PosTime)).EndInit();
            this.ResumeLayout(false);

        }
        
    }
}
