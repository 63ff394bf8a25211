/*
 * Shows the report templates the current user may open as a tree, and hosts the chosen report's
 * control in the right-hand panel. InitData copies the template table, drops report rows the user
 * has no permission for, binds the tree and hides the top buttons. Moving the current row
 * refreshes the static OrgInfo, and a double-click on a leaf runs OpenExportForm, which loads the
 * control into hpm and shows the buttons. Search and export then go to hpm. The static HtArr,
 * ExportLocationID and helper methods are shared with the report controls, which use them to build
 * query conditions, fetch data and export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using ClientUtility;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using MIVETRO.PublicModule;
using P001.M010;
using ClientSys;
using DevExpress.XtraGrid.Views.Grid;

using P100.M015;


namespace P100.M010
{
    public class F001 : FormBase
    {
        /// <summary>
        /// Static, so every instance and the report controls share it. It holds the current row's
        /// TreeListCode and ReportName and stays null until the first PositionChanged.
        /// </summary>
        private static Hashtable orgInfo; //用于全局传值。
        private TreeList tl_treelists;
        private TreeListColumn colName;
        private ImageList imageList1;
        private PanelControl pcFill;
        private PanelControl pcTop;
        private LabelControl labelControl1;
        private TreeListColumn colOrgCode;
        private SimpleButton btnSearch;
        private SimpleButton btnExport;
        private SimpleButton btnAdvancedSearch;
        private PanelControl pcOrgLoc;
        private PopupContainerEditBase pceb_Loc;
        private LabelControl labelControl2;
        private PopupContainerEditBase pceb_Org;
        private LabelControl labelControl7;
        private PanelControl panelControl1;
        private SplitterControl splitterControl1;
        private BindingSource bsMain = new BindingSource(); //数据集。
        private BindingSource bsOrgAndLoc = new BindingSource();//组织和地点。
        /// <summary>
        /// Null until a report leaf is opened. The button handlers call it inside try blocks, so
        /// clicking before that does nothing visible.
        /// </summary>
        private ModuleControl hpm = null;//加载的窗口。
        private P100.M015.F001 form = null;//高级查询及导出窗口.
        private DataSet Treeds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Maps a condition name to its value, or to several values joined by commas. AdSearch
        /// fills it and LoadHashtableText and LoadHashtableTime read it.
        /// </summary>
        private static Hashtable htArr = new Hashtable(); //条件的集合。
        /// <summary>
        /// Set to the user's location in InitData and replaced when a location is picked in
        /// pceb_Loc.
        /// </summary>
        private static string exportlocationID = string.Empty;
        public static List<ColumnsInfo> ColumnsList = new List<ColumnsInfo>();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public F001()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it binds data and attaches handlers to the
            // designer-created controls.
            InitData();
        }

        /// <summary>
        /// 初始化页面数据。
        /// </summary>
        public override void InitData()
        {

            this.SheetName = "100010、报表中心";
            this.Name = "F001";

            try
            {
                //创建数据访问对象。
                this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();

                // Takes the text before the last "、", so "100010、报表中心" gives "100010". With no
                // separator the key is empty.
                string q = this.SheetName.Contains("、") == true ? this.SheetName.Substring(0, this.SheetName.LastIndexOf("、")) : "";
                SortedList sl = PermissionManage.GetUserFun(q); //取用户的权限。
                // Rows are removed below, so the work is done on a copy of the user's template
                // set.
                this.Treeds = ClientSys.User.DSReportTemplate.Copy();
                bsMain.DataSource = Treeds.Tables["TreeList"];

                // When no permission list comes back, nothing is filtered and every row stays.
                if (sl != null)
                {
                    bsMain.MoveFirst();
                    // Runs once per original row. RemoveCurrent slides the next row into the
                    // current position, so the loop only advances when it keeps a row. For rows
                    // [group, A without permission, B], step 0 moves to A, step 1 removes A and B
                    // becomes current, and step 2 checks B.
                    for (int i = bsMain.Count, j = 0; j < i; j++)
                    {
                        DataRowView drv = (DataRowView)bsMain.Current;

                        // Rows whose MethodName is "First" or "second" are group nodes and are
                        // always kept.
                        if (drv["MethodName"].ToString() != "First" && drv["MethodName"].ToString() != "second") //组节点不做权限循环
                        {
                            if (!sl.ContainsKey(drv["ReportName"].ToString().Trim()))
                            {
                                bsMain.RemoveCurrent();
                            
                            }
                            else
                            { bsMain.MoveNext(); }
                        }
                        else
                        {
                            bsMain.MoveNext();
                        }

                    }

                    bsMain.MoveFirst();
                }

                tl_treelists.DataSource = this.bsMain;

                // Attached after the filter loop, so the moves made while filtering never set
                // OrgInfo.
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
                tl_treelists.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(tl_treelists_GetSelectImage);
                tl_treelists.DoubleClick += new EventHandler(tl_treelists_DoubleClick);

                this.labelControl1.Text = "报表中心";
                btnSearch.Click += new EventHandler(btnSearch_Click);//查询。
                btnAdvancedSearch.Click += new EventHandler(btnAdvancedSearch_Click);//高级查询。
                btnExport.Click += new EventHandler(btnExport_Click);//导出。
                ExportLocationID = ClientSys.User.LocationID;//导出报表当前地点.
                // These controls stay hidden until OpenExportForm shows the search and export
                // buttons.
                pcOrgLoc.Visible = false;//地点 查询面板
                btnSearch.Visible = false;
                btnAdvancedSearch.Visible = false;
                btnExport.Visible = false;

                this.Load += new EventHandler(F001_Load);

            }
            catch (Exception e)
            {
                // Any failure skips the rest of the setup, including the handler wiring, and only
                // shows the exception text.
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// 设置树节点展开。
        /// </summary>
        private void F001_Load(object sender, EventArgs e)
        {
            // Expands only the top-level nodes.
            for (int i = 0; i < tl_treelists.Nodes.Count; i++)
            {
                tl_treelists.Nodes[i].Expanded = true;
            }
        }
        /// <summary>
        /// Choosing an organization restricts the location popup to that OrgID, reloads it and
        /// makes it editable. An empty value list is ignored.
        /// </summary>
        private void pceb_Org_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (pceb_Org.ValueList.Count == 0) return;
            pceb_Loc.WhereString = " where OrgID=" + pceb_Org.ValueList["OrgID"];
            pceb_Loc.IsQuery = true;
            pceb_Loc.PopupContainerEditBase_QueryPopUp(null, null);
            pceb_Loc.Properties.ReadOnly = false;
        }
        /// <summary>
        /// If LocID can't be read, the previous ExportLocationID is kept.
        /// </summary>
        private void pceb_Loc_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            try
            {
                ExportLocationID = pceb_Loc.ValueList["LocID"].ToString();
            }
            catch { }
        }
        /// <summary>
        /// 高级查询按钮。
        /// </summary>
        private void btnAdvancedSearch_Click(object sender, EventArgs e)
        {
            if (F001.OrgInfo != null)
            {
                try
                {
                    // The title still reads the default set in InitData when no report has been
                    // opened, so there is nothing to search.
                    if (labelControl1.Text == "报表中心") return;
                    // Builds a fresh form on each click from the same TreeListCode, but under
                    // P100.M015. Its Search event feeds AdSearch and its AdvancedQuery event feeds
                    // AdvancedSearch.
                    form = (P100.M015.F001)ClientUtility.SheetManage.CreateInstance("P100.dll", "P100.M015." + OrgInfo["TreeListCode"].ToString(), null);
                    form.Search += new P100.M015.F001.AdSearch(AdSearch);
                    form.AdvancedQuery += new P100.M015.F001.AdvancedSearch(AdvancedSearch);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.Show();
                }
                catch (Exception ex)
                {
                    Form frm = this.MdiParent;
                    frm.GetType().GetMethod("SetMessage").Invoke(frm, new object[] { ex.ToString() });
                }
            }
        }

        private void AdvancedSearch(ArrayList paramName, ArrayList paramValue)
        {
            try
            {
                hpm.AdvancedSearch(paramName, paramValue);
            }
            catch { }
        }

        /// <summary>
        /// Each item is an ArrayList holding [name, value], and items with empty values are
        /// skipped. For [["Org","1"],["Org","2"],["Loc",""]] the second Add throws on the duplicate
        /// key, so the catch stores "1,2" and Loc is left out. An empty list leaves HtArr untouched
        /// and runs no search.
        /// </summary>
        private void AdSearch(ArrayList arr)
        {
            try
            {

                if (arr.Count > 0)
                {
                    HtArr.Clear();
                    for (int i = 0; i < arr.Count; i++)
                    {
                        ArrayList a = (ArrayList)arr[i];
                        if (a[1].ToString() != "")
                        {
                            try
                            {
                                HtArr.Add(a[0], a[1]);
                            }
                            catch
                            {
                                HtArr[a[0]] = HtArr[a[0]] + "," + a[1];
                            }
                        }

                    }
                    hpm.AdvancedSearch();
                }
            }
            catch { }
        }
        public static Hashtable HtArr
        {
            get
            {
                return htArr;
            }
            set
            {
                htArr = value;
            }
        }
        public static string ExportLocationID
        {
            get
            {
                return exportlocationID;
            }
            set
            {
                exportlocationID = value;
            }
        }
        /// <summary>
        /// 导出报表.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                hpm.Export();
            }
            catch { }
        }


        /// <summary>
        /// 窗口查询按钮。
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            try
            {
                // The finally block restores the cursor even when the search throws.
                this.Cursor = Cursors.WaitCursor;
                hpm.Search();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 主页面双击打开onctrol.
        /// </summary>
        private void tl_treelists_DoubleClick(object sender, EventArgs e)
        {
            // Only level-2 nodes are reports. Levels 0 and 1 are groups and are ignored.
            if (tl_treelists.Selection[0].Level.ToString() == "2")
            {
                try { this.OpenExportForm(); }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 显示图片。
        /// </summary>
        void tl_treelists_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            // Level-1 nodes show image 1 when collapsed and 2 when expanded. Level-2 nodes show
            // image 3, and level 0 keeps the default.
            if (e.Node.Level == 1)
            {
                if (e.Node.Expanded == false)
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
        /// Each move puts a new table into OrgInfo. A null Current keeps the previous one.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                Hashtable ht = new Hashtable();
                DataRowView drv = (DataRowView)this.bsMain.Current;
                ht.Add("TreeListCode", drv["TreeListCode"]);
                ht.Add("ReportName", drv["ReportName"]);
                OrgInfo = ht;
            }
        }

        /// <summary>
        /// 返回设置当前的组织，用于各窗口。
        /// </summary>
        public static Hashtable OrgInfo
        {
            get { return orgInfo; }
            set { orgInfo = value; }
        }

        /// <summary>
        /// 打开导出报表窗口。
        /// </summary>
        private void OpenExportForm()
        {
            try
            {
                hpm = null;

                // The control type is "P100.M010." plus the node's TreeListCode, loaded from
                // P100.dll. It replaces whatever pcFill held before.
                hpm = (ModuleControl)ClientUtility.SheetManage.XtraUserControl("P100.dll", "P100.M010." + OrgInfo["TreeListCode"].ToString(), null);

                pcFill.Controls.Clear();

                pcFill.Controls.Add(hpm);

                string rtext = OrgInfo["ReportName"].ToString();
                this.labelControl1.Text = rtext;//显示页面标题。
                btnSearch.Visible = true;
                btnExport.Visible = true;

                //查询一下有没有高级查询窗口.

                try
                {
                    // Creates the matching P100.M015 form only to see whether it exists. The
                    // instance is never shown, and any exception hides the advanced-search button.
                    Form form = ClientUtility.SheetManage.CreateInstance("P100.dll", "P100.M015." + OrgInfo["TreeListCode"].ToString(), null);
                    btnAdvancedSearch.Visible = true;
                }
                catch
                {
                    btnAdvancedSearch.Visible = false;
                }


            }
            catch (Exception e)
            {
                // Errors are passed to the MDI parent's SetMessage method through reflection.
                Form frm = this.MdiParent;
                frm.GetType().GetMethod("SetMessage").Invoke(frm, new object[] { e.ToString() });
            }
        }
        /// <summary>
        /// Both overloads hand the stored procedure name and parameter lists to
        /// DataManage.DataExport. The shorter one passes null for customer.
        /// </summary>
        public static DataSet ReturnReportDataSet(string StoredName, ArrayList ParameterName, ArrayList ParameterValue, GridView gv, ArrayList customer = null)
        {
            return DataManage.DataExport(StoredName, ParameterName, ParameterValue, customer);
        }
        public static DataSet ReturnReportDataSet(string StoredName, ArrayList ParameterName, ArrayList ParameterValue)
        {
            return DataManage.DataExport(StoredName, ParameterName, ParameterValue,null);
        }
        /// <summary>
        /// 反射窗口导出。
        /// </summary>
        public static void Export(string MethodName, string ReportName, DataSet ds, ClientUtility.MyHashTable ht = null)
        {
            // A DataSet with no tables exports nothing.
            if (ds.Tables.Count != 0)
            {
                ExportReport er = new ExportReport();
                Type t = er.GetType();
                // Looks MethodName up on ExportReport, ignoring case and accepting static or
                // instance and public or non-public methods. An unknown name returns silently.
                MethodInfo mi = t.GetMethod(MethodName, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (mi == null)
                {
                    return;
                }
                // The target method must accept (ht, first table, ReportName) in that order.
                mi.Invoke(er, new object[] { ht, ds.Tables[0], ReportName });
            }
        }
        /// <summary>
        /// Returns one FieldName/Caption pair per grid column in column order, and also stores the
        /// list in the static ColumnsList.
        /// </summary>
        public static List<ColumnsInfo > GvColumns(GridView gv)
        {
            ColumnsList = new List<ColumnsInfo>();
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                 ColumnsInfo ci =new ColumnsInfo();
                 ci.ColumnsValue = gv.Columns[i].FieldName.ToString();
                 ci.ColumnsName = gv.Columns[i].Caption.ToString();
                 ColumnsList.Add(ci);
            }
            return ColumnsList;
        }

        public static string LoadHashtableText(string ListName, string ListValue)
        {
            string str = string.Empty;
            if (F001.HtArr[ListName] != null)
            {
                // With HtArr["Org"] = "1,2" and ListValue "a.OrgID", the result is " and a.OrgID
                // in (1,2)". A missing key gives an empty string.
                str = " and " + ListValue + " in (" + F001.HtArr[ListName].ToString() + ")";
            }
            else
            { }
            return str;
        }
        public static string LoadHashtableTime(string ListName,string Sign, string ListValue)
        {
            string str = string.Empty;
            if (F001.HtArr[ListName] != null)
            {
                // With Sign ">=" and HtArr["Qty"] = "5", the result is " and t.Qty>=5" for
                // ListValue "t.Qty". The stored value is inserted exactly as it was saved.
                str = " and " + ListValue + Sign +  F001.HtArr[ListName].ToString();
            }
            else
            { }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dsEvent and dsImport aren't declared here and come from the base class. The tree keys
        /// its nodes on TreeListID and shows only colName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.tl_treelists = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pcFill = new DevExpress.XtraEditors.PanelControl();
            this.pcTop = new DevExpress.XtraEditors.PanelControl();
            this.pcOrgLoc = new DevExpress.XtraEditors.PanelControl();
            this.pceb_Loc = new P001.M010.PopupContainerEditBase();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_Org = new P001.M010.PopupContainerEditBase();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdvancedSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.colOrgCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_treelists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).BeginInit();
            this.pcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcOrgLoc)).BeginInit();
            this.pcOrgLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tl_treelists
            // 
            this.tl_treelists.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tl_treelists.BackgroundImage")));
            this.tl_treelists.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.tl_treelists.CustomizationFormBounds = new System.Drawing.Rectangle(949, 445, 208, 170);
            this.tl_treelists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl_treelists.KeyFieldName = "TreeListID";
            this.tl_treelists.Location = new System.Drawing.Point(2, 2);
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
            this.tl_treelists.Size = new System.Drawing.Size(230, 596);
            this.tl_treelists.StateImageList = this.imageList1;
            this.tl_treelists.TabIndex = 2;
            // 
            // colName
            // 
            this.colName.AllNodesSummary = true;
            this.colName.Caption = "报表管理";
            this.colName.FieldName = "ReportName";
            this.colName.MinWidth = 82;
            this.colName.Name = "colName";
            this.colName.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Count;
            this.colName.SummaryFooterStrFormat = "Files and Folders ({0})";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 109;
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
            // pcFill
            // 
            this.pcFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcFill.Location = new System.Drawing.Point(240, 38);
            this.pcFill.Name = "pcFill";
            this.pcFill.Size = new System.Drawing.Size(747, 562);
            this.pcFill.TabIndex = 5;
            this.pcFill.Text = "panelControl1";
            // 
            // pcTop
            // 
            this.pcTop.Controls.Add(this.pcOrgLoc);
            this.pcTop.Controls.Add(this.btnSearch);
            this.pcTop.Controls.Add(this.labelControl1);
            this.pcTop.Controls.Add(this.btnAdvancedSearch);
            this.pcTop.Controls.Add(this.btnExport);
            this.pcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcTop.Location = new System.Drawing.Point(240, 0);
            this.pcTop.Name = "pcTop";
            this.pcTop.Size = new System.Drawing.Size(747, 38);
            this.pcTop.TabIndex = 4;
            this.pcTop.Text = "panelControl1";
            // 
            // pcOrgLoc
            // 
            this.pcOrgLoc.Controls.Add(this.pceb_Loc);
            this.pcOrgLoc.Controls.Add(this.labelControl2);
            this.pcOrgLoc.Controls.Add(this.pceb_Org);
            this.pcOrgLoc.Controls.Add(this.labelControl7);
            this.pcOrgLoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.pcOrgLoc.Location = new System.Drawing.Point(31, 2);
            this.pcOrgLoc.Name = "pcOrgLoc";
            this.pcOrgLoc.Size = new System.Drawing.Size(390, 34);
            this.pcOrgLoc.TabIndex = 6;
            this.pcOrgLoc.Text = "panelControl1";
            // 
            // pceb_Loc
            // 
            this.pceb_Loc.DataMember = "";
            this.pceb_Loc.DataSource = null;
            this.pceb_Loc.FieldsList = null;
            this.pceb_Loc.FilterString = "";
            this.pceb_Loc.InitDataSet = null;
            this.pceb_Loc.Location = new System.Drawing.Point(210, 7);
            this.pceb_Loc.Name = "pceb_Loc";
            this.pceb_Loc.PopupTypeStyle = P001.M010.PopupType.Custom;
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
            this.pceb_Loc.Size = new System.Drawing.Size(115, 21);
            this.pceb_Loc.TabIndex = 33;
            this.pceb_Loc.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Loc.ValueList")));
            this.pceb_Loc.WhereString = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(168, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "地点：";
            // 
            // pceb_Org
            // 
            this.pceb_Org.DataMember = "";
            this.pceb_Org.DataSource = null;
            this.pceb_Org.FieldsList = null;
            this.pceb_Org.FilterString = "";
            this.pceb_Org.InitDataSet = null;
            this.pceb_Org.Location = new System.Drawing.Point(47, 7);
            this.pceb_Org.Name = "pceb_Org";
            this.pceb_Org.PopupTypeStyle = P001.M010.PopupType.Custom;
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
            this.pceb_Org.Size = new System.Drawing.Size(115, 21);
            this.pceb_Org.TabIndex = 31;
            this.pceb_Org.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Org.ValueList")));
            this.pceb_Org.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "组织：";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSearch.Location = new System.Drawing.Point(421, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(108, 34);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(15, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 25);
            this.labelControl1.TabIndex = 0;
            // 
            // btnAdvancedSearch
            // 
            this.btnAdvancedSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdvancedSearch.Location = new System.Drawing.Point(529, 2);
            this.btnAdvancedSearch.Name = "btnAdvancedSearch";
            this.btnAdvancedSearch.Size = new System.Drawing.Size(108, 34);
            this.btnAdvancedSearch.TabIndex = 4;
            this.btnAdvancedSearch.Text = "高级查询";
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.Location = new System.Drawing.Point(637, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(108, 34);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出报表";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tl_treelists);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(234, 600);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Text = "panelControl1";
            // 
            // colOrgCode
            // 
            this.colOrgCode.Caption = "组织代码";
            this.colOrgCode.FieldName = "TreeListCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 0;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(234, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 600);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 600);
            this.Controls.Add(this.pcFill);
            this.Controls.Add(this.pcTop);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_treelists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTop)).EndInit();
            this.pcTop.ResumeLayout(false);
            this.pcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcOrgLoc)).EndInit();
            this.pcOrgLoc.ResumeLayout(false);
            this.pcOrgLoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Loc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Org.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Pairs a grid column's field name with its caption. ToString returns the caption, so list
        /// controls display it.
        /// </summary>
        public class ColumnsInfo
        {
            private string columnsValue;
            private string columnsName;

            public string ColumnsValue
            {
                get { return columnsValue; }
                set { columnsValue = value; }
            }
            public string ColumnsName
            {
                get { return columnsName; }
                set { columnsName = value; }
            }
            public override string ToString()
            {
                return ColumnsName;
            }
        }
        
    }
}
