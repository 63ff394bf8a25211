/*
 * Runs a configurable report screen: a tree of report types and reports on the left, a strip of
 * parameter editors built at run time from report definition rows, and three result tabs (plain or
 * banded grid, pivot, chart) that all read one result set. Double-clicking a report, or passing a
 * report code to the constructor, sets Doubledrv; OpenExportForm then reloads that report's
 * definition tables into ds, builds the editors and lays out the grid columns. Search reads the
 * editors through GetSearchParam and fills dsResult either through the report's procedure or from
 * SQL assembled from its select/from/where texts, fetched in 100000-row pages. It then binds the
 * result to the tab in view. Grid and pivot layouts are kept per report as XML files beside the
 * program. LastReportID and LastCrossProjectID prevent needless layout restores and pivot
 * rebuilds, and a null dsResult forces a fresh query and keeps the user on the grid tab.
 */
using System;
using System.Data;
using ClientUtility;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraTreeList.Columns;
using MIVETRO.PublicModule;
using RemotingUtility;
using System.Collections;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors.Repository;
using System.Reflection;
using System.Linq;
using DevExpress.XtraCharts;

using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace P100.M025
{
    /// <summary>
    /// Form built on the shared form base; it overrides the base hooks SetBarTool, InitData,
    /// Search, SaveGridView and showHideMsg, and everything else here is private wiring around
    /// them.
    /// </summary>
    public class F001 : MIVETRO.PublicModule.FormBase
    {
        /// <summary>
        /// Binds the tree to the BD_CustomReport rows in ds; its Current row is the node the user
        /// acted on, which tl_treelists_DoubleClick and F001_Load read to pick the report.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        BindingSource bsOrgAndLoc = new BindingSource();
        private DevExpress.XtraTreeList.TreeList tl_treelists;
        protected ModuleControl hpm = null;
        /// <summary>
        /// Set only by showHideMsg from the toolbar caption; SetChangeMsg and showMsg do nothing
        /// while it is false.
        /// </summary>
        protected bool BShowHideMsg = false;   //是否显示表格右侧图片
        /// <summary>
        /// Goods group looked up from the current result row and handed to ImageUtil.Util.ShowImg;
        /// it is reset to empty when a report with an image column is opened.
        /// </summary>
        protected string strGoodsGroupId = "";//商品组ID

        /// <summary>
        /// 菜单树填充
        /// </summary>
        DataSet Treeds = new DataSet();
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl pcTop;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAdvancedSearch;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.PanelControl pcFill;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResult;
        private DevExpress.XtraEditors.PanelControl pc_ParamControl;
        /// <summary>
        /// Row handles the user marked by double-click, painted gray by gvResult_CustomDrawCell.
        /// Handles only mean something for the data they were taken from, so Search clears the list
        /// before querying again.
        /// </summary>
        ArrayList RowHandle = new ArrayList();  //定位行用的
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出CsvToolStripMenuItem;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabControl xtcResult;
        private DevExpress.XtraTab.XtraTabPage xtpGrid;
        private DevExpress.XtraTab.XtraTabPage xtpCross;
        private DevExpress.XtraTab.XtraTabPage xtpChart;
        private DevExpress.XtraEditors.PanelControl pcProject;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeProject;
        private DevExpress.XtraEditors.LabelControl lcProjectName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraCharts.ChartControl ccChart;
        /// <summary>
        /// Set only by the two-argument constructor; F001_Load opens the report with this code and,
        /// when the parameter string is not empty, fills the editors from it and searches.
        /// </summary>
        string openReportCode = "";
        string openParam = "";
        private DevExpress.XtraEditors.SimpleButton btnProjectDef;
        /// <summary>
        /// Result of the last query. Null means there is no current result: it is set so right
        /// after a report opens, which makes Search query again even from the pivot or chart tab
        /// and makes xtcResult_SelectedPageChanged send the user back to the grid tab.
        /// </summary>
        DataSet dsResult = new DataSet();
        /// <summary>
        /// One binding source shared by the grid and the pivot, so both show the same rows; its
        /// Filter is copied from the grid when the pivot tab is shown.
        /// </summary>
        BindingSource bsResult = new BindingSource();
        BindingSource bsControl = new BindingSource();
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvResult;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraPivotGrid.PivotGridControl pgcCross;
        private DevExpress.XtraPivotGrid.PivotGridField field;
        /// <summary>
        /// When true, SerrchDataBySql does not substitute the location parameter into the where
        /// text, leaving its placeholder in place.
        /// </summary>
        bool isHeadOffice = false;                      //判断当前使用机构是否是总部
        /// <summary>
        /// Report row currently open. Almost every method returns early when it is null or its
        /// ReportID is DBNull or 0, and that same test is what separates report rows from
        /// report-type rows of the tree.
        /// </summary>
        public DataRowView Doubledrv = null;
        private LabelControl lbRowCount;
        /// <summary>
        /// Together with LastReportID this lets pgcCrossDataInit skip a rebuild when the same
        /// report and cross project are shown again, and lets gvResult_DataSourceChanged restore
        /// the saved grid layout only on the first bind of a report.
        /// </summary>
        int LastCrossProjectID = 0;         //上次查询交叉方案ID
        int LastReportID = 0;               //上次查询报表iD

        //门店查询
        public Dictionary<string, string> dict1 = new Dictionary<string, string>();
        private SimpleButton btnNextPage;
        private string reportid = "";          //记录点击报表ID



        //报表标题
        private string reportName = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before InitData, because InitData binds the tree and result
        /// grid that the designer code creates.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// The code and parameter string are only stored here; F001_Load acts on them once the tree
        /// has rows to search in.
        /// </summary>
        public F001(string reportCode, string str)
        {
            InitializeComponent();
            InitData();
            openReportCode = reportCode;
            openParam = str;
        }

        /// <summary>
        /// The Table button is added only for users who hold the permission code checked here; Msg,
        /// which toggles the image panel, is included at start and OpenExportForm sets the list
        /// again per report.
        /// </summary>
        public override void SetBarTool()
        {
            string strTable = ClientUtility.PermissionManage.Permission("100025999") ? ",Table" : "";
            base.SetButton("Search,Print,Help" + strTable + ",Msg");
        }
        /// <summary>
        /// Loads the report tree and the dictionary rows, decides head-office status, then binds
        /// the tree and wires its events. Any exception is shown in a message box, and whatever was
        /// bound before it stays bound.
        /// </summary>
        public override void InitData()
        {
            SheetName = "100025、报表中心";
            Name = "F001";
            try
            {
                da = ClientSys.User.RemotingFactory.CreatePDataAccess();
                ds = new DSF001();
                //从数据库获取菜单目录分配方案的数据
                string strSql = string.Format("select * from BD_CustomReport_Type left join BD_CustomReport on BD_CustomReport.ReportTypeID = BD_CustomReport_Type.ReportTypeID ");
                // For users who are not administrators a where clause is appended; since AND binds
                // tighter than OR it keeps rows with ShowPos not 2 and no report (bare type rows),
                // or rows whose ReportTypeCode is granted to the user through a role or directly.
                // Administrators get the whole left join.
                if (!ClientSys.User.IsSys)  //系统管理员
                    strSql += string.Format(@"where ShowPos<>2 and ReportID is null or ReportTypeCode in (select FuncID ReportTypeCode from FOR_RoleFunction where RoleID in (select RoleID from for_userrole where UserID={0})
                    union select FuncID from FOR_UserFunction where UserID={0})", ClientSys.User.UserID);
                // The rows of this dictionary type carry the pivot display switches that
                // SetCrossViewStyle reads by code.
                string strsqlvalue = "select * from BD_Dict where TypeCode='100025001'";
                //查询出报表
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "BD_CustomReport", "BD_Dict" }, new string[] { strSql, strsqlvalue }));

                //获取当前门店是否为总部
                string strSqlLoc = string.Format("select LocTypeID from FOT_Location where LocID={0}", ClientSys.User.LocationID);
                // LocTypeID 1 marks the head office; when no row comes back, isHeadOffice stays
                // false.
                Object objLoc = da.GetFieldValue(ClientSys.User.HostName, strSqlLoc);
                if (objLoc != null) isHeadOffice = objLoc.ToString() == "1";

                // The tree is bound through bsMain rather than directly so the double-click
                // handler can read the focused report row from bsMain.Current.
                bsMain.DataSource = ds;
                bsMain.DataMember = "BD_CustomReport";
                tl_treelists.DataSource = bsMain;
                tl_treelists.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(tl_treelists_GetSelectImage);
                tl_treelists.DoubleClick += new EventHandler(tl_treelists_DoubleClick);

                this.labelControl1.Text = "报表中心";
                // Called with null arguments to apply the grid-tab panel visibility at start;
                // Doubledrv is still null here, so the warning at its end cannot appear.
                xtcResult_SelectedPageChanged(null, null);
                //设置交叉表的展示方案
                SetCrossViewStyle();
                // bsResult starts on the empty DataSet; Search later replaces its DataSource and
                // DataMember with the real result.
                bsResult.DataSource = dsResult;
                gcResult.DataSource = bsResult;
            }
            catch (Exception e)
            { MessageBox.Show(e.ToString()); }
        }

        private void F001_Load(object sender, EventArgs e)
        {
            // Only top-level nodes are expanded; deeper nodes keep their default state.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tl_treelists.Nodes)
            {
                //展开节点
                node.Expanded = true;
            }
            //如果是需要打开的报表代码，则把报表列表指向相应的报表
            if (openReportCode != "")
            {
                // Moves the tree to the row whose ReportCode matches the code given to the
                // constructor before reading bsMain.Current.
                bsMain.Position = bsMain.Find("ReportCode", openReportCode);
                DataRowView drv = (DataRowView)bsMain.Current;
                if (drv["ReportCode"] != DBNull.Value && drv["ReportCode"].ToString() != "")
                {
                    try
                    {
                        // Doubledrv must be set before OpenExportForm, because the editors that
                        // the loop below fills are created there; errors while opening are
                        // swallowed so Load continues.
                        Doubledrv = drv;
                        OpenExportForm();
                    }
                    catch
                    { }
                    //如果存在需要打开的参数，则直接查询，在这里，参数体是通过自定义的方式定义"参数名：参数1;参数名:参数2....
                    if (openParam != "")
                    {
                        // Example: "GoodsGroupID:12;StoID:3" puts 12 into the editor named
                        // _GoodsGroupID and 3 into _StoID. A pair that names no editor is ignored,
                        // while each piece must contain a colon, since strVal[1] is read without a
                        // check.
                        string[] sarray = openParam.Split(';');
                        foreach (string strParam in sarray)
                        {
                            string[] strVal = strParam.Split(':');
                            foreach (Control ctrl in pc_ParamControl.Controls)
                            {
                                // Labels share the panel with the editors and are never targets.
                                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl)) continue;
                                // Editors are named "_" plus the parameter name, so removing
                                // underscores recovers the parameter name for comparison.
                                if (strVal[0] == ctrl.Name.Replace("_", ""))
                                {
                                    // SelectEdit editors take their value through InitValue; every
                                    // other editor just gets it as Text.
                                    if (ctrl.GetType() == typeof(MIVETRO.PublicModule.SelectEdit))
                                    {
                                        MIVETRO.PublicModule.SelectEdit se = ctrl as MIVETRO.PublicModule.SelectEdit;
                                        se.InitValue(strVal[1]);
                                    }
                                    else
                                        ctrl.Text = strVal[1];
                                    // Only the first editor with a matching name is filled.
                                    break;
                                }
                            }
                        }
                        // Runs the query straight away with the filled editors.
                        Search();
                    }
                }
            }
            // The banded view's events are wired here while gvResult's are wired in
            // InitializeComponent; both views share the same handler methods, which look up the
            // active view themselves.
            bgvResult.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
            bgvResult.DataSourceChanged += new EventHandler(gvResult_DataSourceChanged);
            bgvResult.DoubleClick += new EventHandler(gvResult_DoubleClick);
            bgvResult.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvResult_CustomDrawCell);
            bgvResult.CustomDrawBandHeader += bgvResult_CustomDrawBandHeader;
            bgvResult.FocusedRowChanged += bgvResult_FocusedRowChanged;
            bgvResult.FocusedColumnChanged += bgvResult_FocusedColumnChanged;
            // A change of current result row refreshes the image panel through SetChangeMsg.
            bsResult.CurrentChanged += new EventHandler(bsResult_CurrentChanged);
        }


        /// <summary>
        /// 获取表格样式文件名
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private string GetStyleFileName(int type)
        {
            //type:0=平面表格;1=交叉表格
            if (type == 2) return "";

            // Layout files live in a GridStytle folder under the program folder, created on first
            // use.
            string path = AppDomain.CurrentDomain.BaseDirectory + @"GridStytle\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // With no report open there is no file name; every caller treats "" as nothing to
            // load, save or delete.
            if (this.Doubledrv == null || this.Doubledrv["ReportID"] == DBNull.Value || (int)this.Doubledrv["ReportID"] == 0)
                return "";
            else
            {
                string sFileName = "";
                if (type == 1)
                {
                    // Pivot layouts are stored per cross project, so without a selected project
                    // there is no file.
                    if (icbeProject.EditValue == null) return "";
                    // Example: report code R01 with project 7 gives
                    // <base>GridStytle\P100.M025.F001.R01.7.xml; the grid file is the same name
                    // without the project part.
                    sFileName = path + this.GetType().FullName + "." + Doubledrv["ReportCode"] + "." + icbeProject.EditValue + ".xml";
                }
                else
                    sFileName = path + this.GetType().FullName + "." + Doubledrv["ReportCode"] + ".xml";
                return sFileName;
            }
        }
        /// <summary>
        /// Copies the grid's current widths, visibility and order into the report's field
        /// definition rows, then opens F005 with them. On OK the columns and pivot options are
        /// rebuilt and the saved layout file deleted, so the old XML cannot override the new
        /// definitions. On Yes the on-screen layout of the current tab is saved as XML instead.
        /// </summary>
        public override void SaveGridView()
        {
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value) return;
            // Only this report's field rows are touched; fields with no column in the active view
            // are skipped.
            DataRow[] drs = ds.Tables["BD_CustomReport_Field"].Select("ReportID=" + Doubledrv["ReportID"]);
            foreach (DataRow dr in drs)
            {
                GridView gv = gcResult.MainView as GridView;
                GridColumn gc = gv.Columns.ColumnByFieldName(dr["FieldName"].ToString());
                if (gc == null) continue;
                // VisibleIndex is -1 for hidden columns, so hidden fields get ShowOrder -1.
                dr["Width"] = gc.VisibleWidth;
                dr["IsVisible"] = gc.Visible;
                dr["ShowOrder"] = gc.VisibleIndex;
            }
            F005 fm = new F005(Doubledrv, ds, da, reportName);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                SetResultViewColumns();
                SetCrossViewStyle();
                // Passing false suppresses both message boxes of ClearStyle.
                ClearStyle(false);
            }
            else if (fm.DialogResult == DialogResult.Yes)
            {
                string path = GetStyleFileName(xtcResult.SelectedTabPageIndex);
                if (path == "") return;
                // The pivot tab saves the pivot layout and any other tab the grid view; an empty
                // pivot or grid is not saved, so it cannot replace an existing file.
                if (xtcResult.SelectedTabPageIndex == 1)
                {
                    if (pgcCross.Fields.Count == 0) return;
                    pgcCross.SaveLayoutToXml(path);
                }
                else
                {
                    GridView gv = gcResult.MainView as GridView;
                    if (gv.Columns.Count == 0) return;
                    gv.SaveLayoutToXml(path);
                }
                MessageBox.Show("样式保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 清除表格样式（全部清除）
        /// </summary>
        public void ClearStyle(bool isWarning)
        {
            // Deletes the layout file of the tab in view; what is on screen stays as it is, hence
            // the hint that a reload is needed.
            string path = GetStyleFileName(xtcResult.SelectedTabPageIndex);
            if (path == "") return;
            if (File.Exists(path))
            {
                File.Delete(path);
                if (isWarning) MessageBox.Show("表格样式清除成功,页面需要重新加载才可生效!", "系统提示");
            }
            else
            {
                if (isWarning) MessageBox.Show("没有可提供删除的样式！", "系统提示");
            }
        }
        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void GetGridLayout(int type)
        {
            //type:0=平面表格;1=交叉表格
            //每个画面的Skin存一个XML文件，文件名=报表代码.xml
            try
            {
                // The file name comes from the type argument, but which control restores it
                // depends on the tab in view; grid paths pass 0 and pgcCrossDataInit passes 1.
                string path = GetStyleFileName(type);
                string pathtip = AppDomain.CurrentDomain.BaseDirectory + @"GridStytle";
                if (!Directory.Exists(pathtip))
                {
                    Directory.CreateDirectory(pathtip);
                }
                // File.Exists returns false for an empty name, so no report or no project means
                // nothing is restored; a bad XML file throws into the empty catch and the current
                // layout stays.
                if (File.Exists(path))
                {
                    if (xtcResult.SelectedTabPageIndex == 1)
                        pgcCross.RestoreLayoutFromXml(path);
                    else
                    {
                        gcResult.MainView.RestoreLayoutFromXml(path);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Each BD_Dict code turns one pivot total option on or off. The Tag is compared
        /// case-insensitively with "true", so any other text turns the option off, and a missing
        /// code leaves the designer default.
        /// </summary>
        private void SetCrossViewStyle()
        {
            DataRow[] drs = ds.Tables["BD_Dict"].Select("Code='1001'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowColumnTotals = drs[0]["Tag"].ToString().ToLower() == "true";
            drs = ds.Tables["BD_Dict"].Select("Code='1002'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowCustomTotalsForSingleValues = drs[0]["Tag"].ToString().ToLower() == "true";
            drs = ds.Tables["BD_Dict"].Select("Code='1003'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowRowTotals = drs[0]["Tag"].ToString().ToLower() == "true";
            drs = ds.Tables["BD_Dict"].Select("Code='1004'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowTotalsForSingleValues = drs[0]["Tag"].ToString().ToLower() == "true";
            drs = ds.Tables["BD_Dict"].Select("Code='1005'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowColumnGrandTotals = drs[0]["Tag"].ToString().ToLower() == "true";
            drs = ds.Tables["BD_Dict"].Select("Code='1006'");
            if (drs.Length > 0) pgcCross.OptionsView.ShowRowGrandTotals = drs[0]["Tag"].ToString().ToLower() == "true";
        }
        /// <summary>
        /// Only rows with a nonzero ReportID open; report-type rows carry no report columns from
        /// the left join.
        /// </summary>
        private void tl_treelists_DoubleClick(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            if (drv["ReportID"] != DBNull.Value && (int)drv["ReportID"] != 0)
            {
                try
                {
                    Doubledrv = (DataRowView)bsMain.Current;
                    reportid = Doubledrv["ReportID"].ToString();
                    reportName = Doubledrv["ReportName"].ToString();
                    // The grid tab is selected first, which shows the parameter panel the editors
                    // are built into.
                    xtcResult.SelectedTabPageIndex = 0;
                    OpenExportForm();
                    // Clearing the result marks it stale: Search queries again and the other tabs
                    // send the user back to the grid until then.
                    dsResult = null;
                }
                catch
                { }
            }
        }



        //给树控件赋予图片
        private void tl_treelists_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // Level 1 nodes show image 1 when collapsed and 2 when expanded, level 2 nodes image
            // 3; level 0 nodes keep the default image.
            if (e.Node.Level == 1)
            {
                if (!e.Node.Expanded)
                {
                    e.NodeImageIndex = 1;
                }
                else
                {
                    e.NodeImageIndex = 2;
                }
            }
            if (e.Node.Level == 2)
            {
                e.NodeImageIndex = 3;
            }

        }

        /// <summary>
        /// Rebuilds the screen for Doubledrv: empties the previous report's rows, editors and
        /// results, reloads this report's definition tables, rebinds the project list, builds one
        /// editor per parameter row and lays out the grid columns. Any exception goes to the MDI
        /// parent's SetMessage and the remaining steps are skipped.
        /// </summary>
        private void OpenExportForm()
        {
            try
            {
                if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value || (int)Doubledrv["ReportID"] == 0)
                    return;
                // ds.Merge adds the loaded rows, so these three tables are emptied first;
                // otherwise the previous report's parameters and projects would remain next to the
                // new ones.
                if (ds.Tables.Contains("BD_CustomReport_Parameter")) ds.Tables["BD_CustomReport_Parameter"].Clear();
                if (ds.Tables.Contains("BD_CustomReport_Project")) ds.Tables["BD_CustomReport_Project"].Clear();
                if (ds.Tables.Contains("BD_CustomReport_Project_Field")) ds.Tables["BD_CustomReport_Project_Field"].Clear();
                // Row actions depend on hidden columns of the last result, so they are removed
                // here and only come back after Search.
                RemoveToolStripMenuItem("单据浏览");
                RemoveToolStripMenuItem("经营历程");
                RemoveToolStripMenuItem("库存二维显示");
                RemoveToolStripMenuItem("库存进销分析");
                RemoveToolStripMenuItem("断码整手分析");
                //清除现有参数
                foreach (Control a in pc_ParamControl.Controls)
                {
                    // The previous report's editors are disposed and the panel emptied, so
                    // GetSearchParam and F001_Load only see the new ones.
                    a.Dispose();
                }
                pc_ParamControl.Controls.Clear();
                // The previous results are unbound and LastCrossProjectID reset so the pivot is
                // rebuilt next time; the next-page button stays hidden until a full page arrives.
                gcResult.DataSource = null;
                pgcCross.Fields.Clear();
                pgcCross.DataSource = null;
                LastCrossProjectID = 0;
                btnNextPage.Visible = false;
                this.labelControl1.Text = Doubledrv["ReportName"].ToString();
                string strTable = ClientUtility.PermissionManage.Permission("100025999") ? ",Table" : "";
                //根据状态来打开或隐藏图片
                if (Doubledrv["ImgFieldName"].ToString() != "")
                {
                    // The Msg button for the image panel is offered only for reports that name an
                    // image column.
                    strGoodsGroupId = "";
                    base.SetButton("Search,Print,Help" + strTable + ",Msg");
                }
                else
                {
                    base.SetButton("Search,Print,Help" + strTable);
                }
                // If the image panel was on, showHideMsg runs again for the new report and the
                // shown image is cleared.
                if (BShowHideMsg)
                {
                    showHideMsg();
                    ImageUtil.Util.NoneImg();
                }

                // Five definition tables load in one call: parameters in display order, cross and
                // chart projects with their fields, result fields not flagged NoShowCol, and
                // summary rules matched by report code, with quotes in the code doubled.
                string strSqlPara = "select * from BD_CustomReport_Parameter where ReportID='" + Doubledrv["ReportID"] + "' order by ShowOrder";
                string strSqlProjField = "select * from BD_CustomReport_Project_Field where ProjectID in (select ProjectID from BD_CustomReport_Project where ReportID='" + Doubledrv["ReportID"] + "')";
                string strSqlProj = "select * from BD_CustomReport_Project where ReportID='" + Doubledrv["ReportID"] + "' order by ShowOrder";
                string strSqlResultField = "select * from BD_CustomReport_Field where NoShowCol=0 and ReportID=" + Doubledrv["ReportID"];
                string strSqlSummary = string.Format("select * from BD_CustomReport_Summary where ReportCode='{0}'", Doubledrv["ReportCode"].ToString().Replace("'", "''"));
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "BD_CustomReport_Parameter", "BD_CustomReport_Project_Field", "BD_CustomReport_Project", "BD_CustomReport_Field", "BD_CustomReport_Summary" }, new string[] { strSqlPara, strSqlProjField, strSqlProj, strSqlResultField, strSqlSummary }));

                //绑定方案
                ProjectDataBinding();

                if (ds.Tables.Contains("BD_CustomReport_Parameter"))
                {
                    // Layout cursor for the generated controls: x starts at 20, y at 4, and tab
                    // indexes count up from 100.
                    int x = 20;
                    int y = 4;
                    int tabIndex = 100;
                    MIVETRO.PublicModule.SelectEdit ctrPre = null;       //前一个控件，切换的时候设置firstcontrol
                    // Editors wrap when they would run past this width, the MDI parent's width
                    // less 270; the strip starts one row, 33 px, tall.
                    int width = this.MdiParent.Width - 270;
                    panelControl2.Size = new Size(width, 33);
                    foreach (DataRow dr in ds.Tables["BD_CustomReport_Parameter"].Rows)
                    {
                        // Rows without a ControlType get neither a label nor an editor.
                        if (dr["ControlType"] == null || dr["ControlType"].ToString() == "")
                        { continue; }
                        LabelControl lbl = new LabelControl();
                        // The label sits 3 px below its editor's top so the text lines up with the
                        // 21-px editor.
                        lbl.Location = new System.Drawing.Point(x, y + 3);
                        lbl.Name = "label" + dr["ParaName"].ToString();
                        lbl.Size = new System.Drawing.Size(36, 14);
                        lbl.TabIndex = tabIndex++;
                        lbl.Text = dr["ParaText"].ToString() + "：";
                        this.pc_ParamControl.Controls.Add(lbl);
                        // x moves past the label plus a 5-px gap, where the editor will start.
                        x += lbl.Width + 5;
                        Control ctrl = null;
                        // P001 editors are popup pickers with fixed appearance; ControlType
                        // selects DataMember, FieldsList and PopupTypeStyle, and a ControlType not
                        // listed in the switch leaves those unset.
                        if (dr["ControlDll"].ToString() == "P001")
                        {
                            P001.M010.PopupContainerEditBase ctr = new P001.M010.PopupContainerEditBase();
                            ctr.FilterString = "";
                            ctr.InitDataSet = null;
                            ctr.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
                            ctr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
                            ctr.Properties.AppearanceDisabled.Options.UseBackColor = true;
                            ctr.Properties.AppearanceDisabled.Options.UseForeColor = true;
                            ctr.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                            ctr.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
                            ctr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
                            ctr.Properties.AppearanceReadOnly.Options.UseForeColor = true;
                            ctr.Properties.CloseOnOuterMouseClick = false;
                            ctr.Properties.PopupSizeable = false;
                            ctr.Properties.ShowDropDown = ShowDropDown.DoubleClick;
                            ctr.Properties.ShowPopupCloseButton = false;
                            ctr.Properties.ShowPopupShadow = false;
                            ctr.Properties.TextEditStyle = TextEditStyles.Standard;
                            ctr.WhereString = "";
                            ctrl = ctr;
                            string strType = dr["ControlType"].ToString();
                            switch (strType)
                            {
                                case "仓库":
                                    ctr.DataMember = "StoID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("StoID","StoID"),
                                        new P001.M010.Fields("StoName","StoName"),
                                        new P001.M010.Fields("StoCode","StoCode")
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.仓库;
                                    break;
                                case "品牌":
                                    ctr.DataMember = "BrandID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("BrandID","ID"),
                                        new P001.M010.Fields("BrandCode","Code"),
                                        new P001.M010.Fields("BrandName","Name")
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.品牌;
                                    break;
                                case "供应商":
                                    ctr.DataMember = "RelID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("RelID","RelID"),
                                        new P001.M010.Fields("RelName","RelName"),
                                        new P001.M010.Fields("RelCode","RelCode"),
                                        new P001.M010.Fields("ContactPerson","ContactName"),
                                        new P001.M010.Fields("Address","AddressName"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.供应商;
                                    break;
                                case "款号":
                                    ctr.DataMember = "GoodsID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("GoodsID","GoodsID"),
                                        new P001.M010.Fields("GoodsCode","GoodsCode"),
                                        new P001.M010.Fields("GoodsName","GoodsName"),
                                        new P001.M010.Fields("Color","Color"),
                                        new P001.M010.Fields("Unit","Unit"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.款号;
                                    break;
                                case "商品组":
                                    ctr.DataMember = "GoodsGroupID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("GoodsGroupID","GoodsGroupID"),
                                        new P001.M010.Fields("GoodsGroupCode","GoodsGroupCode"),
                                        new P001.M010.Fields("GoodsGroupName","GoodsGroupName"),
                                        new P001.M010.Fields("ColorGroupID","ColorGroupID"),
                                        new P001.M010.Fields("Unit","Unit"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.商品组;
                                    break;
                                case "面料":
                                    ctr.DataMember = "ID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("ID","ID"),
                                        new P001.M010.Fields("Name","Name"),
                                        new P001.M010.Fields("Code","Code"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.面料;
                                    break;
                                case "门店":
                                    ctr.DataMember = "PosID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("PosID","PosID"),
                                        new P001.M010.Fields("PosName","PosName"),
                                        new P001.M010.Fields("PosCode","PosCode"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.门店;
                                    break;
                                case "加盟商":
                                    ctr.DataMember = "RelID";
                                    ctr.FieldsList = new P001.M010.Fields[] {
                                        new P001.M010.Fields("RelID","RelID"),
                                        new P001.M010.Fields("RelName","RelName"),
                                        new P001.M010.Fields("RelCode","RelCode"),
                                    };
                                    ctr.PopupTypeStyle = P001.M010.PopupType.加盟商;
                                    break;
                            }
                        }
                        else if (dr["ControlDll"].ToString() == "SelectEdit")
                        {
                            MIVETRO.PublicModule.SelectEdit ctr = new MIVETRO.PublicModule.SelectEdit();
                            ctrl = ctr;

                            // 中类 is rewritten to 商品中类 in the parameter row itself before parsing.
                            // A name that is not a SelectPopupType member makes Enum.Parse throw,
                            // which ends the whole build in the catch below.
                            dr["ControlType"] = dr["ControlType"].ToString() == "中类" ? "商品中类" : dr["ControlType"].ToString();
                            SelectPopupType popupKind = (SelectPopupType)Enum.Parse(typeof(SelectPopupType), dr["ControlType"].ToString());
                            ctr.SDI = new SelectDataInfo(popupKind);
                            // With at least three return fields the value member comes from the
                            // first, the shown text from the third, and the input member from the
                            // fourth when there is one, otherwise from the second.
                            if (ctr.SDI.SMI.RetFields.Length >= 3)
                            {
                                ctr.ValueMemeber = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[0], 1);
                                ctr.ShowMember = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[2], 1);
                                if (ctr.SDI.SMI.RetFields.Length > 3)
                                    ctr.InputMember = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[3], 1);
                                else
                                    ctr.InputMember = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[1], 1);
                            }

                        }
                        else if (dr["ControlDll"].ToString() == "CheckEdit")
                        {
                            // A check box shows its own caption, so the label is emptied and x
                            // pulled back: with a 36-px label x goes 20, then 61 after the label,
                            // then 30, leaving a 10-px gap.
                            DevExpress.XtraEditors.CheckEdit ctr = new DevExpress.XtraEditors.CheckEdit();
                            ctrl = ctr;
                            x -= lbl.Width - 5;
                            lbl.Text = "";
                            ctr.Properties.Caption = dr["ControlType"].ToString();
                        }
                        else
                        {
                            // With no DLL named, ControlType is a full type name looked up in this
                            // assembly; otherwise SheetManage.GetType resolves it with the DLL
                            // name. Either way the editor is made with its parameterless
                            // constructor.
                            if (dr["ControlDll"] == null || dr["ControlDll"].ToString() == "")
                            {
                                Assembly ass = Assembly.GetExecutingAssembly();
                                Type t = ass.GetType(dr["ControlType"].ToString());
                                ctrl = (Control)System.Activator.CreateInstance(t);
                            }
                            else
                            {
                                Type t = SheetManage.GetType(dr["ControlType"].ToString(), dr["ControlDll"].ToString());
                                //创建UserControl类型的变量并实例化  
                                object obj = System.Activator.CreateInstance(t);
                                //创建类型为UserControl的变量 
                                ctrl = obj as Control;
                            }
                        }
                        if (ctrl != null)
                        {
                            // The previous SelectEdit is linked to this editor through
                            // NextControl.
                            if (ctrPre != null) ctrPre.NextControl = ctrl;
                            // Width defaults to 100 and otherwise comes from ControlWidth. When x
                            // plus width would pass the strip width (say x 850 and width 100
                            // against 900) the label and editor move 25 px down, x restarts at 25
                            // plus the label width, and the strip becomes 60 px tall.
                            int width1 = 100;
                            if (dr["ControlWidth"] != null) width1 = (int)dr["ControlWidth"];
                            if (x + width1 > width)
                            {
                                y += 25;
                                lbl.Location = new System.Drawing.Point(20, y + 3);
                                x = 25 + lbl.Width;
                                panelControl2.Size = new Size(width, 60);
                            }
                            ctrl.Size = new System.Drawing.Size(width1, 21);
                            // The "_" prefix is what GetSearchParam and F001_Load strip off to get
                            // the parameter name back.
                            ctrl.Name = "_" + dr["ParaName"].ToString();
                            ctrl.Location = new System.Drawing.Point(x, y);
                            ctrl.TabIndex = tabIndex++;
                            // A DataSource query is used only by LookUpEdit editors: its first
                            // column becomes the value member and its second, or the first if
                            // alone, the display member.
                            if (dr["DataSource"] != null && dr["DataSource"].ToString() != "")
                            {
                                switch (dr["ControlType"].ToString().ToLower())
                                {
                                    case "devexpress.xtraeditors.lookupedit":
                                        {
                                            LookUpEdit lue = (LookUpEdit)ctrl;
                                            DataSet dsV = da.DataSetLoad(ClientSys.User.HostName, "DataSource", dr["DataSource"].ToString());
                                            lue.Properties.DataSource = dsV.Tables["DataSource"];
                                            if (dsV.Tables["DataSource"].Columns.Count > 0)
                                            {
                                                lue.Properties.ValueMember = dsV.Tables["DataSource"].Columns[0].ColumnName;
                                                if (dsV.Tables["DataSource"].Columns.Count > 1)
                                                    lue.Properties.DisplayMember = dsV.Tables["DataSource"].Columns[1].ColumnName;
                                                else
                                                    lue.Properties.DisplayMember = dsV.Tables["DataSource"].Columns[0].ColumnName;
                                            }
                                        }
                                        break;
                                }
                            }
                            this.pc_ParamControl.Controls.Add(ctrl);
                            // Each editor is followed by a 10-px gap.
                            x += ctrl.Width + 10;

                            // Only SelectEdit editors join the NextControl chain.
                            if (ctrl.GetType() == typeof(MIVETRO.PublicModule.SelectEdit)) ctrPre = (SelectEdit)ctrl;
                            // A 查询类型 SelectEdit is followed by a second SelectEdit of the 供应商
                            // popup kind whose name ends in 1; if ParaName is TypeID, it is named
                            // _TypeID1 and GetSearchParam sends it as @TypeID1.
                            if (dr["ControlDll"].ToString() == "SelectEdit" && dr["ControlType"].ToString() == "查询类型")
                            {
                                MIVETRO.PublicModule.SelectEdit ctr = new MIVETRO.PublicModule.SelectEdit();
                                ctrl = ctr;

                                SelectPopupType popupKind = (SelectPopupType)Enum.Parse(typeof(SelectPopupType), "供应商");
                                ctr.SDI = new SelectDataInfo(popupKind);                    //先赋值在进行其他动作  
                                // Unlike the first editor, this one leaves InputMember unset when
                                // there are exactly three return fields.
                                if (ctr.SDI.SMI.RetFields.Length >= 3)
                                {
                                    ctr.ValueMemeber = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[0], 1);
                                    ctr.ShowMember = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[2], 1);
                                    if (ctr.SDI.SMI.RetFields.Length > 3)
                                        ctr.InputMember = ctr.SDI.SMI.SpiltField(ctr.SDI.SMI.RetFields[3], 1);
                                }
                                if (ctrPre != null) ctrPre.NextControl = ctrl;
                                int width2 = 100;
                                if (dr["ControlWidth"] != null) width2 = (int)dr["ControlWidth"];
                                // Same wrap rule as above; the label moved is the one created for
                                // the first editor of this parameter row.
                                if (x + width2 > width)
                                {
                                    y += 25;
                                    lbl.Location = new System.Drawing.Point(20, y + 3);
                                    x = 25 + lbl.Width;
                                    panelControl2.Size = new Size(width, 60);
                                }
                                ctrl.Size = new System.Drawing.Size(width2, 21);
                                ctrl.Name = "_" + dr["ParaName"].ToString() + 1;
                                ctrl.Location = new System.Drawing.Point(x, y);
                                ctrl.TabIndex = tabIndex++;
                                if (dr["DataSource"] != null && dr["DataSource"].ToString() != "")
                                {
                                    switch (dr["ControlType"].ToString().ToLower())
                                    {
                                        case "devexpress.xtraeditors.lookupedit":
                                            {
                                                LookUpEdit lue = (LookUpEdit)ctrl;
                                                DataSet dsV = da.DataSetLoad(ClientSys.User.HostName, "DataSource", dr["DataSource"].ToString());
                                                lue.Properties.DataSource = dsV.Tables["DataSource"];
                                                if (dsV.Tables["DataSource"].Columns.Count > 0)
                                                {
                                                    lue.Properties.ValueMember = dsV.Tables["DataSource"].Columns[0].ColumnName;
                                                    if (dsV.Tables["DataSource"].Columns.Count > 1)
                                                        lue.Properties.DisplayMember = dsV.Tables["DataSource"].Columns[1].ColumnName;
                                                    else
                                                        lue.Properties.DisplayMember = dsV.Tables["DataSource"].Columns[0].ColumnName;
                                                }
                                            }
                                            break;
                                    }
                                }
                                this.pc_ParamControl.Controls.Add(ctrl);
                                x += ctrl.Width + 10;
                                if (ctrl.GetType() == typeof(MIVETRO.PublicModule.SelectEdit)) ctrPre = (SelectEdit)ctrl;
                            }
                        }
                    }
                }
                // Columns are laid out after the editors; GetGridLayout(0) then applies any saved
                // grid layout on top.
                SetResultViewColumns();
                GetGridLayout(0);
            }
            catch (Exception ex)
            {
                // Errors are reported by calling the MDI parent's SetMessage through reflection
                // rather than by a message box.
                Form frm = this.MdiParent;
                frm.GetType().GetMethod("SetMessage").Invoke(frm, new object[] { ex.ToString() });
            }
        }

        /// <summary>
        /// Keeps the sender's current value in dict1 under its ValueMemeber, overwriting any
        /// earlier entry for the same key.
        /// </summary>
        private void SelectEditChanged(object sender, EventArgs e)
        {
            MIVETRO.PublicModule.SelectEdit sltEdit = (MIVETRO.PublicModule.SelectEdit)sender;
            if (dict1.ContainsKey(sltEdit.ValueMemeber))
                dict1[sltEdit.ValueMemeber] = sltEdit.ValueList[sltEdit.ValueMemeber].ToString();
            else
                dict1.Add(sltEdit.ValueMemeber, sltEdit.ValueList[sltEdit.ValueMemeber].ToString());
        }

        /// <summary>
        /// 添加一个GridColumn
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private GridColumn CreateGridColumn(GridView gv, DataRow item, string summarytype)
        {
            // Adds a column bound to FieldName; Width is applied only when the definition has one.
            GridColumn gc = gv.Columns.AddField(item["FieldName"].ToString());
            gc.Visible = true;
            if (!item.IsNull("Width")) gc.Width = (int)item["Width"];
            string format = item["DisplayFormat"].ToString();
            FormatType fmt = FormatType.None;
            // int and decimal columns default to {0:N0} and {0:N2} (1234 shows as 1,234 and 1234.5
            // as 1,234.50 in an English culture); datetime uses a date format only when one is
            // defined; other types get no format type.
            switch (item["DataType"].ToString().ToLower())
            {
                case "int": fmt = FormatType.Numeric; if (format == "") format = "{0:N0}"; break;
                case "decimal": fmt = FormatType.Numeric; if (format == "") format = "{0:N2}"; break;
                case "datetime": if (format != "") fmt = FormatType.DateTime; break;
                case "string":
                    break;
            }
            gc.DisplayFormat.FormatType = fmt;
            gc.DisplayFormat.FormatString = format;

            DevExpress.Data.SummaryItemType type = DevExpress.Data.SummaryItemType.None;

            // Summary names are case-insensitive and "average" equals "avg"; empty means no
            // summary, and any other text is taken as a custom expression stored in
            // SummaryItem.Tag for gvResult_CustomSummaryCalculate.
            switch (summarytype.ToLower())
            {
                case "sum": type = DevExpress.Data.SummaryItemType.Sum; break;
                case "average":
                case "avg": type = DevExpress.Data.SummaryItemType.Average; break;
                case "count": type = DevExpress.Data.SummaryItemType.Count; break;
                case "max": type = DevExpress.Data.SummaryItemType.Max; break;
                case "min": type = DevExpress.Data.SummaryItemType.Min; break;
                case "": type = DevExpress.Data.SummaryItemType.None; break;
                default: type = DevExpress.Data.SummaryItemType.Custom; break;
            }
            if (type != DevExpress.Data.SummaryItemType.None)
            {
                if (type == DevExpress.Data.SummaryItemType.Custom) gc.SummaryItem.Tag = summarytype;
                // The column's display format is used for its footer value as well.
                gc.SummaryItem.SetSummary(type, format);
                //将sum存储到一个GridView的GroupSummary里，方便合并subgridview的时候到父级grid合计
                gvResult.GroupSummary.Add(type, item["FieldName"].ToString());
            }

            // In the banded view every column gets a band of its own, captioned like the column
            // and 123 px wide.
            if (IsShowBandGridView())
            {
                DevExpress.XtraGrid.Views.BandedGrid.GridBand bandItem = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                bandItem.AppearanceHeader.Options.UseTextOptions = true;
                bandItem.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Default;
                bandItem.Caption = gc.Caption;
                bandItem.Name = "gridBand" + gc.Caption;
                bandItem.Width = 123;
                bandItem.Columns.Add((BandedGridColumn)gc);
                bgvResult.Bands.Add(bandItem);

            }
            return gc;
        }
        /// <summary>
        /// 是否显示尺寸表格平面视图
        /// </summary>
        /// <returns></returns>
        public bool IsShowBandGridView()
        {
            // SetResultViewColumns picks the banded view when the report has a SizeBandShowIndex.
            return this.gcResult.MainView == this.bgvResult;
        }
        /// <summary>
        /// 绘制平面视图表格视图字段
        /// </summary>
        private void SetResultViewColumns()
        {
            // Both views lose their columns, bands and group summaries before the report is
            // checked, so with no report open both grids end up empty.
            gvResult.GroupSummary.Clear();
            gvResult.Columns.Clear();
            bgvResult.GroupSummary.Clear();
            bgvResult.Columns.Clear();
            bgvResult.Bands.Clear();
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value || (int)Doubledrv["ReportID"] == 0)
                return;
            // A nonblank SizeBandShowIndex selects the banded view; otherwise the plain view is
            // used.
            if (Doubledrv["SizeBandShowIndex"] != DBNull.Value && Doubledrv["SizeBandShowIndex"].ToString() != "")
            {
                this.gcResult.MainView = this.bgvResult;
            }
            else
            {
                this.gcResult.MainView = this.gvResult;
            }
            GridView gv = gcResult.MainView as GridView;
            //从报表定义表格字段说明里读取当前报表的字段
            DataRow[] drs = ds.Tables["BD_CustomReport_Field"].Select("ReportID=" + Doubledrv["ReportID"], "ShowOrder");
            // Columns are added in ShowOrder; rows with IsVisible false are skipped and a null
            // IsVisible counts as visible.
            foreach (DataRow dr in drs)
            {
                if (!dr.IsNull("IsVisible") && ((bool)dr["IsVisible"] == false))
                    continue;
                // An empty SummaryType falls back to the first BD_CustomReport_Summary row for
                // this report code and field, if any.
                string summarytype = dr["SummaryType"].ToString().ToLower();
                if (summarytype == "")//从汇总方案里找
                {
                    DataRow[] drSummarys = ds.Tables["BD_CustomReport_Summary"].Select(string.Format("ReportCode='{0}' and FieldName='{1}'", Doubledrv["ReportCode"], dr["FieldName"]));
                    if (drSummarys.Length > 0) summarytype = drSummarys[0]["SummaryType"].ToString().ToLower();
                }
                GridColumn gc = CreateGridColumn(gv, dr, summarytype);
            }

            if (IsShowBandGridView())
            {
                // The value is either one band index or "index,text" pairs joined by '|':
                // "2,X|6,Y" calls AddSizeColumn with (2, "X", 'A') and then (6, "Y", 'B').
                string sizeBandShowIndex = Doubledrv["SizeBandShowIndex"].ToString();
                ///以竖线分割，如果存在2个，则分别创建
                if (sizeBandShowIndex.IndexOf("|") >= 0)
                {
                    int intbandIndex = 0;
                    string[] arr = sizeBandShowIndex.Split('|');
                    foreach (string showIndex in arr)
                    {
                        string[] subarr = showIndex.Split(',');
                        int bandIndex = Convert.ToInt32(subarr[0]);//在哪一栏前添加尺寸
                        MIVETRO.PublicModule.DevGridMgr.AddSizeColumn(bgvResult, bandIndex, subarr[1], (char)('A' + intbandIndex));//绘制竖线
                        intbandIndex++;
                    }
                }
                else
                {
                    // A single number such as "3" gives one call with that band index; text that
                    // is not a number throws.
                    int bandIndex = Convert.ToInt32(sizeBandShowIndex);//在哪一栏前添加尺寸
                    MIVETRO.PublicModule.DevGridMgr.AddSizeColumn(bgvResult, bandIndex);//绘制竖线
                }
                bgvResult.OptionsView.ShowColumnHeaders = true;
            }
        }

        /// <summary>
        /// 绑定当前报表的方案列表
        /// </summary>
        private void ProjectDataBinding()
        {
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value || (int)Doubledrv["ReportID"] == 0)
                return;
            // Projects are filtered by ProjectType equal to the tab index, so the cross tab lists
            // type 1 and the chart tab type 2.
            icbeProject.Properties.Items.Clear();
            if (ds.Tables.Contains("BD_CustomReport_Project"))
            {
                DataRow[] drs = ds.Tables["BD_CustomReport_Project"].Select("ReportID=" + Doubledrv["ReportID"] + " and ProjectType=" + xtcResult.SelectedTabPageIndex);
                foreach (DataRow dr in drs)
                {
                    icbeProject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["ProjectName"].ToString(), dr["ProjectID"]));
                }
            }
            if (icbeProject.Properties.Items.Count > 0)
            {
                // On the cross tab the last cross project is selected again when the same report
                // is shown; otherwise the first project is picked, or nothing when the list is
                // empty.
                if (xtcResult.SelectedTabPageIndex == 1 && LastReportID == (int)Doubledrv["ReportID"] && LastCrossProjectID > 0)
                    icbeProject.EditValue = LastCrossProjectID;
                else
                    icbeProject.SelectedIndex = 0;
            }
            else
                icbeProject.SelectedIndex = -1;
        }

        /// <summary>
        /// Shows the parameter strip on the grid tab, and the project picker with its definition
        /// button on the cross and chart tabs, then rebinds the project list for the tab now shown.
        /// </summary>
        private void xtcResult_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            int oldIndex = xtcResult.SelectedTabPageIndex;
            // Without a result the pivot and chart have nothing to show, so the tab is forced back
            // to the grid.
            if (dsResult == null && xtcResult.SelectedTabPageIndex != 0)
                xtcResult.SelectedTabPageIndex = 0;
            switch (xtcResult.SelectedTabPageIndex)
            {
                case 0:
                    pc_ParamControl.Visible = true;
                    pcProject.Visible = false;
                    btnProjectDef.Visible = false;
                    // The grid tab clears the filter the cross tab put on bsResult; the cross tab
                    // copies the active view's filter text so the pivot totals the same rows the
                    // grid shows.
                    bsResult.Filter = "";
                    break;
                case 1:
                    pc_ParamControl.Visible = false;
                    pcProject.Visible = true;
                    btnProjectDef.Visible = true;
                    btnProjectDef.Text = "交叉方案定义";
                    lcProjectName.Text = "交叉方案：";
                    if (IsShowBandGridView())
                        bsResult.Filter = bgvResult.FilterPanelText;
                    else
                        bsResult.Filter = gvResult.FilterPanelText;
                    break;
                case 2: pc_ParamControl.Visible = false;
                    pcProject.Visible = true;
                    btnProjectDef.Visible = true;
                    btnProjectDef.Text = "图表方案定义";
                    lcProjectName.Text = "图表方案：";
                    break;
            }
            ProjectDataBinding();
            // The warning needs an open report, no result, and the grid as the tab read when the
            // handler started.
            if (Doubledrv != null && Doubledrv["ReportID"] != DBNull.Value && (int)Doubledrv["ReportID"] != 0)
                if ((dsResult == null) && (oldIndex == 0)) MessageBox.Show("请先查询平面表格！", "系统提示");
        }

        /// <summary>
        /// 获取查询参数
        /// </summary>
        private void GetSearchParam(out ArrayList parName, out ArrayList parValue)
        {
            // Builds parallel lists of @names and typed values for the parameter editors, then
            // appends @UserID, @LocID, @IsSys and @ProjectID, the last always an empty string.
            parName = new ArrayList();
            parValue = new ArrayList();
            foreach (Control ctrl in pc_ParamControl.Controls)
            {
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl)) continue;
                // The parameter name is the editor name without underscores, and the value starts
                // as the editor's text.
                string name = ctrl.Name.Replace("_", "");
                string value = ctrl.Text;
                //显示NameStr但是ID传过去
                switch (ctrl.GetType().ToString().ToLower())
                {
                    // LookUpEdit sends its EditValue and SelectEdit its ValueMemeber entry (empty
                    // when no value is picked) instead of the shown text; CheckEdit sends True or
                    // False.
                    case "devexpress.xtraeditors.lookupedit":
                        {
                            LookUpEdit le = (LookUpEdit)ctrl;
                            value = le.EditValue == null ? "" : le.EditValue.ToString();
                        }
                        break;
                    case "mivetro.publicmodule.selectedit":
                        {
                            MIVETRO.PublicModule.SelectEdit se = (MIVETRO.PublicModule.SelectEdit)ctrl;
                            value = se.ValueList.Count > 0 ? se.ValueList[se.ValueMemeber].ToString() : "";
                        }
                        break;
                    case "devexpress.xtraeditors.checkedit":
                        {
                            DevExpress.XtraEditors.CheckEdit ce = (DevExpress.XtraEditors.CheckEdit)ctrl;
                            value = ce.Checked.ToString();

                        }
                        break;
                }
                // An editor is added only when a parameter row has a DataType and the same
                // ParaName; the first such row is used.
                foreach (DataRow dr in ds.Tables["BD_CustomReport_Parameter"].Rows)
                {
                    if (dr.IsNull("DataType")) continue;
                    if (dr["ParaName"].ToString() != name) continue;
                    // Turning "_" into "@" in the editor name gives the SQL name: _BeginDate
                    // becomes @BeginDate.
                    parName.Add(ctrl.Name.Replace("_", "@"));
                    // An empty box goes as an empty value, as the SQL search skips it, not parsed.
                    switch (value == "" ? "" : dr["DataType"].ToString().ToLower())
                    {
                        // Non-empty values are parsed by the row's DataType with the current
                        // culture: DataType int and text "15" give 15, while text "abc" throws and
                        // the exception propagates out of Search.
                        case "datetime": parValue.Add(DateTime.Parse(value)); break;
                        case "int": parValue.Add(int.Parse(value)); break;
                        case "decimal": parValue.Add(decimal.Parse(value)); break;
                        case "double": parValue.Add(Double.Parse(value)); break;
                        case "short": parValue.Add(Int16.Parse(value)); break;
                        case "float": parValue.Add(Single.Parse(value)); break;
                        // Unknown DataTypes and empty values are sent as strings.
                        default: parValue.Add(value); break;
                    }

                    break;
                }
                //用于经营历程
                if (name == "TypeID1")
                {
                    // TypeID1 editors have no parameter row of their own, so they are added here
                    // as strings after the row matching.
                    parName.Add(ctrl.Name.Replace("_", "@"));
                    parValue.Add(value);
                }
            }
            // These four always come last, and SearchDataProc passes all of them on.
            parName.Add("@UserID"); parName.Add("@LocID"); parName.Add("@IsSys"); parName.Add("@ProjectID");
            parValue.Add(ClientSys.User.UserID);
            parValue.Add(ClientSys.User.LocationID);
            parValue.Add(ClientSys.User.IsSys);
            parValue.Add("");
        }
        /// <summary>
        /// 通过存储过程查询
        /// </summary>
        private void SearchDataProc()
        {
            // Runs the report's procedure with every collected parameter through
            // P100.M010.F001.ReturnReportDataSet and binds the first table returned; a report
            // without ProcName does nothing.
            lbRowCount.Text = "";
            if (Doubledrv["ProcName"] == DBNull.Value || Doubledrv["ProcName"].ToString() == "") return;
            ArrayList parName = new ArrayList();
            ArrayList parValue = new ArrayList();
            GetSearchParam(out parName, out parValue);
            dsResult = P100.M010.F001.ReturnReportDataSet(Doubledrv["ProcName"].ToString(),parName, parValue, gvResult);
            bsResult.DataSource = dsResult;
            // With no tables returned, bsResult is left on the empty set and no DataMember is set.
            if (dsResult.Tables.Count == 0) return;
            bsResult.DataMember = dsResult.Tables[0].TableName;
            lbRowCount.Text = "";
        }
        /// <summary>
        /// 通过调用SP_CustomReport_SqlExe动态查询
        /// </summary>
        private void SerrchDataBySql(int start)
        {
            // Builds a query from the report's select, from and where texts and fetches it through
            // CustomReport_SqlExe 100000 rows at a time; start is the 序号 value to continue after,
            // 0 for a new search.
            string strSelect = Doubledrv["SearchSQLField"].ToString();
            string strFrom = Doubledrv["SearchSQLTable"].ToString();
            string strWhere = Doubledrv["SearchSQLWhere"].ToString();
            // Without a FROM text there is nothing to query and the result is unbound.
            if (strFrom == "")
            {
                bsResult.DataSource = null;
            }
            else
            {
                ArrayList parName = new ArrayList();
                ArrayList parValue = new ArrayList();

                GetSearchParam(out parName, out parValue);
                // Each non-empty parameter replaces its {@Name} placeholder in the where text;
                // string values have quotes doubled, so a'b is inserted as a''b.
                for (int i = 0; i < parName.Count && i < parValue.Count; i++)
                {
                    if (parValue[i].ToString().Trim() == "") continue;
                    // At the head office the {@LocID} placeholder is left in place instead of
                    // taking the location.
                    if (isHeadOffice && parName[i].ToString() == "@LocID") continue;
                    string strValue = parValue[i] is string ? parValue[i].ToString().Replace("'", "''") : parValue[i].ToString();
                    strWhere = strWhere.Replace("{" + parName[i].ToString().Trim() + "}", strValue);
                }
                DataRow[] drs = ds.Tables["BD_CustomReport_Field"].Select("ReportID=" + Doubledrv["ReportID"], "ShowOrder");
                // Visible fields replace their {FieldName} placeholders in the select text with
                // the bare field name; hidden fields remain as placeholders before RemoveNullFiled
                // runs.
                foreach (DataRow dr in drs)
                {
                    if (!dr.IsNull("IsVisible") && ((bool)dr["IsVisible"] == false))
                        continue;
                    strSelect = strSelect.Replace("{" + dr["FieldName"].ToString() + "}", dr["FieldName"].ToString());
                }
                strSelect = ClientSys.Driver.RemoveNullFiled(strSelect, false);
                strWhere = ClientSys.Driver.RemoveNullFiled(strWhere, false);
                DateTime dt = System.DateTime.Now;
                // For a new search this asks for rows with 序号 above 0, ordered by 序号; after 100000
                // rows are loaded the next call asks for 序号 above 100000.
                string strSql = string.Format("select top {0} * from ({2} {3} {4}) a where 序号>{1} order by 序号", 100000, start, strSelect, strFrom, strWhere);
                ArrayList alParamName = new ArrayList();
                ArrayList alTableIDs = new ArrayList();
                alParamName.Add("SelectSql");
                alTableIDs.Add(strSql);
                ArrayList tmpArr = new ArrayList();
                // For report types 1401 to 1406 a one-item list goes with the call: "a" by
                // default, or the text of the Customer editor when it is filled. Other report
                // types send null.
                if (Doubledrv["ReportTypeID"].ToString() == "1401" || Doubledrv["ReportTypeID"].ToString() == "1402" || Doubledrv["ReportTypeID"].ToString() == "1403" || Doubledrv["ReportTypeID"].ToString() == "1404" || Doubledrv["ReportTypeID"].ToString() == "1405" || Doubledrv["ReportTypeID"].ToString() == "1406")
                {
                    tmpArr.Add("a");
                    foreach (Control ctrl in pc_ParamControl.Controls)
                    {
                        if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl)) continue;
                        string name = ctrl.Name.Replace("_", "");
                        if (name == "Customer" && ctrl.Text != "")
                        {
                            tmpArr.Clear(); tmpArr.Add(ctrl.Text.ToString());
                        }
                    }
                }
                if (tmpArr.Count != 1)
                    tmpArr = null;
                // A new search replaces dsResult; later pages are merged into it.
                if (start == 0)
                    dsResult = P100.M010.F001.ReturnReportDataSet("CustomReport_SqlExe", alParamName, alTableIDs, gvResult, tmpArr);
                else
                    dsResult.Merge(P100.M010.F001.ReturnReportDataSet("CustomReport_SqlExe", alParamName, alTableIDs, gvResult, tmpArr));
                // The elapsed time is only written to the console.
                TimeSpan time = System.DateTime.Now - dt;
                Console.WriteLine("time1:{0}", time.TotalMilliseconds);
                if (dsResult.Tables.Count == 0)
                {
                    bsResult.DataSource = dsResult;
                    return;
                }
                // Binds the first table; the next-page button shows when the row count is an exact
                // multiple of 100000, meaning the last fetch came back full.
                bsResult.DataSource = dsResult;
                bsResult.DataMember = dsResult.Tables[0].TableName;
                //允许载入下一个10万
                btnNextPage.Visible = dsResult.Tables[0].Rows.Count % 100000 == 0;
            }
        }

        /// <summary>
        /// Clears row marks and row actions, requires an opened report, queries when needed, then
        /// binds the result to the tab in view.
        /// </summary>
        public override void Search()
        {
            //查询前清空行的选择記錄
            RowHandle.Clear();
            // Row actions from the previous result are removed; they are added again below if the
            // new result supports them.
            RemoveToolStripMenuItem("单据浏览");
            RemoveToolStripMenuItem("经营历程");
            RemoveToolStripMenuItem("库存二维显示");
            RemoveToolStripMenuItem("库存进销分析");
            RemoveToolStripMenuItem("断码整手分析");

            // An empty parameter strip means no report has been opened yet.
            if (pc_ParamControl.Controls.Count == 0)
            {
                MessageBox.Show("请双击具体报表名称后进行查询！", "系统提示");
                return;
            }
            // The pivot and chart tabs reuse the existing result; only the grid tab, or a missing
            // result, runs the query again.
            if (xtcResult.SelectedTabPageIndex == 0 || dsResult == null)
            {
                // A ProcName selects the procedure path; otherwise the SQL text path starts at the
                // first page.
                if (Doubledrv["ProcName"].ToString() != "")
                    SearchDataProc();
                else
                    SerrchDataBySql(0);
            }
            switch (xtcResult.SelectedTabPageIndex)
            {
                case 0:
                    gcResult.DataSource = bsResult;
                    GridView gv = gcResult.MainView as GridView;
                    foreach (GridColumn gc in gv.Columns)
                    {
                        // Columns whose field names contain "_" are hidden; they carry keys that
                        // the row actions read, such as _SheetID and _GoodsGroupID.
                        if (gc.FieldName.IndexOf("_") >= 0) gc.Visible = false;
                    }
                    gv.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
                    //允许横向滚动了，并且列宽需要按真实列宽显示，不然无法滚动
                    gv.OptionsView.ColumnAutoWidth = false;
                    // With at least one row, each row action is offered only when the result has
                    // the hidden columns it needs, and 经营历程 also needs the permission code checked
                    // there.
                    if (dsResult != null && dsResult.Tables.Count > 0)
                    {
                        string strCnt = dsResult.Tables[0].Rows.Count.ToString();
                        // The row indicator grows 8 px per digit of the row count: 12345 rows
                        // gives 15 + 5 × 8 = 55 px.
                        gv.IndicatorWidth = 15 + strCnt.Length * 8;
                        //目前只有一个平面表
                        if (Convert.ToInt32(strCnt) > 0)
                        {
                            //查询单据浏览
                            if (dsResult.Tables[0].Columns.Contains("_SheetTypeID"))
                                setToolStripMenuItem("单据浏览");
                            //经营历程
                            if (dsResult.Tables[0].Columns.Contains("_GoodsGroupID") && dsResult.Tables[0].Columns.Contains("_Begin") && dsResult.Tables[0].Columns.Contains("_End") && dsResult.Tables[0].Columns.Contains("_StoID") && ClientUtility.PermissionManage.Permission("1000135007"))
                                setToolStripMenuItem("经营历程");
                            //库存二维显示
                            if (dsResult.Tables[0].Columns.Contains("_GoodsGroupID") && dsResult.Tables[0].Columns.Contains("_StoID") && dsResult.Tables[0].Columns.Contains("_SizeShow"))
                                setToolStripMenuItem("库存二维显示");
                            //库存进销分析
                            if (dsResult.Tables[0].Columns.Contains("_GoodsGroupID") && dsResult.Tables[0].Columns.Contains("_StoID") && dsResult.Tables[0].Columns.Contains("_StoJXC"))
                                setToolStripMenuItem("库存进销分析");
                            //断码整手
                            if (dsResult.Tables[0].Columns.Contains("_GoodsGroupID") && dsResult.Tables[0].Columns.Contains("_BreakCode"))
                                setToolStripMenuItem("断码整手分析");
                        }
                    }
                    break;
                case 1:
                    // The pivot binds to bsResult, which already carries the grid filter, and is
                    // then rebuilt by pgcCrossDataInit.
                    pgcCross.DataSource = bsResult;
                    pgcCrossDataInit();
                    break;
                case 2:
                    // The chart builds its own table from dsResult instead of binding bsResult, so
                    // the grid filter does not apply to it.
                    ccChartDataInit();
                    break;
                default:
                    break;
            }
        }

        private void setToolStripMenuItem(string Name)
        {
            // The item text is the action name, which ToolStripMenuItem_Click dispatches on.
            ToolStripMenuItem mItem = new ToolStripMenuItem(Name);
            mItem.Click += ToolStripMenuItem_Click;
            cms.Items.Add(mItem);
        }
        /// <summary>
        /// 移除菜单
        /// </summary>
        /// <param name="Name">菜单名</param>
        private void RemoveToolStripMenuItem(string Name)
        {
            // The index only advances when nothing was removed, because a removal shifts the next
            // item into slot i; every item with that text is removed.
            int i = 0;
            while (i < cms.Items.Count)
                if (cms.Items[i].ToString() == Name)
                    cms.Items.Remove(cms.Items[i]);
                else
                    i++;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// More rows are fetched only when the loaded count is a whole multiple of 100000, and that
        /// count is passed as the start.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            //统计明细只有一个100000行限制
            if (dsResult.Tables.Count > 0 && dsResult.Tables[0].Rows.Count % 100000 == 0)
                SerrchDataBySql(dsResult.Tables[0].Rows.Count);
        }

        /// <summary>
        /// 数据源更新后，重新对列定义进行赋值操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvResult_DataSourceChanged(object sender, EventArgs e)
        {
            // The saved grid layout is restored only when the bound report differs from
            // LastReportID, so binding the same report again keeps the user's on-screen changes;
            // LastReportID is then updated, which pgcCrossDataInit also checks.
            GridView gv = gcResult.MainView as GridView;
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value || (int)Doubledrv["ReportID"] == 0)
                return;
            if (LastReportID != (int)Doubledrv["ReportID"]) GetGridLayout(0);
            LastReportID = (int)Doubledrv["ReportID"];
        }

        /// <summary>
        /// 设置交叉表格样式
        /// </summary>
        private void pgcCrossDataInit()
        {
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value || (int)Doubledrv["ReportID"] == 0)
                return;
            if (icbeProject.EditValue == null)
            {
                MessageBox.Show("请先选择交叉方案！", "系统提示");
                return;
            }
            // Same report and same cross project as the last build: the pivot is left as it is.
            if (LastReportID == (int)Doubledrv["ReportID"] && LastCrossProjectID == (int)icbeProject.EditValue)
                return;
            GridView gv = gcResult.MainView as GridView;
            pgcCross.Fields.Clear();
            // Fields of the selected project; fields missing from the result table are skipped
            // below.
            DataRow[] drs = ds.Tables["BD_CustomReport_Project_Field"].Select("ProjectID=" + icbeProject.EditValue);
            //如果有查询结果,则自动合计
            if (pgcCross.DataSource != null)
            {
                // FieldType 1 goes to rows, 2 to columns, 3 to data with its named summary
                // (unknown names stay Sum), 4 to data with a custom expression, and 5 or any other
                // value to the filter area.
                foreach (DataRow dr in drs)
                {
                    if (!dsResult.Tables[0].Columns.Contains(dr["FieldName"].ToString())) continue;
                    PivotArea area = PivotArea.FilterArea;
                    PivotSummaryType summaryType = PivotSummaryType.Sum;
                    switch ((int)dr["FieldType"])
                    {
                        case 1: area = PivotArea.RowArea; break;
                        case 2: area = PivotArea.ColumnArea; break;
                        case 3:
                            area = PivotArea.DataArea;
                            switch (dr["SummaryType"].ToString().ToLower())
                            {
                                case "sum": summaryType = PivotSummaryType.Sum; break;
                                case "average":
                                case "avg": summaryType = PivotSummaryType.Average; break;
                                case "count": summaryType = PivotSummaryType.Count; break;
                                case "max": summaryType = PivotSummaryType.Max; break;
                                case "min": summaryType = PivotSummaryType.Min; break;
                            }
                            break;
                        case 4: area = PivotArea.DataArea; summaryType = PivotSummaryType.Custom; break;
                        case 5: area = PivotArea.FilterArea; break;
                    }
                    pgcCross.Fields.Add(dr["FieldName"].ToString(), area);
                    // Data fields summed with Sum get UnboundType Integer.
                    if (summaryType == PivotSummaryType.Sum && (int)dr["FieldType"] == 3)
                    {
                        pgcCross.Fields[dr["FieldName"].ToString()].UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                    }
                    // A custom field also gets a grid column whose custom footer
                    // gvResult_CustomSummaryCalculate computes from SummaryType, a custom group
                    // summary, and a Decimal unbound type in the pivot.
                    if ((int)dr["FieldType"] == 4)
                    {
                        GridColumn gc = gv.Columns.AddField(dr["FieldName"].ToString());
                        gc.SummaryItem.Tag = dr["SummaryType"].ToString();
                        gc.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, dr["SummaryType"].ToString());
                        gvResult.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, dr["FieldName"].ToString());
                        pgcCross.Fields[dr["FieldName"].ToString()].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    }
                    pgcCross.Fields[dr["FieldName"].ToString()].SummaryType = summaryType;
                }
            }
            //从文件获取样式
            GetGridLayout(1);

            // The project is stored after the layout is applied, so the next call with the same
            // report and project returns early.
            LastCrossProjectID = (int)icbeProject.EditValue;
        }
        /// <summary>
        /// Fills the chart from dsResult with one row per distinct X value and each Y field summed.
        /// Series are cleared before any check, so a missing project or result leaves an empty
        /// chart.
        /// </summary>
        private void ccChartDataInit()
        {

            //1先定义图表的维度和方案，顺便定义并读取结果集的字段类型(数据集里面没有记录不做改动)
            //在方案建立完毕后进行图表的构建操作
            DataTable dtChart = new DataTable("ChartTable");

            ccChart.Series.Clear();
            DevChartMgr chartMgr = new DevChartMgr(ccChart);

            if (icbeProject.EditValue == null)
            {
                MessageBox.Show("请先选择图表方案！", "系统提示");
                return;
            }

            //x轴不会有多个，只允许有一个
            DataRow[] drs1 = ds.Tables["BD_CustomReport_Project_Field"].Select("FieldType=1 and ProjectID=" + icbeProject.EditValue);
            // Only the first FieldType 1 field is used as the X axis, stored as text.
            if (drs1.Length > 0)
            {
                chartMgr.AxisXField = chartMgr.AxisXText = drs1[0]["FieldName"].ToString();
                dtChart.Columns.Add(new DataColumn(chartMgr.AxisXField, typeof(String)));
            }
            // Every FieldType 3 field becomes a decimal Y column, and the list of them is passed
            // to InitChart with the project's ViewType.
            DataRow[] drs2 = ds.Tables["BD_CustomReport_Project_Field"].Select("FieldType=3 and ProjectID=" + icbeProject.EditValue);
            string[] fields = new string[drs2.Length];
            for (int i = 0; i < drs2.Length; i++)
            {
                fields[i] = drs2[i]["FieldName"].ToString();
                dtChart.Columns.Add(new DataColumn(fields[i], typeof(Decimal)));
            }
            DataRow[] drsType = ds.Tables["BD_CustomReport_Project"].Select("ProjectID=" + icbeProject.EditValue);
            //存储图表方案，生成图表
            if (drsType.Length > 0) chartMgr.InitChart((ViewType)drsType[0]["ViewType"], fields);
            if (dsResult == null || dsResult.Tables.Count == 0) return;
            DataTable dtData = dsResult.Tables[0];
            //2将结果集进行分组填充操作
            var dataForChart = from dr in dtData.Rows.Cast<DataRow>()
                               group dr by dr[chartMgr.AxisXField].ToString() into g
                               select g;

            // Example: rows (A, 2), (A, 3), (B, 5) for X and one Y give chart rows A = 5 and B =
            // 5; groups keep the order in which each X value first appears.
            foreach (var gp in dataForChart)
            {
                DataRow drNew = dtChart.NewRow();

                drNew[chartMgr.AxisXField] = gp.Key;
                foreach (string field in fields)
                {
                    // Y values start at 0 so the sums below always add to a decimal.
                    drNew[field] = 0m;
                }
                foreach (DataRow dr in gp)
                {
                    foreach (string field in fields)
                    {
                        drNew[field] = (decimal)drNew[field] + (dr[field] == DBNull.Value ? 0m : Convert.ToDecimal(dr[field])); // int Y fields (F003 offers them) and empty cells
                    }
                }
                dtChart.Rows.Add(drNew);
            }
            // The built table, not dsResult, is the chart's data source.
            ccChart.DataSource = dtChart;
        }

        /// <summary>
        /// Opens F004 with the report ID, the tab index and ds, then reloads this report's project
        /// tables however the dialog was closed and rebinds the picker.
        /// </summary>
        private void btnProjectDef_Click(object sender, EventArgs e)
        {
            if (Doubledrv == null || Doubledrv["ReportID"] == DBNull.Value)
                return;
            F004 fm = new F004((int)Doubledrv["ReportID"], xtcResult.SelectedTabPageIndex, ds);
            fm.ShowDialog();
            // Emptied before the merge so that projects deleted in the meantime do not remain in
            // ds.
            if (ds.Tables.Contains("BD_CustomReport_Project")) ds.Tables["BD_CustomReport_Project"].Clear();
            if (ds.Tables.Contains("BD_CustomReport_Project_Field")) ds.Tables["BD_CustomReport_Project_Field"].Clear();
            string strSqlProjField = "select * from BD_CustomReport_Project_Field where ProjectID in (select ProjectID from BD_CustomReport_Project where ReportID='" + Doubledrv["ReportID"] + "')";
            string strSqlProj = "select * from BD_CustomReport_Project where ReportID='" + Doubledrv["ReportID"] + "' order by ShowOrder";


            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, new string[] { "BD_CustomReport_Project_Field", "BD_CustomReport_Project" }, new string[] { strSqlProjField, strSqlProj }));

            //绑定方案
            ProjectDataBinding();
            if (xtcResult.SelectedTabPageIndex == 1) LastCrossProjectID = 0;    //方案已改，下次查询重绘交叉表
        }

        /// <summary>
        /// The grid tab goes through ExportToSvc with the report title; the cross tab asks for a
        /// file name built from a timestamp and the project name and writes it with ExportToXls;
        /// the chart tab does nothing.
        /// </summary>
        private void 导出CsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (xtcResult.SelectedTabPageIndex)
            {
                case 0:
                    ExportToSvc((GridView)gcResult.MainView, this.labelControl1.Text);
                    break;
                case 1:
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + icbeProject.Text + ".csv";
                    DialogResult result = sfd.ShowDialog();
                    if (result != DialogResult.OK) return;
                    pgcCross.ExportToXls(sfd.FileName);
                    break;
            }
        }

        /// <summary>
        /// Same split as the CSV handler with ExportDetailToExcel for the grid; the toolbar's
        /// export button is wired to this handler too.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (xtcResult.SelectedTabPageIndex)
            {
                case 0:
                    ExportDetailToExcel((GridView)gcResult.MainView, this.labelControl1.Text);
                    break;
                case 1:
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "*.xls|*.xls";
                    sfd.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + icbeProject.Text + ".xls";
                    DialogResult result = sfd.ShowDialog();
                    if (result != DialogResult.OK) return;
                    pgcCross.ExportToXls(sfd.FileName);
                    break;
            }
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //供内部调用，默认true，如果是保存样式调用，则不显示
            ClearStyle(true);
        }

        /// <summary>
        /// Runs a row action on the current result row using its hidden "_" columns; the strings
        /// built here use the name:value;name:value format that F001_Load parses, such as
        /// "GoodsGroupID:12;StoID:3".
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gcResult.DataSource == null)
                return;
            DataRowView drv = (DataRowView)bsResult.Current;
            if (drv == null) return;
            // sender.ToString() gives the item text set in setToolStripMenuItem.
            switch (sender.ToString())
            {
                case "经营历程":
                    // Dates are passed as yyyy-MM-dd.
                    string str = "BeginDate:" + Convert.ToDateTime(drv["_Begin"]).ToString("yyyy-MM-dd") + ";EndDate:" + Convert.ToDateTime(drv["_End"]).ToString("yyyy-MM-dd") + ";GoodsGroupID:" + drv["_GoodsGroupID"].ToString() + ";StoID:" + drv["_StoID"].ToString();
                    SheetManage.Open("100025", new object[] { "1000135007", str }, this.MdiParent);
                    break;
                case "单据浏览":
                    // The document action opens the sheet type found in _SheetTypeID with _SheetID
                    // as its only parameter.
                    object[] param = new object[] { drv["_SheetID"].ToString() };
                    SheetManage.Open(drv["_SheetTypeID"].ToString(), param, this.MdiParent);
                    break;
                case "库存二维显示":
                    string str100m055006 = "GoodsGroupID:" + drv["_GoodsGroupID"].ToString() + ";StoID:" + drv["_StoID"].ToString();
                    SheetManage.Open("100025", new object[] { "100055006", str100m055006 }, this.MdiParent);
                    break;
                case "库存进销分析":
                    string strm1000135008 = ("GoodsGroupID:" + drv["_GoodsGroupID"].ToString() + ";StoID:" + drv["_StoID"].ToString());
                    SheetManage.Open("100025", new object[] { "1000135008", strm1000135008 }, this.MdiParent);
                    break;
                case "断码整手分析":
                    string strm1000135013 = ("GoodsGroupID:" + drv["_GoodsGroupID"].ToString());
                    SheetManage.Open("100025", new object[] { "1000135013", strm1000135013 }, this.MdiParent);
                    break;
                default:
                    break;
            }
        }
        private void bsResult_CurrentChanged(object sender, EventArgs e)
        {
            SetChangeMsg();
        }
        /// <summary>
        /// 当前行的索引有变化后，改变图片
        /// </summary>
        private void SetChangeMsg()
        {
            // Only while the panel is on and the result has rows: the current row's value in the
            // report's ImgFieldName column is matched against GoodsName or GoodsGroupName, with
            // quotes doubled, and the first GoodsGroupID found is shown.
            if (BShowHideMsg)
            {
                if (bsResult.Current != null && dsResult.Tables[0].Rows.Count > 0)
                {
                    DataRowView drv = (DataRowView)bsResult.Current;
                    string strSqlGoodsGroup = string.Format("select GoodsGroupID from View_GoodsCode where GoodsName ='{0}' or GoodsGroupName='{0}'", drv[Doubledrv["ImgFieldName"].ToString()].ToString().Replace("'", "''"));
                    strGoodsGroupId = da.DataSetLoad(ClientSys.User.HostName, "fgt_goodsgroup", strSqlGoodsGroup).Tables["fgt_goodsgroup"].Rows[0]["GoodsGroupID"].ToString();
                    showMsg();
                }
            }
        }
        public override void showHideMsg()
        {
            // The base toolbar's current caption decides: 显示图片 turns the panel on and refreshes it
            // for the current row, anything else clears the image.
            string strFalg = base.getToolMsgName();

            if (strFalg == "显示图片")
            {
                BShowHideMsg = true;
            }
            else
            {
                BShowHideMsg = false;
            }
            if (BShowHideMsg)
            {
                SetChangeMsg();
                showMsg();                                                             //显示图片
            }
            else
            {
                ImageUtil.Util.NoneImg();
            }
        }
        protected void showMsg()                                                        //右边显示框
        {
            if (BShowHideMsg)
            {
                ImageUtil.Util.ShowImg(strGoodsGroupId);
            }
        }

        /// <summary>
        /// 双击平面表格，把行标记一个颜色，再次双击，去除颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvResult_DoubleClick(object sender, EventArgs e)
        {
            // Double-click toggles the focused row handle in RowHandle; gvResult_CustomDrawCell
            // does the coloring.
            GridView gv = gcResult.MainView as GridView;
            if (RowHandle.Contains(gv.FocusedRowHandle))
                RowHandle.Remove(gv.FocusedRowHandle);
            else
                RowHandle.Add(gv.FocusedRowHandle);
        }
        private void gvResult_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gv = gcResult.MainView as GridView;
            // Handles without a data row, such as group rows, keep their default colors.
            if (gv.GetDataRow(e.RowHandle) == null)
                return;
            if (RowHandle.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
            }
            // The focused row is checked last, so its RoyalBlue wins over the gray mark.
            if (e.RowHandle == gv.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            }
        }
        //绘制尺寸显示时的表头颜色
        Color[] GetHeaderColor(DevExpress.XtraGrid.Views.BandedGrid.GridBand band)
        {
            // With no focused row the header is drawn the default way.
            if (bgvResult.FocusedRowHandle < 0) return null;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand curBand = band;
            // Walks down the first-child chain; if a band on that path has the focused column as
            // its first column, the header gets the first color pair.
            while (curBand != null)
            {
                if (curBand.Columns.Count > 0)
                {
                    if (curBand.Columns[0] == bgvResult.FocusedColumn)
                    {
                        Color[] color0 = { System.Drawing.Color.FromArgb(252, 246, 232), System.Drawing.Color.FromArgb(243, 198, 110) };
                        return color0;
                    }
                }
                //不是第一级的
                if (curBand.HasChildren)
                    curBand = curBand.Children[0];
                else
                    break;
            }
            // Otherwise a band whose Tag equals the focused row's _SizeGroupID gets the second
            // pair; a result without that column, a null value or an untagged band gets none.
            DataRow dr = bgvResult.GetDataRow(bgvResult.FocusedRowHandle);
            if (dr == null) return null;
            //结果集合没有此列，不进行赋值
            if (!dr.Table.Columns.Contains("_SizeGroupID")) return null;
            if (dr["_SizeGroupID"] == DBNull.Value) return null;
            if (band.Tag == null) return null;
            if ((int)band.Tag != (int)dr["_SizeGroupID"]) return null;
            Color[] color = { System.Drawing.Color.FromArgb(180, 255, 65), System.Drawing.Color.FromArgb(242, 255, 225) };
            return color;

        }
        /// <summary>
        /// Custom-draws band headers only in the banded view and only where GetHeaderColor returns
        /// colors: a 3D border, a gradient inside it, an outer line and the centered caption.
        /// Errors are shown in a message box.
        /// </summary>
        private void bgvResult_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
        {
            try
            {
                if (this.gcResult.MainView != this.bgvResult) return;
                Color[] colorlist = GetHeaderColor(e.Band);
                if (colorlist == null) return;
                // The gradient fills the header bounds at a 100-degree angle, from the first color
                // to the second.
                Brush brushGradient = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, colorlist[0], colorlist[1], 100);
                {
                    Rectangle r = e.Bounds;
                    ControlPaint.DrawBorder3D(e.Graphics, r,
                        (e.Info.State == DevExpress.Utils.Drawing.ObjectState.Pressed) ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner);
                    // The fill is inset by 1 px so the 3D border stays visible.
                    r.Inflate(-1, -1);
                    e.Graphics.FillRectangle(brushGradient, r);
                }
                e.Graphics.DrawRectangle(new Pen(Color.FromArgb(13, 130, 152)), e.Bounds.X - 1, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height - 1);

                StringFormat fmtHeader = new StringFormat();
                fmtHeader.LineAlignment = StringAlignment.Center;
                fmtHeader.FormatFlags |= StringFormatFlags.NoWrap;
                fmtHeader.Alignment = StringAlignment.Center;

                e.Graphics.DrawString(e.Band.Caption
                    , e.Band.View.GridControl.Font
                    , Brushes.Black
                    , e.Bounds, fmtHeader);
                // Handled keeps DevExpress from drawing its own header over this one.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("绘制尺寸表头出错：" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //列改变的时候重绘尺寸表头，不然表头文字会重复
        private void bgvResult_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            bgvResult.Invalidate();
        }

        //行改变的时候重绘尺寸表头，不然表头文字会重复
        private void bgvResult_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            bgvResult.Invalidate();
        }
  

        /// <summary>
        /// Custom footers are computed once, at Finalize: each [FieldName] in the Tag expression is
        /// replaced by that column's computed summary value and the text evaluated with
        /// DataTable.Compute. Example: "[Amount]/[Qty]" with sums 200 and 50 becomes "200/50",
        /// which gives 4.
        /// </summary>
        private void gvResult_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess !=
                DevExpress.Data.CustomSummaryProcess.Finalize)
                return;
            DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
            // Items without a Tag are not custom expressions and are left alone.
            if (item.Tag == null) return;
            try
            {
                string str = item.Tag.ToString();
                foreach (GridColumn gc in gvResult.Columns)
                {
                    // Only columns of gvResult with a summary type and a value take part; if a
                    // placeholder stays unreplaced Compute throws, the exception is swallowed and
                    // TotalValue is not set.
                    if (gc.SummaryItem.SummaryType == SummaryItemType.None) continue;
                    if (gc.SummaryItem.SummaryValue == null) continue;
                    str = str.Replace(string.Format("[{0}]", gc.FieldName), gc.SummaryItem.SummaryValue.ToString());
                }
                DataTable table = new DataTable();
                e.TotalValue = table.Compute(str, "");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Designer layout: the tree docked left beside a splitter, a top bar of buttons, and a
        /// fill panel with the parameter and project strip above three tabs, where the grid has a
        /// plain and a banded view that share one context menu with the pivot. gvResult's events
        /// and the button, tab and menu handlers are wired here, the banded view's in F001_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            this.tl_treelists = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.pcTop = new DevExpress.XtraEditors.PanelControl();
            this.btnProjectDef = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextPage = new DevExpress.XtraEditors.SimpleButton();
            this.lbRowCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdvancedSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.pcFill = new DevExpress.XtraEditors.PanelControl();
            this.xtcResult = new DevExpress.XtraTab.XtraTabControl();
            this.xtpGrid = new DevExpress.XtraTab.XtraTabPage();
            this.gcResult = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出CsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bgvResult = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.xtpCross = new DevExpress.XtraTab.XtraTabPage();
            this.pgcCross = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.field = new DevExpress.XtraPivotGrid.PivotGridField();
            this.xtpChart = new DevExpress.XtraTab.XtraTabPage();
            this.ccChart = new DevExpress.XtraCharts.ChartControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pc_ParamControl = new DevExpress.XtraEditors.PanelControl();
            this.pcProject = new DevExpress.XtraEditors.PanelControl();
            this.icbeProject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lcProjectName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_treelists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).BeginInit();
            this.pcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcFill)).BeginInit();
            this.pcFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcResult)).BeginInit();
            this.xtcResult.SuspendLayout();
            this.xtpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvResult)).BeginInit();
            this.xtpCross.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgcCross)).BeginInit();
            this.xtpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_ParamControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProject)).BeginInit();
            this.pcProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeProject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_treelists
            // 
            this.tl_treelists.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tl_treelists.BackgroundImage")));
            this.tl_treelists.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tl_treelists.CustomizationFormBounds = new System.Drawing.Rectangle(949, 445, 208, 170);
            this.tl_treelists.Dock = System.Windows.Forms.DockStyle.Left;
            this.tl_treelists.KeyFieldName = "ReportTypeID";
            this.tl_treelists.Location = new System.Drawing.Point(0, 0);
            this.tl_treelists.Name = "tl_treelists";
            this.tl_treelists.OptionsBehavior.AutoChangeParent = false;
            this.tl_treelists.OptionsBehavior.AutoNodeHeight = false;
            this.tl_treelists.OptionsBehavior.AutoSelectAllInEditor = false;
            this.tl_treelists.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.tl_treelists.OptionsBehavior.Editable = false;
            this.tl_treelists.OptionsBehavior.ExpandNodeOnDrag = false;
            this.tl_treelists.OptionsBehavior.KeepSelectedOnClick = false;
            this.tl_treelists.OptionsBehavior.ResizeNodes = false;
            this.tl_treelists.OptionsBehavior.SmartMouseHover = false;
            this.tl_treelists.OptionsMenu.EnableFooterMenu = false;
            this.tl_treelists.OptionsView.AutoCalcPreviewLineCount = true;
            this.tl_treelists.OptionsView.ShowHorzLines = false;
            this.tl_treelists.OptionsView.ShowIndicator = false;
            this.tl_treelists.OptionsView.ShowVertLines = false;
            this.tl_treelists.SelectImageList = this.imageList1;
            this.tl_treelists.Size = new System.Drawing.Size(230, 388);
            this.tl_treelists.StateImageList = this.imageList1;
            this.tl_treelists.TabIndex = 3;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "报表管理";
            this.treeListColumn1.FieldName = "ReportTypeName";
            this.treeListColumn1.MinWidth = 43;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "123.bmp");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "456.bmp");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(230, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 388);
            this.splitterControl1.TabIndex = 7;
            this.splitterControl1.TabStop = false;
            // 
            // pcTop
            // 
            this.pcTop.Controls.Add(this.btnProjectDef);
            this.pcTop.Controls.Add(this.btnSearch);
            this.pcTop.Controls.Add(this.btnNextPage);
            this.pcTop.Controls.Add(this.lbRowCount);
            this.pcTop.Controls.Add(this.labelControl1);
            this.pcTop.Controls.Add(this.btnAdvancedSearch);
            this.pcTop.Controls.Add(this.btnExport);
            this.pcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcTop.Location = new System.Drawing.Point(236, 0);
            this.pcTop.Name = "pcTop";
            this.pcTop.Size = new System.Drawing.Size(867, 38);
            this.pcTop.TabIndex = 8;
            this.pcTop.Text = "panelControl1";
            // 
            // btnProjectDef
            // 
            this.btnProjectDef.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnProjectDef.Location = new System.Drawing.Point(325, 2);
            this.btnProjectDef.Name = "btnProjectDef";
            this.btnProjectDef.Size = new System.Drawing.Size(108, 34);
            this.btnProjectDef.TabIndex = 5;
            this.btnProjectDef.Text = "交叉方案定义";
            this.btnProjectDef.Click += new System.EventHandler(this.btnProjectDef_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.Location = new System.Drawing.Point(433, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(108, 34);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPage.Location = new System.Drawing.Point(541, 2);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(108, 34);
            this.btnNextPage.TabIndex = 6;
            this.btnNextPage.Text = "载人后10万条";
            this.btnNextPage.Visible = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // lbRowCount
            // 
            this.lbRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRowCount.Location = new System.Drawing.Point(197, 17);
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Size = new System.Drawing.Size(0, 14);
            this.lbRowCount.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 25);
            this.labelControl1.TabIndex = 0;
            // 
            // btnAdvancedSearch
            // 
            this.btnAdvancedSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdvancedSearch.Location = new System.Drawing.Point(649, 2);
            this.btnAdvancedSearch.Name = "btnAdvancedSearch";
            this.btnAdvancedSearch.Size = new System.Drawing.Size(108, 34);
            this.btnAdvancedSearch.TabIndex = 4;
            this.btnAdvancedSearch.Text = "高级查询";
            this.btnAdvancedSearch.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Location = new System.Drawing.Point(757, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(108, 34);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出报表";
            this.btnExport.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // pcFill
            // 
            this.pcFill.Controls.Add(this.xtcResult);
            this.pcFill.Controls.Add(this.panelControl2);
            this.pcFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcFill.Location = new System.Drawing.Point(236, 38);
            this.pcFill.Name = "pcFill";
            this.pcFill.Size = new System.Drawing.Size(867, 350);
            this.pcFill.TabIndex = 9;
            this.pcFill.Text = "panelControl1";
            // 
            // xtcResult
            // 
            this.xtcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcResult.Location = new System.Drawing.Point(2, 35);
            this.xtcResult.Name = "xtcResult";
            this.xtcResult.SelectedTabPage = this.xtpGrid;
            this.xtcResult.Size = new System.Drawing.Size(863, 313);
            this.xtcResult.TabIndex = 9;
            this.xtcResult.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGrid,
            this.xtpCross,
            this.xtpChart});
            this.xtcResult.Text = "xtraTabControl1";
            this.xtcResult.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcResult_SelectedPageChanged);
            // 
            // xtpGrid
            // 
            this.xtpGrid.Controls.Add(this.gcResult);
            this.xtpGrid.Name = "xtpGrid";
            this.xtpGrid.Size = new System.Drawing.Size(854, 281);
            this.xtpGrid.Text = "平面表格";
            // 
            // gcResult
            // 
            this.gcResult.ContextMenuStrip = this.cms;
            this.gcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResult.EmbeddedNavigator.Name = "";
            this.gcResult.Location = new System.Drawing.Point(0, 0);
            this.gcResult.MainView = this.gvResult;
            this.gcResult.Name = "gcResult";
            this.gcResult.Size = new System.Drawing.Size(854, 281);
            this.gcResult.TabIndex = 8;
            this.gcResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResult,
            this.bgvResult});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出CsvToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(149, 70);
            // 
            // 导出CsvToolStripMenuItem
            // 
            this.导出CsvToolStripMenuItem.Name = "导出CsvToolStripMenuItem";
            this.导出CsvToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出CsvToolStripMenuItem.Text = "导出Csv";
            this.导出CsvToolStripMenuItem.Click += new System.EventHandler(this.导出CsvToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // gvResult
            // 
            this.gvResult.GridControl = this.gcResult;
            this.gvResult.Name = "gvResult";
            this.gvResult.OptionsBehavior.Editable = false;
            this.gvResult.OptionsView.ColumnAutoWidth = false;
            this.gvResult.OptionsView.ShowDetailButtons = false;
            this.gvResult.OptionsView.ShowFooter = true;
            this.gvResult.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvResult_CustomDrawCell);
            this.gvResult.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvResult_CustomSummaryCalculate);
            this.gvResult.DoubleClick += new System.EventHandler(this.gvResult_DoubleClick);
            this.gvResult.DataSourceChanged += new System.EventHandler(this.gvResult_DataSourceChanged);
            // 
            // bgvResult
            // 
            this.bgvResult.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.bgvResult.GridControl = this.gcResult;
            this.bgvResult.Name = "bgvResult";
            this.bgvResult.OptionsBehavior.Editable = false;
            this.bgvResult.OptionsLayout.Columns.AddNewColumns = false;
            this.bgvResult.OptionsView.ColumnAutoWidth = false;
            this.bgvResult.OptionsView.ShowAutoFilterRow = true;
            this.bgvResult.OptionsView.ShowDetailButtons = false;
            this.bgvResult.OptionsView.ShowFooter = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Name = "gridBand2";
            // 
            // xtpCross
            // 
            this.xtpCross.Controls.Add(this.pgcCross);
            this.xtpCross.Name = "xtpCross";
            this.xtpCross.Size = new System.Drawing.Size(854, 281);
            this.xtpCross.Text = "交叉表格";
            // 
            // pgcCross
            // 
            this.pgcCross.ContextMenuStrip = this.cms;
            this.pgcCross.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgcCross.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcCross.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.field});
            this.pgcCross.Location = new System.Drawing.Point(0, 0);
            this.pgcCross.Name = "pgcCross";
            this.pgcCross.Size = new System.Drawing.Size(854, 281);
            this.pgcCross.TabIndex = 1;
            // 
            // field
            // 
            this.field.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.field.AreaIndex = 0;
            this.field.Caption = "数量";
            this.field.FieldName = "数量";
            this.field.Name = "field";
            // 
            // xtpChart
            // 
            this.xtpChart.Controls.Add(this.ccChart);
            this.xtpChart.Name = "xtpChart";
            this.xtpChart.Size = new System.Drawing.Size(854, 281);
            this.xtpChart.Text = "图表分析";
            // 
            // ccChart
            // 
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            this.ccChart.Diagram = xyDiagram1;
            this.ccChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccChart.Location = new System.Drawing.Point(0, 0);
            this.ccChart.Name = "ccChart";
            series1.Name = "Series 1";
            series1.PointOptionsTypeName = "PointOptions";
            series2.Name = "Series 2";
            series2.PointOptionsTypeName = "PointOptions";
            this.ccChart.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            series1,
            series2});
            this.ccChart.SeriesTemplate.PointOptionsTypeName = "PointOptions";
            this.ccChart.Size = new System.Drawing.Size(854, 281);
            this.ccChart.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pc_ParamControl);
            this.panelControl2.Controls.Add(this.pcProject);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(863, 33);
            this.panelControl2.TabIndex = 10;
            this.panelControl2.Text = "panelControl2";
            // 
            // pc_ParamControl
            // 
            this.pc_ParamControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pc_ParamControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_ParamControl.Location = new System.Drawing.Point(268, 2);
            this.pc_ParamControl.Name = "pc_ParamControl";
            this.pc_ParamControl.Size = new System.Drawing.Size(593, 29);
            this.pc_ParamControl.TabIndex = 7;
            this.pc_ParamControl.Text = "panelControl1";
            // 
            // pcProject
            // 
            this.pcProject.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcProject.Controls.Add(this.icbeProject);
            this.pcProject.Controls.Add(this.lcProjectName);
            this.pcProject.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcProject.Location = new System.Drawing.Point(2, 2);
            this.pcProject.Name = "pcProject";
            this.pcProject.Size = new System.Drawing.Size(266, 29);
            this.pcProject.TabIndex = 0;
            this.pcProject.Text = "panelControl1";
            // 
            // icbeProject
            // 
            this.icbeProject.Location = new System.Drawing.Point(79, 4);
            this.icbeProject.Name = "icbeProject";
            this.icbeProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeProject.Size = new System.Drawing.Size(180, 21);
            this.icbeProject.TabIndex = 1;
            // 
            // lcProjectName
            // 
            this.lcProjectName.Location = new System.Drawing.Point(10, 7);
            this.lcProjectName.Name = "lcProjectName";
            this.lcProjectName.Size = new System.Drawing.Size(60, 14);
            this.lcProjectName.TabIndex = 0;
            this.lcProjectName.Text = "交叉方案：";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1103, 388);
            this.Controls.Add(this.pcFill);
            this.Controls.Add(this.pcTop);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tl_treelists);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Load += new System.EventHandler(this.F001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_treelists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).EndInit();
            this.pcTop.ResumeLayout(false);
            this.pcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcFill)).EndInit();
            this.pcFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcResult)).EndInit();
            this.xtcResult.ResumeLayout(false);
            this.xtpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvResult)).EndInit();
            this.xtpCross.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgcCross)).EndInit();
            this.xtpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_ParamControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProject)).EndInit();
            this.pcProject.ResumeLayout(false);
            this.pcProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeProject.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
