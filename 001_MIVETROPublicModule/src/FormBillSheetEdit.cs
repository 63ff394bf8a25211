/*
 * Edits one bill sheet. Its header is a row in the main table of the shared DataSet ds, shown
 * through bsMain, and footer buttons move that row's StatusID between values and persist it with
 * Save(false). InitData binds bsMain to ds and creates the data access object. LoadForm then wires
 * the key, button, position and status events and calls SetControl, which reads bsMain.Current and
 * so only finds a row once bsMain is bound and data is loaded. SetControl works out button and
 * editor states from the current status, a view permission, a system option and the detail rows'
 * references, and SetPermission then switches off whatever the user may not do. NewSheet seeds a
 * header with SheetID -1, which CreateNewSheet swaps for a server-issued ID and code before the
 * base class runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
namespace MIVETRO.PublicModule
{
    /// <summary>
    /// 单据录入 2009-1-17
    /// </summary>
    public class FormBillSheetEdit : FormBase
    {
        protected Dictionary<int, List<DevExpress.XtraGrid.Views.BandedGrid.GridBand>> dictSizeBand;
        protected Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();//关联字段查找窗口
        /// <summary>
        /// Not created in InitializeComponent, yet LoadForm subscribes to its ButtonClick with no
        /// null check, so it must be assigned before LoadForm runs.
        /// </summary>
        protected DevExpress.XtraEditors.ButtonEdit txt_SheetCodeControl;
        /// <summary>
        /// May be null; SetControl only toggles its ReadOnly when it is set.
        /// </summary>
        protected DevExpress.XtraEditors.DateEdit de_SheetDateControl;
        /// <summary>
        /// Optional; when present, every change of its value reruns SetControl.
        /// </summary>
        protected DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusControl;
        protected DevExpress.XtraEditors.PanelControl panelControl2;
        protected DevExpress.XtraEditors.SimpleButton btn_Print;
        /// <summary>
        /// Footer popup editor whose drop-down is pop_Func, the panel stacking the secondary action
        /// buttons.
        /// </summary>
        protected DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        protected DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        protected DevExpress.XtraEditors.SimpleButton btn_OK;
        protected DevExpress.XtraEditors.PopupContainerControl pop_Func;
        protected DevExpress.XtraEditors.SimpleButton btnDocPrint;
        protected DevExpress.XtraEditors.SimpleButton btnPrintView;
        protected DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        protected DevExpress.XtraEditors.SimpleButton btn_Cancel;
        protected DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        protected DevExpress.XtraEditors.SimpleButton btn_Clear;
        protected DevExpress.XtraEditors.SimpleButton btn_Tracking;
        protected DevExpress.XtraEditors.SimpleButton btn_ViewError;
        protected DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        protected DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        protected DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        /// <summary>
        /// Prefix for permission codes: SetPermission appends 001 to 011 to gate footer buttons,
        /// and 999 feeds GetEdit and the Refresh tool button; it is also the code sent with every
        /// AddEvent.
        /// </summary>
        protected string SheetCode = "";//业务代码
        protected string SheetNameNoCode = "";//业务名称
        /// <summary>
        /// Passed to SheetManage.Open both as the form key and as the first element of its
        /// parameter array.
        /// </summary>
        protected string SheetListCode = "";//业务清单代码
        /// <summary>
        /// Composite format in which {0} is replaced by the SheetID when ReadHeader loads a sheet.
        /// </summary>
        protected string SheetSQLFormat = "";//词句格式
        protected string DetailSQLFormat = "";
        /// <summary>
        /// Bound to the main table of ds in InitData; its Current row is the sheet that every
        /// button and toolbar action works on.
        /// </summary>
        protected BindingSource bsMain = new BindingSource();
        protected string GridFirstEditFieldName = "";//表体第一个需要编辑的列名称
        /// <summary>
        /// PrintAndSetting uses it unchanged for the custom plate setting and with "_H" appended
        /// otherwise.
        /// </summary>
        protected string ReportTemplateName = "";//打印模板名
        protected int SizeBandShowIndex = -1;//尺码组列表样式显示标记
        /// <summary>
        /// When non-empty, Save and posting pass it to SumToParent before writing the sheet.
        /// </summary>
        protected string SheetSumFieldFormat = "";
        /// <summary>
        /// Comma-separated "Field|Caption" pairs read by SheetFieldCheck, e.g.
        /// "DeptID|Department,StoreID|Store" yields two required-field checks.
        /// </summary>
        protected string SheetMastField = "";//表头栏位
        private bool lostFocusFalg = false;
        private System.ComponentModel.IContainer components = null;

        public FormBillSheetEdit()
        {
            InitializeComponent();
        }

        #region 读表头数据
        /// <summary>
        /// Clear empties every table of ds before the server result for this one sheet is merged
        /// in. With a format ending in "SheetID={0}" and SheetID 57, only sheet 57 is loaded.
        /// </summary>
        protected void ReadHeader(string SheetID)
        {
            this.ds.Clear();
            string strSQL = string.Format(this.SheetSQLFormat, SheetID);
            // Merging into the existing set keeps ds the same object, so bsMain's binding to it
            // stays intact.
            this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, this.MainTableName, strSQL));
        }
        #endregion
        #region 相关方法
        /// <summary>
        /// 初始值
        /// </summary>
        public override void InitData()
        {
            // At design time nothing is bound and no remoting access object is created.
            if (!this.DesignMode)
            {
                this.BindingSourceObjs = new object[] { bsMain };
                this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
                // DataSource plus DataMember tie bsMain to the main table, so its rows follow
                // every Clear and Merge done on ds.
                bsMain.DataSource = this.ds;
                bsMain.DataMember = this.MainTableName;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void LoadForm()
        {
            // Handlers are attached only at run time; the final SetControl sets the initial button
            // states from whatever row bsMain holds at that moment.
            if (!this.DesignMode)
            {
                this.KeyPress += new KeyPressEventHandler(FormKeyPress);
                this.txt_SheetCodeControl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SheetCode_ButtonClick);
                this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
                if (this.icbe_StatusControl != null)
                    this.icbe_StatusControl.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
                this.SetControl();
            }
        }


        /// <summary>
        /// Turns Enter into Tab so that pressing Enter moves focus on to the next control.
        /// </summary>
        private void FormKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }


        /// <summary>
        /// 位置改变事件
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The list form is opened with the list code, ds and bsMain; when DataSetChange returns 2
        /// it is not opened at all.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            object[] ParamArray = new object[] { SheetListCode, ds, bsMain };
            ClientUtility.SheetManage.Open(SheetListCode, ParamArray, this.MdiParent);
        }

        /// <summary>
        /// Any status change recomputes every button and editor state.
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            this.SetControl();
        }
        #endregion
        #region 事件
        public override void RemoveAllTableRowEvents()
        {
        }

        public override void AddAllTableRowEvents()
        {
        }

        /// <summary>
        /// 表头必要栏位检测
        /// </summary>
        /// <returns></returns>
        private bool SheetFieldCheck()
        {
            // Checks required header fields. With no field list or no current row there is nothing
            // to check, and the result is true.
            if (SheetMastField == "")
                return true;
            if (bsMain.Current == null)
                return true;
            // Entries split on ',' and then on '|'. An entry lacking either the field name or the
            // caption is skipped, so "DeptID" alone is ignored while "DeptID|Department" checks
            // DeptID and names Department in the warning.
            string[] strFs = SheetMastField.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strF in strFs)
            {
                string[] tempFs = strF.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (tempFs.Length < 2) continue;
                DataRowView dv = (DataRowView)bsMain.Current;
                // A DB null fails whatever the column type; the first failing field shows its
                // warning and stops the check.
                if (dv[tempFs[0].Trim()] == DBNull.Value)
                {
                    MessageBox.Show("表头中的 " + tempFs[1] + " 必须先录入！", "录入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Type names are compared lowercased, so Int32 matches "system.int32". Numbers
                // must be above zero and strings non-empty, while dates, booleans and other types
                // pass once they are not null.
                switch (dv[tempFs[0].Trim()].GetType().ToString().ToLower())
                {
                    case "system.int":
                    case "system.int16":
                    case "system.int32":
                    case "system.int64":
                    case "system.decimal":
                    case "system.short":
                        // Goes through the string form to decimal, so 0 or -3 fails and 0.5
                        // passes.
                        if (Convert.ToDecimal(dv[tempFs[0].Trim()].ToString()) <= 0)
                        {
                            MessageBox.Show("表头中的 " + tempFs[1] + " 必须先录入！", "录入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        break;
                    case "system.string":
                        if (dv[tempFs[0].Trim()].ToString() == "")
                        {
                            MessageBox.Show("表头中的 " + tempFs[1] + " 必须先录入！", "录入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        break;
                    case "system.datetime":
                        break;
                    case "system.bool":
                    case "system.boolean":
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置按扭的状态
        /// </summary>
        protected void SetControl()
        {
            // With no current row the status stays -1, so edit becomes false and every
            // status-based footer button below is disabled.
            int state1 = -1;
            int state2 = -1;
            if (bsMain.Current != null)
            {
                DataRowView dbv = (DataRowView)bsMain.Current;
                // Convert.ToInt32 throws on a DBNull StatusID, so a loaded header must carry a
                // status.
                state1 = Convert.ToInt32(dbv["StatusID"]);
            }
            // GetEdit's answer, which also takes the SheetCode plus "999" code, is kept only for
            // status 0 or 4; any other status forces read-only.
            bool edit = this.GetEdit(state1, SheetCode + "999");             
            if (state1 != 4 && state1 != 0)
                edit = false;
            
            //编码不可编辑，只是拷贝生成的不可编辑，没拷贝发生的可
            if (ClientUtility.SysOptionManage.GetStringOption("1014").ToLower() != "y")
                edit = edit && GetIsRef() && state1 == 0;

            if (de_SheetDateControl != null)
                de_SheetDateControl.Properties.ReadOnly = !edit;
            // Hook through which subclasses lock or unlock their own header and grid editors.
            SetControlEditStatus(edit);
            // btn_Cancel's state is decided by the status test that follows, not by edit.
            btn_ResetNO.Enabled = edit;
            btn_Clear.Enabled = edit;
            btn_DeleteZero.Enabled = edit;
            btn_Cancel.Enabled = edit;
            // Each action is enabled only from the status its click handler requires: post and
            // cancel from 0, undo post from 1, undo cancel from 2.
            btn_OK.Enabled = (state1 == 0);
            btn_Cancel.Enabled = (state1 == 0);
            btn_UndoOK.Enabled = (state1 == 1);
            btn_UndoCancel.Enabled = (state1 == 2);

            switch (state2)
            {
                case 6:
                case 5:
                case 4:
                    btn_Cancel.Enabled = false;
                    break;
            }
            if (state2 == 4)
            {
                btn_OK.Enabled = false;
                btn_Cancel.Enabled = true;
            }
            // Toolbar buttons follow the same edit flag as the editors.
            SetToolButton(edit);

            switch (state2)
            {
                case 1:
                case 2:
                case 3:
                    btn_OK.Enabled = false;
                    btn_Cancel.Enabled = false;
                    btn_UndoOK.Enabled = false;
                    btn_UndoCancel.Enabled = false;
                    SetButton("Help,Table,Exit,Search,Refresh,First,Previous,Next,Last");
                    break;
            }

            // Runs last, so a missing permission turns a button off whatever the status logic
            // chose.
            SetPermission();
        }

        /// <summary>
        /// 是否能修改：未出现和和拷贝出事的条目不能修改掉
        /// </summary>
        /// <returns></returns>
        private bool GetIsRef()
        {
            // For the two sheet codes listed, the reference check is bypassed and the result is
            // true. For any other code with no current row, the result is false.
            if (bsMain.Current != null && SheetCode != "105045" && SheetCode != "45080")
            {
                DataRowView dr = bsMain.Current as DataRowView;
                // Matches detail rows of this sheet whose RefSheetID and RefDetailID are both not
                // -1, and any match makes the result false. A row with 12 and 3 blocks editing,
                // one with 12 and -1 does not. The detail table must exist in ds, and SheetID is
                // spliced into the filter text, so it must be numeric.
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"] + " and RefSheetID<>-1 and RefDetailID<>-1");
                return (drs.Length == 0);
            }
            else if (SheetCode == "105045" || SheetCode == "45080")
                return true;
            return false;
        }

        /// <summary>
        /// 设置控件状态：子类要重载
        /// </summary>
        /// <param name="canedit"></param>
        protected virtual void SetControlEditStatus(bool canedit)
        { 
        }

        /// <summary>
        /// 设置按扭的状态
        /// </summary>
        public override void SetBarTool()
        {
            // Unlike SetControl, no current row counts as status 0 here, and GetEdit's answer is
            // used without the status and option restrictions.
            int state1 = 0;
            if (bsMain.Current != null)
            {
                DataRowView dbv = (DataRowView)bsMain.Current;
                state1 = Convert.ToInt32(dbv["StatusID"]);
            }
            bool edit = this.GetEdit(state1, this.SheetCode + "999");
            SetToolButton(edit);
        }

        /// <summary>
        /// 设置工具按扭
        /// </summary>
        /// <param name="flag"></param>
        protected void SetToolButton(bool flag)
        {
            // Navigation buttons are always listed, and editing buttons are added only when flag
            // is set. Print needs permission 005 and Refresh 999, so flag false with both granted
            // gives "Help,Table,Exit,First,Previous,Next,Last,Print,Refresh".
            string buttons = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                buttons += ",Save,Add,Delete,Search";
            }
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "005", false))
            {
                buttons += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission(this.SheetCode + "999", false))
            {
                buttons += ",Refresh";
            }
            this.SetButton(buttons);
        }


        /// <summary>
        /// Only disables. Each button is turned off when SheetCode plus its suffix is not granted
        /// (001 post, 002 undo post, 003 cancel, 004 undo cancel, 005 print, 006 preview, 007
        /// renumber, 008 delete zero, 009 clear, 010 clear style, 011 Word export). Nothing here
        /// re-enables a button, so enabled states must be set before this call.
        /// </summary>
        protected void SetPermission()
        {
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "001", false))
            {
                btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "002", false))
            {
                btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "005", false))
            {
                btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "006", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "007", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "008", false))
            {
                btn_DeleteZero.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "009", false))
            {
                btn_Clear.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "010", false))
            {
                btn_ClearStyle.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission(this.SheetCode + "011", false))
            {
                btnDocPrint.Enabled = false;
            }
        }

        /// <summary>
        /// 取得表中指定栏位的最大值
        /// </summary>
        /// <param name="filedname"></param>
        /// <returns></returns>
        public int GetMaxID(string filedname)
        {
            int maxid = 0;
            DataRowView dv = (DataRowView)bsMain.Current;
            if (dv != null)
            {
            }
            return maxid + 1;
        }

        /// <summary>
        /// 初始化DataRow
        /// </summary>
        /// <param name="row"></param>
        public void InitDataRow(DataRow row)
        {
            // Fills only null columns, so values already present, such as column defaults applied
            // by NewRow, survive. Numbers get 0, strings "", dates the current time and booleans
            // false; other types stay null.
            foreach (DataColumn col in row.Table.Columns)
            {
                if (!row.IsNull(col))
                {
                    continue;
                }
                string typestr = col.DataType.ToString().ToLower();
                switch (col.DataType.ToString().ToLower())
                {
                    case "system.int":
                    case "system.int16":
                    case "system.int32":
                    case "system.int64":
                    case "system.decimal":
                    case "system.short":
                        row[col] = 0;
                        break;
                    case "system.string":
                        row[col] = "";
                        break;
                    case "system.datetime":
                        row[col] = DateTime.Now;
                        break;
                    case "system.bool":
                    case "system.boolean":
                        row[col] = false;
                        break;
                }
            }
        }

        /// <summary>
        /// 新增(子类可重载)
        /// </summary>
        /// <returns></returns>
        public override bool CreateNewSheet()
        {
            // A header still carrying the -1 placeholder from NewSheet gets a server ID and code
            // and a type-0 event is logged, then the base class runs. Any exception returns false
            // without calling the base.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    // A DBNull SheetID makes this conversion throw, which ends in the false
                    // return.
                    if (Convert.ToInt32(dv["SheetID"]) == -1)
                    {
                        // A serial without a comma leaves only one element, so reading str[1]
                        // throws and the method returns false.
                        string[] str = CreateSheetCode();
                        dv["SheetID"] = str[0];
                        dv["SheetCode"] = str[1];
                        this.AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>
        /// 产生单据单号
        /// </summary>
        /// <returns></returns>
        public string[] CreateSheetCode()
        {
            // The serial comes back as "SheetID,SheetCode"; e.g. "57,X057" splits to {"57",
            // "X057"}.
            return da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), this.MainTableName).ToString().Split(',');
        }
        #endregion

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <returns></returns>
        public override bool NewSheet()
        {
            // Adds a row only when the main table is empty, so repeated calls leave an existing
            // header untouched. The row holds SheetID -1, the user's working date, maker and
            // location, AuditorID -1 and a null AccDate; a missing column throws and returns
            // false.
            try
            {
                if (ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow dr = ds.Tables[this.MainTableName].NewRow();
                    // Runs before the specific fields so every other column already has a non-null
                    // default.
                    this.InitDataRow(dr);
                    dr["SheetID"] = -1;
                    dr["SheetDate"] = ClientSys.User.DDate;
                    dr["MakerID"] = ClientSys.User.UserID;
                    dr["MakerName"] = ClientSys.User.UserName;
                    dr["AuditorID"] = -1;
                    // InitDataRow may already have filled this column, so it is set back to null
                    // here.
                    dr["AccDate"] = DBNull.Value;
                    dr["SheetLocID"] = ClientSys.User.LocationID;
                    ds.Tables[this.MainTableName].Rows.Add(dr);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 首张
        /// </summary>
        public override void First()
        {
            // Each move is abandoned when DataSetChange returns 2; Previous, Next and Last use the
            // same guard.
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveFirst();
        }

        /// <summary>
        /// 上张
        /// </summary>
        public override void Previous()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MovePrevious();
        }

        /// <summary>
        /// 下张
        /// </summary>
        public override void Next()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveNext();
        }

        /// <summary>
        /// 末张
        /// </summary>
        public override void Last()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveLast();
        }

        #region 页脚函数

        /// <summary>
        /// 页脚打印按钮
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // The footer button takes the same path as the toolbar Print.
            this.Print();
        }

        /// <summary>
        /// 页脚打印预览按钮
        /// </summary>
        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 页脚导出报表按钮
        /// </summary>
        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region IBarMethod成员
        /// <summary>
        /// 打印按钮
        /// </summary>
        public override void Print()
        {
            // Prints only with a current row and when DataSetChange returns neither 1 nor 2. The
            // modal dialog reports the choice back through PrintEvent.
            if (bsMain.Current != null)
            {
                int dsChange = DataSetChange();
                if ((dsChange != 2) && (dsChange != 1) )
                {
                    msgForm = new DevReport.MessageBoxForm_H(SheetName + "打印", SheetCode);
                    msgForm.PrintEvents += new DevReport.MessageBoxForm_H.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Held in a field because PrintEvent, a parameterless callback, reads the dialog's result
        /// and plate setting from it.
        /// </summary>
        private DevReport.MessageBoxForm_H msgForm = null;
        private void PrintEvent()
        {
            // A Cancel result skips printing and does not close the dialog from here; any other
            // result prints, then closes it.
            if (msgForm._DialogResult != DevReport.MyDialogResult.Cancel)
            {
                PrintAndSetting((int)msgForm._DialogResult, msgForm.PlateSet);
                msgForm.Close();
            }
        }
        private void PrintAndSetting(int op, int PlateSet)
        {
            DataRowView dr = bsMain.Current as DataRowView;

            // Only the normal mode counts. PrintCount, with null read as 0, is increased and saved
            // before the report runs, so 2 becomes 3.
            if (op == (int)DevReport.MyDialogResult.normal)
            {
                //打印次数
                int printcount = 0;
                if (!(dr["PrintCount"] is DBNull))
                {
                    printcount = Convert.ToInt32(dr["PrintCount"]);
                }
                dr["PrintCount"] = printcount + 1;
                Save(false);
            }

            string reportname = "";
            // "Order" stays "Order" for the custom plate setting and becomes "Order_H" for any
            // other.
            if (PlateSet == (int)DevReport.MyPlateSet.Custom)
            {
                reportname = this.ReportTemplateName;
            }
            else
            {
                reportname = this.ReportTemplateName + "_H";
            }
            // The report receives the sheet's SheetID as its only parameter.
            DevReport.DevPrint.PrintDevReport(op, reportname, new object[] { dr["SheetID"].ToString() });
        }
        #endregion
        /// <summary>
        /// Saves with argument true, empties every table of ds, then NewSheet adds a fresh
        /// placeholder header because the main table is now empty.
        /// </summary>
        public override void Refresh()
        {
            if (ds != null)
            {
                Save(true);
                ds.Clear();
                this.NewSheet();
            }
        }
        /// <summary>
        /// 录入保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Only a status-0 sheet is written: SumToParent runs when a format is set, a type-1
            // event is logged, then Save(false) stores it. Any exception returns false, while true
            // also comes back when nothing was written, as with no row or another status.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 0)
                    {
                        if (this.SheetSumFieldFormat != "")
                            SumToParent(ds, bsMain, this.MainTableName, this.SheetSumFieldFormat);
                        AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 1, "");
                        this.Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 查询 
        /// </summary>
        public override void Search()
        {
            // Reloads the current sheet from the server by its SheetID, replacing everything ds
            // held, including unsaved rows.
            if (bsMain.Current != null)
            {
                DataRowView bv = bsMain.Current as DataRowView;
                this.ReadHeader(bv["SheetID"].ToString());
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public override void Clear()
        {
            // A status-0 sheet first passes the DataSetChange guard; otherwise ds is emptied at
            // once, header and all other tables alike.
            if (bsMain.Current != null)
            {
                DataRowView dv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(dv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            this.ds.Clear();
        }
        /// <summary>
        /// 确认过账
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Posting happens only after confirmation, from status 0, and when CheckOK passes. The
            // sheet is saved as edited, a type-2 event is logged, then status 4 with the current
            // user as auditor goes out in a second save. Result 0 reloads the header from the
            // server, and 2 rejects the main table's pending changes.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 0)
                    {
                        if (this.CheckOK())
                        {
                            if (this.SheetSumFieldFormat != "")
                                SumToParent(ds, bsMain, this.MainTableName, this.SheetSumFieldFormat);
                            // Saving before StatusID is touched keeps the user's edits in a
                            // separate save from the status and auditor change.
                            this.Save(false);
                            AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 2, "");
                            dv["StatusID"] = 4;
                            dv["AuditorID"] = ClientSys.User.UserID;
                            dv["AuditorName"] = ClientSys.User.UserName;
                            int result = this.Save(false);
                            if (result == 0)
                            {
                                this.ReadHeader(dv["SheetID"].ToString());
                            }
                            else if (result == 2)
                            {
                                ds.Tables[this.MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 检查过账
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckOK()
        {
            // The default allows posting; an override returning false stops btn_OK_Click before
            // any save or event.
            return true;
        }
        /// <summary>
        /// 取消过账
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // Only from status 1: a type-3 event is logged, status becomes 5 with the current user
            // as auditor, and one save follows. Unlike posting, there is no earlier save; result 0
            // reloads and 2 rejects main table changes.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认单据撤消过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 1)
                    {
                        AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 3, "");
                        dv["StatusID"] = 5;
                        dv["AuditorID"] = ClientSys.User.UserID;
                        dv["AuditorName"] = ClientSys.User.UserName;
                        int result = this.Save(false);
                        if (result == 0)
                        {
                            this.ReadHeader(dv["SheetID"].ToString());
                        }
                        else if (result == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取消单据
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // From status 0: a type-4 event, status 2 and the current user as auditor, then one
            // save. Result 2 rejects main table changes and 0 reloads the header.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 0)
                    {
                        AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 4, "");
                        dv["StatusID"] = 2;
                        dv["AuditorID"] = ClientSys.User.UserID;
                        dv["AuditorName"] = ClientSys.User.UserName;
                        int result = this.Save(false);
                        if (result == 2) ds.Tables[this.MainTableName].RejectChanges();
                        else if (result == 0)
                        {
                            this.ReadHeader(dv["SheetID"].ToString());
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 撤消取消
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            // From status 2 back to 0, with a type-5 event and the user recorded as auditor. A
            // result of 2 rejects main table changes, while success does not reload the header.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确认撤消取消单据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    DataRowView dv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(dv["StatusID"].ToString()) == 2)
                    {
                        AddEvent(this.SheetCode, this.SheetNameNoCode, dv["SheetID"].ToString(), dv["SheetCode"].ToString(), 5, "");
                        dv["StatusID"] = 0;
                        dv["AuditorID"] = ClientSys.User.UserID;
                        dv["AuditorName"] = ClientSys.User.UserName;
                        int result = this.Save(false);
                        if (result == 2) ds.Tables[this.MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 重置次序码
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除类型为0的条目(数量为0)
        /// </summary> 
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView dv = (DataRowView)bsMain.Current;
            }
        }

        /// <summary>
        /// 事件查看
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            // Opens the event viewer as an MDI child, passing the sheet code, name, numeric
            // SheetID and SheetCode; nothing opens when CreateInstance returns null.
            if (bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView dv = (DataRowView)bsMain.Current;
                object[] ParamArray = new object[4];
                ParamArray[0] = this.SheetCode;
                ParamArray[1] = this.SheetNameNoCode;
                ParamArray[2] = Convert.ToInt32(dv["SheetID"].ToString());
                ParamArray[3] = dv["SheetCode"].ToString();
                Form frm = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", ParamArray);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// 查看单据错误
        /// </summary>
        private void btn_ViewError_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 业务追踪
        /// </summary>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            // Only sheets with SheetID above 0 are tracked, so the -1 placeholder is skipped. The
            // popup closes either way.
            if (bsMain.Current != null)
            {
                DataRowView dv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(dv["SheetID"].ToString()) > 0)
                {
                    object[] ParamArray = new object[] { "Track_BuyReceive", Convert.ToInt32(dv["SheetID"].ToString()) };
                    Form frm = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", ParamArray);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only at status 0; for any other status the click just closes
            // the popup. Clear then repeats its own status-0 guard.
            DataRowView dv = bsMain.Current as DataRowView;
            if (dv == null)
                return;
            if (dv["StatusID"].ToString() == "0")
            {
                DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.OK)
                {
                    this.Clear();
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// 清除表格样式
        /// </summary>
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        private void ClosePopup()
        {
            // OwnerEdit is null unless an editor currently shows the popup, so the close is
            // guarded.
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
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
        /// Designer layout: a bottom footer with post, undo post, print and the btn_Func popup
        /// editor, whose drop-down pop_Func stacks the remaining buttons docked to the top. Preview
        /// and Word export start hidden, and dsEvent and dsImport in the BeginInit/EndInit pairs
        /// are inherited members.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Print);
            this.panelControl2.Controls.Add(this.btn_Func);
            this.panelControl2.Controls.Add(this.btn_UndoOK);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 439);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 40);
            this.panelControl2.TabIndex = 23;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(207, 11);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 102;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(299, 10);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(75, 24);
            this.btn_Func.TabIndex = 17;
            this.btn_Func.TabStop = false;
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(115, 11);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 16;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(23, 11);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确认过账";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(400, 51);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 376);
            this.pop_Func.TabIndex = 24;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 230);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 100;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 207);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 99;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 8;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 161);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 138);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 92);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DeleteZero.Location = new System.Drawing.Point(0, 23);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
            this.btn_DeleteZero.TabIndex = 1;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // FormBillSheetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 479);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.panelControl2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormBillSheetEdit";
            this.Text = "FormBillSheetEdit";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
