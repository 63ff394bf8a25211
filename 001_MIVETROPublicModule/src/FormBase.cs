/*
 * Provides a base form for data-entry sheets hosted in an MDI parent. It passes toolbar commands,
 * keyboard shortcuts, captions and messages between the child form and the parent, calling the
 * parent's methods through reflection. It also offers virtual hooks such as NewSheet, Save, Search
 * and LoadForm for subclasses to override. On load it restores DevExpress grid layouts from XML
 * files under the application's GridStytle folder, and the Table command writes those files back.
 * Saving goes through Save(bool), which closes pending edits, may ask the user, then runs
 * CheckData, CreateNewSheet and SaveData in that order; SaveData sends the changed tables named in
 * Tables, plus any queued sheet event, through da. Closing with FormCheckOut set runs the same
 * path and cancels the close when it returns 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using System.Text;
using MIVETRO.ErrorMessage;
using ClientSys;
using RemotingUtility;
using System.Linq;

namespace MIVETRO.PublicModule
{
    using MessageBox = System.Windows.Forms.MessageBox;

    /// <summary>
    /// Subclasses set ds, Tables, da and SheetName and override the virtual hooks. The base
    /// versions of most toolbar actions only post a "not defined" message to the parent, so an
    /// action does nothing until a subclass overrides it.
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        #region 公共常量

        /// <summary>
        /// ImportDetailTableName and ImportMainTableName are copied into ImportTables in the
        /// constructor, so changing them after construction does not change which tables
        /// SaveDataByImport sends.
        /// </summary>
        public string ImportDetailTableName = "ImportTable";
        public string ImportMainTableName = "ImportMainTable";
        
        /// <summary>
        /// Lists the import tables that SaveDataByImport sends, in this order: detail first, then
        /// main.
        /// </summary>
        private string[] ImportTables = null;

       
        public string SheetName = "";
        public string RptName = "";
        /// <summary>
        /// Save, SaveData, DataEvent and RecalculateChildTable all read this DataSet. The keyboard
        /// handler ignores every shortcut while it is null.
        /// </summary>
        public DataSet ds = null;                                               //当前页面使用的DataSet
        public DataSet dsEvent = new DSFEVENT();                                //数据事件
        public DataSet dsImport = new DsImport();                         //数据导入
        /// <summary>
        /// Names of the tables in ds that SaveData copies into the change set. A table in ds that
        /// is not listed here is not sent, and that includes BP_SheetEvent rows merged in by
        /// DataEvent.
        /// </summary>
        public string[] Tables = null;
        /// <summary>
        /// Server data-access object; SaveData and SaveDataByImport hand it the host name, the
        /// change set and the table list.
        /// </summary>
        public IRDataAccess da = null;
        public string MainTableName = "";
        public string DetailTableName = "";
        /// <summary>
        /// When true, FormBase_FormClosing runs BaseFormClosing, which by default may prompt the
        /// user to save, and blocks the close on a result of 2.
        /// </summary>
        public bool FormCheckOut = false;       //是否进行数据集的检查
        public bool ShowBar = true;             //是否显示Bar，用于弹出一些确认的界面时隐藏工具条
        /// <summary>
        /// Holds the last comma-separated button list sent by SetButton. FormBase_KeyDown checks it
        /// by substring match to decide which shortcuts are live.
        /// </summary>
        private string speedstring = "";

        //新错误提示
        public MIVETRO.ErrorMessage.ErrorMessage error = new MIVETRO.ErrorMessage.ErrorMessage();

        #endregion

        /// <summary>
        /// The designer setup runs first, then ImportTables is built from the two import table name
        /// fields as they stand at that point.
        /// </summary>
        public FormBase()
        {
            InitializeComponent();
            ImportTables = new string[] { ImportDetailTableName, ImportMainTableName };
        }

        #region 必须重置控件属性而编译器提供的方法

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "FormBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormBase_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBase_FormClosed);
            this.Load += new System.EventHandler(this.FormBase_Load);
            this.Resize += new System.EventHandler(this.FormBase_Resize);
            this.ResumeLayout(false);

        }

        #region Public Fields

        /// <summary>
        /// Only EndEditBindingSource uses this array. Every element must be a BindingSource, or the
        /// cast there throws.
        /// </summary>
        public object[] BindingSourceObjs;
        /// <summary>
        /// Only EndEditGridView uses this array. Every element must be a GridView, or the cast
        /// there throws.
        /// </summary>
        public object[] GridViewObjs;

        public delegate void SetControlEnabled(object obj);
        /// <summary>
        /// Static, so one handler is shared by every FormBase instance. When set, it is called with
        /// the form during Load, after grid layouts are restored.
        /// </summary>
        public static SetControlEnabled SetControlEnabledEvent;

        public delegate void InitSheet();
        public InitSheet InitSheetEvent;

        #endregion

        #endregion

        #region 窗口显示发生变化时

        /// <summary>
        /// Any resize, including the maximize set in InitializeComponent, switches the border to
        /// None, so the Sizable border chosen at design time does not last once the form is shown.
        /// </summary>
        private void FormBase_Resize(object sender, EventArgs e)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }

        #endregion

        #region 得到焦点时

        /// <summary>
        /// Each activation refreshes the parent's caption and toolbar, so the parent's buttons
        /// always match the child form that has focus.
        /// </summary>
        private void FormBase_Activated(object sender, EventArgs e)
        {
            SetCaption();
            SetBarTool();
        }

        //设置标题栏
        public void SetCaption()
        {
            // Does nothing for a form that is not an MDI child. Otherwise the parent must expose a
            // public SetCaption method that accepts SheetName and ShowBar, or the Invoke call
            // fails.
            if (MdiParent == null)
                return;

            Form mdiForm = MdiParent;
            MethodInfo setCaption = mdiForm.GetType().GetMethod("SetCaption");
            setCaption.Invoke(mdiForm, new object[] { SheetName, ShowBar });

            //记录当前登录使用的功能
            string SheetFullName = this.GetType().FullName;
            // Looks up the current form's full type name in the user's App table. When a match is
            // found, the sheet's AppID and caption are reported to the server as the function this
            // user and host are now using.
            DataRow[] rows = User.SheetDataSet.Tables["App"].Select("SheetFullName='" + SheetFullName + "'");
            if (rows.Length > 0)
            {
                string AppID = rows[0]["AppID"].ToString();
                string APPText = rows[0]["Caption"].ToString();
                RemotingUtility.IRUsersManage pusm = User.RemotingFactory.CreatePUsersManage();
                pusm.SetLoginApp(User.UserID, User.HostName, AppID, APPText);
            }
            // Sets the window text after the parent has been updated; with no MDI parent the early
            // return skips this as well.
            Text = SheetName;
        }

        //标题栏下的快捷键工具栏
        //功能都失效时不发工具条
        public virtual void SetBarTool()
        {
            if (MdiParent == null)
                return;
            // The default button set enables Search, Print, Help, Table and Exit. With it, F8,
            // Ctrl+P and F4 work, but Ctrl+S and F5 stay inactive because "Save" and "Refresh" are
            // not in the list.
            SetButton("Search,Print,Help,Table,Exit");
        }

        #endregion

        #region 工具栏的处理方法

        /// <summary>
        /// The MDI parent calls this with a toolbar item's tag. The tag's text picks the virtual
        /// action to run; tags not listed are ignored, and nothing happens without an MDI parent.
        /// </summary>
        public void MainFormEvents(object tag)
        {
            if (MdiParent == null)
                return;

            switch (tag.ToString())
            {
                case "New":
                    NewSheet();             //新建一张空的单据
                    break;
                case "Save":
                    Save();                 //保存当前的单据
                    break;
                case "Refresh":
                    Refresh();              //刷新显示当前的单据数据
                    break;
                case "Clear":
                    Clear();
                    break;
                case "Edit":
                    Edit();
                    break;
                case "Display":
                    Display();              //进入单据显示模式
                    break;
                case "Add":
                    Add();                  //增加一条新的明细记录
                    break;
                case "Delete":              
                    Delete();               //删除当前的明细记录
                    break;
                case "First":               
                    First();                //使单据由第一张
                    break;
                case "Previous":            
                    Previous();            //使单据由前一张单据
                    break;
                case "Next":                
                    Next();                 //使单据由后一张单据
                    break;
                case "Last":              
                    Last();                 //使单据由最后一张单据
                    break;
                case "Copy":                
                    Copy();                 //复制创建当前的单据
                    break;
                case "Search":             
                    Search();               //进入单据的查询方式
                    break;
                case "Help":              
                    Help();                 //进入当前单据的帮助
                    break;
                case "Case":                
                    Case();                 //查看当前单据的实物图片
                    break;
                case "Print":            
                    Print();                //打印当前的单据
                    break;
                case "Exit":               
                    Exit();                 //关闭当前窗体
                    break;
                case "Table":
                    SaveGridView();         //保存表头样式
                    break;
                case "Msg":
                    showHideMsg();
                    break;
            }
        }

        //在主窗体显示提示信息
        public void SetMessage(string msg)
        {
            // Forwards the text to the parent's public SetMessage method through reflection. It is
            // silently skipped when the form has no MDI parent.
            if (MdiParent == null)
                return;

            Form mdiForm = MdiParent;
            MethodInfo setMessage = mdiForm.GetType().GetMethod("SetMessage");
            setMessage.Invoke(mdiForm, new object[] { msg });
        }

        /// <summary>
        /// Sends a comma-separated button list such as "Search,Print,Exit" to the parent and
        /// records it in speedstring. The shortcut handler later checks that string, so a button
        /// left out here also disables its shortcut.
        /// </summary>
        public void SetButton(string msg)
        {
            if (MdiParent == null)
                return;

            Form mdiForm = MdiParent;
            if (mdiForm != null)
            {
                MethodInfo setButton = mdiForm.GetType().GetMethod("SetButton");
                setButton.Invoke(mdiForm, new object[] { msg });
                speedstring = msg;
            }
        }

        /// <summary>
        /// Returns the parent's getToolMsgName result, or "" without an MDI parent. The method is
        /// invoked with one argument, an empty string.
        /// </summary>
        public string getToolMsgName()
        {
            if (MdiParent == null)
                return "";

            Form mdiForm = MdiParent;
            string toolMsgName = "";
            if (mdiForm != null)
            {
                MethodInfo getToolMsgName = mdiForm.GetType().GetMethod("getToolMsgName");
                toolMsgName = (string)getToolMsgName.Invoke(mdiForm, new object[] { toolMsgName });
            }
            return toolMsgName;
        }

        /// <summary>
        /// This default and the other unimplemented actions report success or do nothing, after
        /// asking the parent to show a "not defined" message.
        /// </summary>
        public virtual bool NewSheet()              //New新建
        {
            SetMessage("当前操作未定义方法");
            return true;
        }

        public virtual bool Save()                  //Save保存
        {
            SetMessage("当前操作未定义方法");
            return true;
        }

        //Ctrl+F5刷新
        public virtual void Refresh()
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Clear()                 //Clear清空
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Edit()                  //Edit编辑
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Display()                //Display浏览
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Add()                   //Add增加
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Delete()                 //Delete删除
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void First()                 //First首记录
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Previous()              //Previous上一记录
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Next()                  //Next下一记录
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Last()                  //Last末记录
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Copy()                  //Copy复制
        {
            SetMessage("当前操作未定义方法");
        }

        //Search   查询功能键F8
        public virtual void Search()
        {
            SetMessage("当前操作未定义方法");
        }

        //Help 帮助功能键F1
        public virtual void Help()
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Case()
        {
            SetMessage("当前操作未定义方法");
        }

        public virtual void Print()
        {
            SetMessage("当前操作未定义方法");
        }

        //Exit退出功能键F4
        public virtual void Exit()
        {
            // Closes the form, which raises FormClosing; with FormCheckOut set, the user may then
            // be asked to save, and the close may be cancelled.
            Close();
        }

        //保存GridView的表格状态
        public virtual void SaveGridView()
        {
            // The success box is shown even if writing a layout failed, because SaveGridViewLayout
            // swallows its exceptions.
            SaveGridViewLayout();
            MessageBox.Show("样式保存成功！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        //显示与隐藏信息栏
        public virtual void showHideMsg()
        {
            SetMessage("当前操作未定义方法");
        }
        #endregion

        #region 窗口du入时确认资料应用权限

        /// <summary>
        /// Order matters here. Grid layouts are restored and the shared enabling hook runs before
        /// SetBarTool fills speedstring, and LoadForm runs last, so subclass data loading sees the
        /// final grid setup.
        /// </summary>
        private void FormBase_Load(object sender, EventArgs e)
        {
            clsIme.SetIme(this);
            GetGridLayout();  //调用加载gridView样式
            if (SetControlEnabledEvent != null)
            {
                SetControlEnabledEvent(this);
            }

            this.KeyDown += new KeyEventHandler(FormBase_KeyDown);
            SetBarTool();
            LoadForm();
        }

        //键盘快捷键触发的方法
        private void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts are only handled once a DataSet is attached. Ctrl+S calls the Save(bool)
            // overload with no prompt, not the parameterless Save().
            if (ds == null)
                return;

            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    // Matching is by substring of the last button list. For example, with
                    // "Search,Print,Help,Table,Exit", Ctrl+S does nothing.
                    if (speedstring.Contains("Save"))
                    {
                        Save(false);
                    }
                }
                // Unlike the other shortcuts, Ctrl+Left and Ctrl+Right are not checked against the
                // button list.
                if (e.KeyCode == Keys.Left)
                {
                    Previous();             //使单据由前一张单据
                }
                if (e.KeyCode == Keys.Right)
                {
                    Next();                 //使单据由后一张单据
                }
                if (e.KeyCode == Keys.P)
                {
                    if (speedstring.Contains("Print"))
                    {
                        Print();
                    }
                }
            }
            // These function keys work with or without Ctrl, as long as the matching name is in
            // the button list.
            if (e.KeyCode == Keys.F5)
            {
                if (speedstring.Contains("Refresh"))
                {
                    Refresh();
                }
            }
            if (e.KeyCode == Keys.F8)
            {
                if (speedstring.Contains("Search"))
                {
                    Search();
                }
            }
            if (e.KeyCode == Keys.F4)
            {
                if (speedstring.Contains("Exit"))
                {
                    Exit();
                }
            }
        }

        //加载GridView表格上次样式
        private void GetGridLayout()
        {
            try
            {
                // Layout files live under BaseDirectory\GridStytle. Any exception ends the whole
                // scan silently, so grids after the failing one keep their default layout.
                string GridStyledir = System.AppDomain.CurrentDomain.BaseDirectory + "GridStytle";
                if (!Directory.Exists(GridStyledir))
                {
                    Directory.CreateDirectory(GridStyledir);
                }
                Type tp;
                GridControl gridCtl;
                string XmlFileName = "";
                // 取得该窗口下的控件
                foreach (object ctl in this.Controls)
                {
                    tp = ctl.GetType();
                    if (tp.FullName == "DevExpress.XtraGrid.GridControl")
                    {
                        gridCtl = (GridControl)ctl;
                        foreach (GridView gridView in gridCtl.Views)
                        {
                            gridView.OptionsView.ShowAutoFilterRow = true;
                            // For a grid placed directly on the form, the file is named from the
                            // form's full type name and the grid name. For example, form type
                            // A.B.F1 with grid gcMain gives GridStytle\A.B.F1_gcMain.xml. All
                            // views of one grid share that one file.
                            XmlFileName = GridStyledir + "\\" + base.FindForm().GetType().FullName + "_" + gridCtl.Name + ".xml";
                            if (File.Exists(XmlFileName))
                            {
                                gridView.RestoreLayoutFromXml(XmlFileName);
                                // After a banded view's layout is restored, its plain column
                                // headers are hidden, leaving only the band headers.
                                if (gridView.GetType() == typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView))
                                {
                                    gridView.OptionsView.ShowColumnHeaders = false;
                                }
                            }
                            //GridView第一列自动增加行号
                            gridView.IndicatorWidth = 45;
                            // The auto-filter row, 45-pixel indicator and row-number handler are
                            // set up for every view, whether or not a saved layout was found.
                            gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                        }
                    }
                    else
                    {
                        Control ctr = (Control)ctl;
                        if (ctr.Controls.Count > 0)
                        {
                            GetGridLayout(ctr, GridStyledir, ctr.Name);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recursive form of the scan for grids inside containers; it has no try/catch of its own,
        /// so errors pass up to the top-level call.
        /// </summary>
        private void GetGridLayout(Control pctl, string griddir, string ctlname)
        {
            Type tp;
            GridControl gridCtl;
            string XmlFileName = "";
            foreach (object ctl in pctl.Controls)
            {
                tp = ctl.GetType();
                if (tp.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    gridCtl = (GridControl)ctl;
                    foreach (GridView gridView in gridCtl.Views)
                    {
                        gridView.OptionsView.ShowAutoFilterRow = true;
                        // Nested grids are named from their immediate container's type, not the
                        // form's. SaveGridViewLayout uses the same rule, and the two must stay in
                        // step for a saved layout to be found again.
                        XmlFileName = griddir + "\\" + pctl.GetType().FullName + "_" + gridCtl.Name + ".xml";
                        if (File.Exists(XmlFileName))
                        {
                            gridView.RestoreLayoutFromXml(XmlFileName);
                            if (gridView.GetType() == typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView))
                            {
                                gridView.OptionsView.ShowColumnHeaders = false;
                            }
                        }
                        //GridView第一列自动增加行号
                        gridView.IndicatorWidth = 45;
                        gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                    }
                }
                else
                {
                    Control ctr = (Control)ctl;
                    if (ctr.Controls.Count > 0)
                    {
                        GetGridLayout(ctr, griddir, ctlname + "." + ctr.Name);
                    }
                }
            }
        }

        //GridView第一列自动增加行号
        protected void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowhandle = e.RowHandle;
            if (rowhandle >= 0)
            {
                // Row handles start at 0, so handle 0 shows "1". Negative handles, such as group
                // rows, keep their default text.
                rowhandle = rowhandle + 1;
                e.Info.DisplayText = rowhandle.ToString();
            }

            // Clears the indicator image on every row, so the focus arrow does not draw over the
            // row number.
            e.Info.ImageIndex = -1;
        }

        //保存GridView表格为XML格式文件
        private void SaveGridViewLayout()
        {
            try
            {
                // Uses the same folder as GetGridLayout. Exceptions are swallowed, so a failed
                // write is not reported to the caller.
                string GridStyledir = System.AppDomain.CurrentDomain.BaseDirectory + "GridStytle\\";
                if (!Directory.Exists(GridStyledir))
                {
                    Directory.CreateDirectory(GridStyledir);
                }
                Type tp;
                GridControl gridCtl;
                string XmlFileName = "";
                // 取得该窗口下的控件
                foreach (object ctl in this.Controls)
                {
                    tp = ctl.GetType();
                    if (tp.FullName == "DevExpress.XtraGrid.GridControl")
                    {
                        gridCtl = (GridControl)ctl;
                        foreach (GridView gridView in gridCtl.Views)
                        {
                            // For top-level grids, every view writes to the same file name, so in
                            // a grid with several views the last view written wins.
                            XmlFileName = GridStyledir + this.FindForm().GetType().FullName + "_" + gridCtl.Name + ".xml";
                            gridView.SaveLayoutToXml(XmlFileName);
                        }
                    }
                    else
                    {
                        Control ctr = (Control)ctl;
                        if (ctr.Controls.Count > 0)
                        {
                            SaveGridViewLayout(ctr, GridStyledir, ctr.Name);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recursive save for grids inside containers, using the container's type name for the
        /// file, the same as the nested load.
        /// </summary>
        private void SaveGridViewLayout(Control pctl, string griddir, string ctlname)
        {
            Type tp;
            GridControl gridCtl;
            string XmlFileName = "";
            foreach (object ctl in pctl.Controls)
            {
                tp = ctl.GetType();
                if (tp.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    gridCtl = (GridControl)ctl;
                    foreach (GridView gridView in gridCtl.Views)
                    {
                        //粮油凭证查询和生产库存明细查询自己单独处理"总计"表格的样式
                        if (pctl.GetType().FullName == "P050.M010.F003C001")
                        {
                            // For containers of this exact type, only the view named gvTotal is
                            // saved; other views in its grids are skipped.
                            if (gridView.Name == "gvTotal")
                            {
                                XmlFileName = griddir + "\\" + pctl.GetType().FullName + "_" + gridCtl.Name + ".xml";
                                gridView.SaveLayoutToXml(XmlFileName);
                            }
                        }
                        else
                        {
                            //DevExpress编辑器控件(如DateEdit)内部的表格保存样式时会报错，所以排除
                            if (!(pctl.GetType().FullName.Contains("DevExpress.XtraEditors")))
                            {
                                // Grids inside DevExpress editor controls are skipped; for all
                                // others the layout is written using the container-type naming
                                // rule.
                                XmlFileName = griddir + "\\" + pctl.GetType().FullName + "_" + gridCtl.Name + ".xml";
                                gridView.SaveLayoutToXml(XmlFileName);

                                // Reading the file straight back means a layout that cannot be
                                // parsed as XML throws here, which ends the rest of the save
                                // through the outer catch.
                                DataSet savedLayout = new DataSet();
                                savedLayout.ReadXml(XmlFileName);
                            }
                        }
                    }
                }
                else
                {
                    Control ctr = (Control)ctl;
                    if (ctr.Controls.Count > 0)
                    {
                        SaveGridViewLayout(ctr, griddir, ctlname + "." + ctr.Name);
                    }
                }
            }
        }

        #endregion

        #region 窗口载入数据

        /// <summary>
        /// Subclass hook that runs as the last step of Load.
        /// </summary>
        public virtual void LoadForm()
        {

        }

        #endregion

        #region 窗口关闭时处理

        /// <summary>
        /// Runs after the close is final, so it cannot stop closing; blocking a close belongs in
        /// BaseFormClosing.
        /// </summary>
        private void FormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            BaseFormClosed();
        }

        public virtual void BaseFormClosed()
        {
            ClientUtility.SheetManage.CloseForm(this);
            // A form that hid the parent's bar turns ShowBar back on and calls SetCaption again,
            // so the parent's toolbar is visible once more.
            if (ShowBar == false)
            {
                ShowBar = true;
                SetCaption();
            }
        }

        #endregion

        #region 窗口关闭时的检查

        /// <summary>
        /// Only a result of exactly 2 cancels the close. Results 0 (nothing to save or saved) and 1
        /// (changes discarded) let it go ahead.
        /// </summary>
        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FormCheckOut == true)
            {
                int ret = BaseFormClosing();
                if (ret == 2)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns DataSetChange's code, so by default closing prompts the user when ds has unsaved
        /// changes.
        /// </summary>
        public virtual int BaseFormClosing()
        {
            return DataSetChange();
        }

        #endregion

        #region 数据初始化

        public virtual void InitData()
        {

        }
        #endregion

        #region GridView事件

        /// <summary>
        /// Meant as a DataTable column-changed handler. It commits the row edit at once, so later
        /// reads see the new value, and ignores any error from EndEdit.
        /// </summary>
        public virtual void GridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                e.Row.EndEdit();
            }
            catch
            { }
        }
        #endregion

        #region 菜单项
        private BarItem[] items;
        public BarItem[] Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }
        /// <summary>
        /// Sends the Items array to the parent's public InitMenu through reflection. Unlike the
        /// other parent calls, it does not check for a missing MDI parent first.
        /// </summary>
        public virtual void InitMenu()
        {
            Form mdiForm = MdiParent;
            MethodInfo initMenu = mdiForm.GetType().GetMethod("InitMenu");
            initMenu.Invoke(mdiForm, new object[] { items });
        }
        #endregion

        #region 计算合计字段
        /// <summary>
        /// Copies child-row totals into the current main row. FieldNames has the form
        /// "MainField,ChildTable.ChildField" joined by '|', for example
        /// "TotalQty,Detail.Qty|TotalAmt,Detail.Amount". The outer catch swallows any error.
        /// </summary>
        public void SumToParent(DataSet ds, BindingSource bsMain, string MainTableName, string FieldNames)
        {
            try
            {
                if (FieldNames == null || bsMain == null) return;
                if (!(bsMain.Count > 0)) return;
                // Entries that do not split into exactly two comma parts, or whose second part is
                // not exactly "table.field", are skipped.
                string[] ss = FieldNames.Split('|');
                // Only the first primary-key column of the main table is used. The child table
                // must have a column with that same name, because it is used to filter the child
                // rows.
                DataColumn[] pks = ds.Tables[MainTableName].PrimaryKey;
                string fieldName = pks[0].ColumnName;
                DataRowView dr = (DataRowView)bsMain.Current;
                // The filter is built as "Key = 'value'". For example, a current SheetID of 12
                // gives "SheetID = '12'".
                string selstr = fieldName + " = '" + dr[fieldName].ToString() + "'";
                foreach (string field in ss)
                {
                    string[] ms = field.Split(',');
                    if (ms.Length != 2)
                    {
                        continue;
                    }
                    //主表中用于存放结果的字段
                    string ss1 = ms[0].Trim();
                    //"子表名.字段名"指定子表中用于求和的字段
                    string[] fss = ms[1].Trim().Split('.');
                    if (fss.Length != 2)
                    {
                        continue;
                    }
                    //子表中用于求和的字段
                    string ssjc = fss[1];
                    //子表名
                    string jczs = fss[0];

                    DataRow[] drjczs = null;
                    try
                    {
                        drjczs = ds.Tables[jczs].Select(selstr);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    decimal sum = 0;
                    for (int sli=0; sli < drjczs.Length; sli++)
                    {
                        DataRow dr1 = drjczs[sli];
                        object o = dr1[ssjc];
                        // DBNull values are skipped. For example, child quantities 3, DBNull and
                        // 4.5 give 7.5, and a match with no child rows writes 0.
                        if (!(o is System.DBNull))
                            sum += Convert.ToDecimal(o);
                    }

                    // Writes the total through the current DataRowView, so the main row shows the
                    // change; with ds, that change then counts toward HasChanges.
                    dr.BeginEdit();
                    dr[ss1] = sum;
                    dr.EndEdit();
                }

            }
            catch
            { }
        }
        #endregion

        #region 重算明细表
        /// <summary>
        /// Assigns every matching child row's field to itself so that calculations tied to column
        /// changes run again. It does nothing for an empty binding source or a blank table or field
        /// name, and only warns when the table or column is missing.
        /// </summary>
        public virtual void RecalculateChildTable(BindingSource bindingSource, string PrimaryKey, string ChildTableName, string FieldName)
        {
            if (bindingSource.Count == 0) return;
            if (ChildTableName == null || FieldName == null) return;
            ChildTableName = ChildTableName.Trim();
            if (ChildTableName == "") return;
            FieldName = FieldName.Trim();
            if (FieldName == "") return;
            // This checks the form's MainTableName field, not a parameter, so a null MainTableName
            // stops the recalculation.
            if (MainTableName == null) return;

            if (!(ds.Tables.Contains(ChildTableName)))
            {
                MessageBox.Show("数据集中不包含表：" + ChildTableName, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else if (!(ds.Tables[ChildTableName].Columns.Contains(FieldName)))
            {
                MessageBox.Show("表" + ChildTableName + "中不包含列" + FieldName, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRowView dr = (DataRowView)bindingSource.Current;
                string fieldName = PrimaryKey;
                string pv = dr[fieldName].ToString();
                string selstr = fieldName + " = '" + pv + "'";
                // PrimaryKey names a column that must exist both in the binding source's current
                // row and in the child table, with the same value in both.
                DataRow[] jczys = ds.Tables[ChildTableName].Select(selstr);

                try
                {
                    if (jczys.Length > 0)      //如果存在，则将对应的表对应的表对应的字段重算
                    {
                        // Row events are detached while every row is rewritten, so subclass
                        // handlers do not fire once per row. Every row is still marked through its
                        // column being set.
                        RemoveAllTableRowEvents();
                        foreach (DataRow dr1 in jczys)
                        {
                            dr1[FieldName] = dr1[FieldName];
                        }
                        AddAllTableRowEvents();
                        // After the events are back, one edit on the first row fires the handlers
                        // a single time, so a dependent recalculation runs once instead of once
                        // per row.
                        jczys[0].BeginEdit();
                        jczys[0][FieldName] = jczys[0][FieldName];
                        jczys[0].EndEdit();
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }
        #endregion

        #region 数据集状态化

        /// <summary>
        /// 数据集变化时验是否需要提交
        /// </summary>
        public virtual int DataSetChange()
        {
            // Returns 0 when ds is null. Any exception from Save(true) becomes 2, which blocks a
            // pending close.
            int ret = 0;
            try
            {
                if (ds != null)
                {
                    ret = Save(true);
                }
            }
            catch
            {
                ret = 2;
            }
            return ret;
        }


        /// <summary>
        /// Closes each listed grid's active editor so that a value still being typed is written to
        /// its data source before HasChanges is checked.
        /// </summary>
        public virtual void EndEditGridView()
        {
            if (GridViewObjs != null)
            {
                GridView gv;
                foreach (object o in GridViewObjs)
                {
                    gv = (GridView)o;
                    gv.CloseEditor();
                }
            }
        }

        /// <summary>
        /// Commits each listed BindingSource's current edit. Without this, a row still being edited
        /// might not count toward ds.HasChanges.
        /// </summary>
        public virtual void EndEditBindingSource()
        {
            if (BindingSourceObjs != null)
            {
                BindingSource bsg;
                foreach (object o in BindingSourceObjs)
                {
                    bsg = (BindingSource)o;
                    bsg.EndEdit();
                }
            }
        }

        /// <summary>
        /// 保存资料
        /// </summary>
        /// <param name="bQuestion">询问是否保存资料</param>
        public virtual int Save(bool bQuestion)
        {
            // Pending edits are flushed before checking for changes, otherwise an edit still open
            // in a cell could be missed.
            EndEditGridView();
            EndEditBindingSource();

            // Result codes are 0 when there is nothing to save or the save worked, 1 when the user
            // chose No and the changes were rolled back, and 2 when saving failed or was
            // cancelled.
            if (ds.HasChanges())
            {
                DialogResult result;
                if (bQuestion)
                {
                    result = MessageBox.Show("数据已更改，是否保存?", "提示",
                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                }
                else
                {
                    result = System.Windows.Forms.DialogResult.Yes;
                }


                // Steps run in order and the first false stops the save with 2: validation, then
                // CreateNewSheet, then the server write.
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        if (!(CheckData()))
                        {
                            return 2;
                        }
                        if (!(CreateNewSheet()))
                        {
                            return 2;
                        }

                        if (!(SaveData()))
                        {
                            return 2;
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return 2;
                    }
                }
                else if (result == DialogResult.No)
                {
                    try
                    {
                        // No discards all pending edits in ds; any error during the rollback is
                        // ignored and 1 is still returned.
                        ds.RejectChanges();
                    }
                    catch
                    { }
                    return 1;
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel leaves the changes pending in ds.
                    return 2;
                }
            }
            return 0;
        }


        /// <summary>
        /// Subclass hook run after CheckData and before SaveData; returning false stops the save.
        /// </summary>
        public virtual bool CreateNewSheet()
        {
            return true;
        }

        /// <summary>
        /// Validation hook run first in Save(bool); returning false returns 2 without anything
        /// being sent.
        /// </summary>
        public virtual bool CheckData()
        {
            return true;
        }

        /// <summary>
        /// Replaces any BP_SheetEvent rows in ds with the single queued row from dsEvent; Merge
        /// adds the table to ds if it is not there yet.
        /// </summary>
        public virtual bool DataEvent()
        {
            if (ds.Tables.Contains("BP_SheetEvent"))
            {
                ds.Tables["BP_SheetEvent"].Clear();
            }
            ds.Merge(dsEvent.Tables["BP_SheetEvent"]);
            return true;
        }


        /// <summary>
        /// 将相关资料回存到资料库中后离开
        /// </summary>
        public virtual bool SaveData()
        {

            // Returns true without contacting the server when ds has no tables or no changes.
            if (ds.Tables.Count > 0 && ds.HasChanges())
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Row events stay detached for the whole write and AcceptChanges. The finally
                // block attaches them again whether the save worked or not.
                RemoveAllTableRowEvents();
                try
                {
                    // Must run before GetChanges so that the queued sheet event is part of the
                    // change set.
                    DataEvent();//增加事件处理

                    DataSet tempDs = new DataSet();
                    // Builds a DataSet holding only the changed rows of the tables named in
                    // Tables, in Tables order, and passes it to da together with the same list.
                    for (int i = 0; i < Tables.Length; i++)
                    {
                        tempDs.Merge(ds.GetChanges().Tables[Tables[i]]);
                    }

                    da.DataSetSave(User.HostName, tempDs, Tables);

                    // Changes are accepted locally only after the server call returns. On an
                    // exception they stay pending, so the user can correct the data and save
                    // again.
                    ds.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException se)
                {
                    // SQL error 547 is split by message text: a CHECK constraint is reported as
                    // empty data, and any other conflict as data referenced elsewhere.
                    if (se.Number == 547)  //约束冲突
                    {
                        if (se.Message.Contains("CHECK 约束"))
                        {
                            MessageBox.Show("数据不能为空,请核对后重新输入！");
                        }
                        else
                        {
                            MessageBox.Show("操作失败,操作的数据可能被其它数据引用！");
                        }
                    }

                    else if (se.Number == 2627 || se.Number == 2601)  //唯一键 
                    {
                        MessageBox.Show("数据重复,请核对后重新输入！");
                    }
                    else
                    {
                        MessageBox.Show(se.Message);
                    }
                    SetMessage(se.Message);
                    return false;
                }

                catch (Exception se)
                {
                    MessageBox.Show(se.Message);
                    SetMessage(se.Message);
                    return false;
                }
                finally
                {
                    // Whether the save worked or failed, the queued event is cleared from ds and
                    // from dsEvent, so an event is not sent twice on a later save.
                    if (ds.Tables.Contains("BP_SheetEvent"))
                    {
                        ds.Tables["BP_SheetEvent"].Clear();
                    }
                    ClearEvent();
                    AddAllTableRowEvents();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            return true;
        }
        #endregion

        #region 导数据集，导入数据集

        /// <summary>
        /// 保存导入数据集
        /// </summary>
        public virtual bool SaveDataByImport()
        {

            // Same pattern as SaveData, but for dsImport and ImportTables, and without event
            // handling or detaching row events.
            if (dsImport.Tables.Count > 0 && dsImport.HasChanges())
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    DataSet tempDs = new DataSet();
                    // Detail changes are merged first, then main changes, because that is the
                    // order of ImportTables.
                    for (int i = 0; i < ImportTables.Length; i++)
                    {
                        tempDs.Merge(dsImport.GetChanges().Tables[ImportTables[i]]);
                    }

                    da.DataSetSave(User.HostName, tempDs, ImportTables);
                    dsImport.AcceptChanges();
                }
                catch (System.Data.SqlClient.SqlException se)
                {
                    if (se.Number == 2627 || se.Number == 2601)  //唯一键 
                    {
                        MessageBox.Show("导入表数据重复,请重新导入！");
                    }
                    else
                    {
                        MessageBox.Show(se.Message);
                    }
                    SetMessage(se.Message);
                    return false;
                }

                catch (Exception se)
                {
                    MessageBox.Show(se.Message);
                    SetMessage(se.Message);
                    return false;
                }
                finally
                {
                    // dsImport is emptied even when the write fails, so a failed import must be
                    // imported again, as the duplicate message tells the user.
                    dsImport.Clear();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            return true;
        }
        #endregion
        #region 数据集中的数据表的事件处理
        /// <summary>
        /// 清除所有事件
        /// </summary>
        public virtual void RemoveAllTableRowEvents()
        {

        }

        /// <summary>
        /// 增加所有事件
        /// </summary>
        public virtual void AddAllTableRowEvents()
        {

        }

        //添加单据事件
        public void AddEvent(string SheetTypeID, string SheetTypeName, string SheetID, string SheetCode, int ActionID, string Remark)
        {
            // Clearing first means at most one event row is queued; a second AddEvent before
            // saving replaces the first.
            ClearEvent();
            DataRow dr = dsEvent.Tables["BP_SheetEvent"].NewRow();

            dr["LocID"] = User.LocationID;
            dr["SheetTypeID"] = SheetTypeID;//单据类型编码
            dr["SheetTypeName"] = SheetTypeName;//单据类型名称
            dr["SheetID"] = SheetID;//单据ID
            dr["SheetCode"] = SheetCode;//单据编码
            dr["OperateDate"] = System.DateTime.Now;//修改日期
            dr["OperatorID"] = User.UserID;//修改人ID
            dr["ActionID"] = ActionID;//动作编码
            dr["Remark"] = Remark;//备注

            // The row waits in dsEvent until DataEvent copies it into ds during SaveData.
            dsEvent.Tables["BP_SheetEvent"].Rows.Add(dr);
        }
        //清除
        public void ClearEvent()
        {
            // Clears every table in dsEvent, not only BP_SheetEvent.
            dsEvent.Clear();
        }
        #endregion

        /// <summary>
        /// Deletes saved layout files only for grids placed directly on the form. Grids inside
        /// containers keep their files, and views already on screen keep their layout until the
        /// form is loaded again.
        /// </summary>
        public virtual void ClearStyle()
        {
            string GridStyledir = System.AppDomain.CurrentDomain.BaseDirectory + "GridStytle";
            Type tp;
            GridControl gridCtl;
            string XmlFileName = "";
            // 取得该窗口下的控件
            foreach (object ctl in this.Controls)
            {
                tp = ctl.GetType();
                if (tp.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    gridCtl = (GridControl)ctl;
                    // GetType returns the runtime type, so the file name matches the one
                    // GetGridLayout used for top-level grids.
                    XmlFileName = GridStyledir + "\\" + base.GetType().FullName + "_" + gridCtl.Name + ".xml";
                    if (Directory.Exists(GridStyledir) && File.Exists(XmlFileName)) File.Delete(XmlFileName);
                }
            }
            MessageBox.Show("表格样式清除成功,页面需要重新加载才可生效!", "系统提示");
        }



        /// <summary>
        /// 导出明细到Excel
        /// </summary>
        public virtual void ExportDetailToExcel(GridView gv_Detail, string sheetID)
        {
          try
          {
            // When the view has no rows, it shows a notice and returns before any dialog is
            // opened.
            if (gv_Detail.RowCount <= 0 && gv_Detail.RowCount == 0)
            {
                MessageBox.Show("没有可导出的数据！", "系统提示");
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.xls|*.xls";
            dlg.FileName = sheetID + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            DialogResult result = dlg.ShowDialog();
            if (result != DialogResult.OK) return;

            int CheckFlag = -1; //为了导出时隐藏这个选择框
            // The check passes only when a column with that field name is found. The found column
            // is hidden so the check-box column is not written to the file.
            if (gv_Detail.Columns.Contains(gv_Detail.Columns["IsSelected"]))
            {
                gv_Detail.Columns["IsSelected"].Visible = false;
                CheckFlag = 1;
            }
            if (gv_Detail.Columns.Contains(gv_Detail.Columns["IsSelect"]))
            {
                gv_Detail.Columns["IsSelect"].Visible = false;
                CheckFlag = 2;
            }

            // Writes the view as it appears, with only visible columns; errors from here on are
            // shown in the catch below.
            gv_Detail.ExportToXls(dlg.FileName);

            // Shows the hidden check-box column again and moves it back to the first position.
            if (CheckFlag == 1)
            {
                //导出后恢复这个选择框
                gv_Detail.Columns["IsSelected"].Visible = true;
                gv_Detail.Columns["IsSelected"].VisibleIndex = 0;
            }
            else if (CheckFlag == 2) 
            {
                //导出后恢复这个选择框
                gv_Detail.Columns["IsSelect"].Visible = true;
                gv_Detail.Columns["IsSelect"].VisibleIndex = 0;
            }
            MessageBox.Show("导出成功！");
          }
          catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// 导出明细到SVC
        /// </summary>
        public virtual void ExportToSvc(GridView gv, string sheetID)
        {
            // Writes a CSV with a header of every column's caption and one line per data row,
            // using the row order of the view.
            if (gv.RowCount <= 0 && gv.RowCount == 0)
            {
                MessageBox.Show("没有可导出的数据！", "系统提示");
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = sheetID + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            DialogResult result = dlg.ShowDialog();
            if (result != DialogResult.OK) return;
            string strFileName = dlg.FileName;
            StringBuilder s1 = new StringBuilder();
            StringBuilder s2 = new StringBuilder();
            int i = 0;
            try
            {
                // The file is written with the GB2312 code page, so it must be read back with that
                // encoding.
                StreamWriter sw = new StreamWriter(new FileStream(strFileName, FileMode.Create), Encoding.GetEncoding("GB2312"));
                // A comma is appended after each caption, and the last one is removed after the
                // loop.
                for (i = 0; i < gv.Columns.Count; i++)
                {
                    s1.Append(gv.Columns[i].Caption);
                    s1.Append(",");
                }
                s1.Remove(s1.Length - 1, 1);
                sw.WriteLine(s1);
                int RowCount = gv.DataRowCount;
                for (int i1 = 0; i1 < RowCount; i1++)
                {
                    DataRow dr = gv.GetDataRow(i1);
                    s2.Remove(0, s2.Length);
                    for (int j = 0; j < gv.Columns.Count; j++)
                    {
                        // Columns with no FieldName are unbound, so they are skipped in data lines
                        // because there is no DataRow field to read.
                        if (gv.Columns[j].FieldName != "")
                        {
                            string temstr = dr[gv.Columns[j].FieldName].ToString();
                            // Commas and semicolons inside values are replaced with "@" so they do
                            // not split fields. For example, "1,200" is written as 1@200.
                            temstr = temstr.Replace(",", "@").Replace(";", "@");
                            s2.Append(temstr);
                            s2.Append(",");
                        }
                    }
                    s2.Remove(s2.Length - 1, 1);
                    sw.WriteLine(s2);
                }
                sw.Close();
                MessageBox.Show("导出成功！");
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// Exports only the named columns, by field name, as comma-separated text in the given
        /// order, with the captions as the header line.
        /// </summary>
        public virtual void ExportToTxt(GridView gv, string sheetID, string[] columns)
        {
            if (gv.RowCount <= 0 && gv.RowCount == 0)
            {
                MessageBox.Show("没有可导出的数据！", "系统提示");
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = sheetID + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
            DialogResult result = dlg.ShowDialog();
            if (result != DialogResult.OK) return;
            string strFileName = dlg.FileName;
            StringBuilder s1 = new StringBuilder();
            StringBuilder s2 = new StringBuilder();
            int i = 0;
            try
            {
                StreamWriter sw = new StreamWriter(new FileStream(strFileName, FileMode.Create), Encoding.GetEncoding("GB2312"));
                for (i = 0; i < columns.Length; i++)
                {
                    s1.Append(gv.Columns[columns[i]].Caption);
                    s1.Append(",");
                }
                s1.Remove(s1.Length - 1, 1);
                sw.WriteLine(s1);
                int RowCount = gv.DataRowCount;
                for (int i1 = 0; i1 < RowCount; i1++)
                {
                    DataRow dr = gv.GetDataRow(i1);
                    s2.Remove(0, s2.Length);
                    for (int j = 0; j < columns.Length; j++)
                    {
                        // Any column whose name contains "Quantity" is formatted with the system
                        // sum format read from the option manager. Its value must convert to
                        // decimal, or the export stops in the catch.
                        if (columns[j].Contains("Quantity"))
                        {
                            string temstr = String.Format(ClientUtility.SysOptionManage.GetSumFormat("1001"), Convert.ToDecimal(dr[columns[j]]));
                            s2.Append(temstr);
                            s2.Append(",");
                        }
                        else
                        {
                            // Other values are written as they are, without escaping, so a comma
                            // inside a value adds a field.
                            s2.Append(dr[columns[j]]);
                            s2.Append(",");
                        }
                    }
                    s2.Remove(s2.Length - 1, 1);
                    sw.WriteLine(s2);
                }
                sw.Close();
                MessageBox.Show("导出成功！");
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        //权限控制编辑状态
        public bool GetEdit(int Status, string per)
        {
            // Editing is allowed only when the user holds permission per and the sheet status is
            // 0; any other status gives false.
            if (ClientUtility.PermissionManage.Permission(per, false) && Status == 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}
