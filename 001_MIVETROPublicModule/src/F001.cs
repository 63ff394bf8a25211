/*
 * A lookup dialog that runs a configured SQL query, shows the rows in a grid and hands back the
 * row or rows the user picks. The caller builds it with a SelectDataInfo, then calls InitData to
 * search by help code or InitValue to match one field value. Both fill ds and rebind bs, and both
 * return true with SelectDataRowView already set when exactly one row matches. F001_Load builds
 * the grid columns from ShowFields and binds the grid to bs. Paging goes through mydn, whose
 * PaginationEvent calls GetPage with the sql string InitData built last.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ClientSys;
using P001.M080;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Base.Handler;
using RemotingUtility;
using DevExpress.XtraGrid.Views.Grid;

namespace MIVETRO.PublicModule
{
	public class F001 : DevExpress.XtraEditors.XtraForm
	{        
        /// <summary>
        /// Supplies the query definition through SMI, plus the current rows (DataSource,
        /// DataSourceEx) whose column values fill the #name placeholders.
        /// </summary>
        private SelectDataInfo smi;
        /// <summary>
        /// Extra placeholder values keyed by name. Only the third constructor sets it; otherwise it
        /// stays null and is skipped.
        /// </summary>
        private Hashtable reqHashtable;
        public DataRowView SelectDataRowView;
        /// <summary>
        /// Filled by btnOK_Click only when more than one grid row is selected, and it never holds
        /// the focused row.
        /// </summary>
        public DataRow[] SelectDataRows;
        public DataRowView SelectDataRowCustom;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit teKey;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private P001.M080.MyDataNavigator mydn;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl gcSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelect;

        private bool IsMultSelect = false;

        //sql语句
        private string HelpCode="";
        /// <summary>
        /// Built by InitData and reused by GetPage for every later page, so paging stays on the
        /// last search. GetPage fetches nothing while it is empty.
        /// </summary>
        public string sql ="";

        #region 变量声明


        /// <summary>
        /// The grid, the single-row shortcut and btnOK_Click all read the current row from this
        /// source.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataSet ds = new DataSet();
        private IRDataAccess da = User.RemotingFactory.CreatePDataAccess();

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region 构造函数析构函数
        /// <summary>
        /// Single selection with no extra parameters. The help code fills both the search box and
        /// the ## placeholder.
        /// </summary>
        public F001(SelectDataInfo mi, string helpCode)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.smi = mi;
            this.HelpCode = helpCode;
            teKey.Text = helpCode;
        }
        /// <summary>
        /// 带是否可以多选的参数
        /// </summary>
        /// <param name="mi"></param>
        /// <param name="helpCode"></param>
        public F001(SelectDataInfo mi, string helpCode,bool ismultselect)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.smi = mi;
            this.HelpCode = helpCode;
            teKey.Text = helpCode;
            this.IsMultSelect = ismultselect;
            // MultiSelect lets GetSelectedRows return several handles, which btnOK_Click copies
            // into SelectDataRows.
            if (ismultselect)
                this.gvSelect.OptionsSelection.MultiSelect = true;
        }
        /// <summary>
        /// The keys of reqHashtable fill #key placeholders in InitData and InitValue after the
        /// data-source rows have been applied.
        /// </summary>
        public F001(SelectDataInfo mi, string helpCode,Hashtable reqHashtable)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.smi = mi;
            this.HelpCode = helpCode;
            teKey.Text = helpCode;
            this.reqHashtable = reqHashtable;

        }
       
        /// <summary>
        /// 初始化数据
        /// 返回是否有值
        /// </summary>
        /// <returns></returns>
        public bool InitData()
        {
            //分页控件
            mydn.TotalRows = 0;
            // Later pages use PageSize, while the first page loaded below uses InitPageSize.
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(0);
            mydn.GridView = this.gvSelect;
            mydn.PaginationEvent -= new MyDataNavigator.PagerEvent(this.PaginationEvent); // once only: InitData runs again on every 查找
            mydn.PaginationEvent += new MyDataNavigator.PagerEvent(this.PaginationEvent);

            // Placeholders are filled in a set order. ## becomes the help code first, so the later
            // #name passes never see it. Next the current row of DataSourceEx is applied, then
            // that of DataSource, so a column present in both takes the DataSourceEx value.
            // Finally reqHashtable fills whatever remains.
            sql = smi.SMI.Sql + " " + smi.SMI.WhereSql;
            sql = sql.Replace("##", EscapeSqlValue(this.HelpCode));

            if (sql.IndexOf("#") >= 0)
            {
                sql = ReplceDataSource(sql, smi.DataSourceEx);
                sql = ReplceDataSource(sql, smi.DataSource);
                //替换参数
                if (reqHashtable != null)
                {
                    foreach (string s in reqHashtable.Keys)
                    {
                        sql = sql.Replace("#" + s, EscapeSqlValue(reqHashtable[s].ToString()));
                    }
                }

            }
            // Any # still present means a placeholder got no value, so the method returns false
            // without querying.
            if (sql.IndexOf("#") >= 0)
                return false;
            ds = da.DataSetLoadByPage(User.HostName, smi.SMI.TableName, sql, 0, ClientSys.User.InitPageSize);
            // The total comes from wrapping the same statement as a subquery, e.g. select count(*)
            // from (select ... where ...) a. The navigator uses it to show the page count.
            mydn.TotalRows =Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName ,"select count(*) from ("+sql+") a"));
            mydn.DispalyText(1); //处理第二次打开窗口数据，总数不刷新，导致翻页混乱的问题
            bs.DataSource = ds; 
            bs.DataMember = smi.SMI.TableName;
            // No rows gives false. Exactly one row is taken as the selection at once through
            // bs.Current, so the caller has SelectDataRowView without the user choosing.
            if (ds.Tables[smi.SMI.TableName].Rows.Count == 0)
                return false;
            else if (ds.Tables[smi.SMI.TableName].Rows.Count == 1)
            {
                this.SelectDataRowView = (DataRowView)bs.Current;
                return true;
            }

            return ds.Tables[smi.SMI.TableName].Rows.Count > 0;
        }

        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        #region Get the Data Of Per-Page
        /// <summary>
        /// Get the Data Of Per-Page
        /// </summary>
        /// <returns>页面数据</returns>
        private DataTable GetPage()
        {
            if (sql != "")
            {
              
                // The fetched page is merged into the DataSet that bs is bound to, and the whole
                // table is returned to the navigator.
                this.ds.Merge(da.DataSetLoadByPage(User.HostName ,smi.SMI.TableName ,sql,mydn.StartRow,mydn.MaxRows));
            }
            return ds.Tables[smi.SMI.TableName];
        }
        #endregion


        /// <summary>
        /// 替换数据源中的参数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public string ReplceDataSource(string sql, BindingSource bs)
        {
            // Each column of the source's current row replaces its #ColumnName token with the
            // escaped value. With no source or no current row, the text comes back unchanged.
            string retsql = sql;
            if (bs != null && bs.Current != null)
            {
                DataRowView drv = (DataRowView)bs.Current;
                foreach (DataColumn dc in drv.Row.Table.Columns)
                {
                    retsql = retsql.Replace("#" + dc.ColumnName, EscapeSqlValue(drv[dc.ColumnName].ToString()));
                }
            }

            return retsql;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes so a value stays inside its quoted literal, e.g. O'Neil
            // becomes O''Neil. A null value passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 根据传入的选择字段值初始化查找项
        /// </summary>
        /// <param name="valueMember"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool InitValue(string valueMember, string value)
        {

            //1，根据where子句是否有参数来替换掉参数
            string wheresql = smi.SMI.WhereSql.Replace("##", "");
            // With ## removed, only the current row of DataSource and then reqHashtable fill
            // placeholders here; DataSourceEx is not used. A leftover # returns false.
            if (wheresql.IndexOf("#") >= 0)
            {
                if (smi.DataSource != null && smi.DataSource.Current != null)
                {
                    DataRowView drv = (DataRowView)smi.DataSource.Current;
                    foreach (DataColumn dc in drv.Row.Table.Columns)
                    {
                        wheresql = wheresql.Replace("#" + dc.ColumnName, EscapeSqlValue(drv[dc.ColumnName].ToString()));
                    }
                }
                //替换参数
                if (reqHashtable != null)
                {
                    foreach (object v in reqHashtable.Keys)
                    {
                        string s = (string)v;
                        wheresql = wheresql.Replace("#" + s, EscapeSqlValue(reqHashtable[s].ToString()));
                    }
                }
            }
            if (wheresql.IndexOf("#") >= 0)
                return false;
            //2，找到valuemember对应的字段
            string vm = valueMember;
            // RetFields entries take the form dbfield:returnedname. When the returned name equals
            // valueMember, the database field vs[0] is used in the filter.
            foreach (object v in smi.SMI.RetFields)
            {
                string s = (string)v;
                string[] vs = s.Split(':');
                if (vs[1] == valueMember)
                {
                    vm = vs[0];
                    break;
                }
            }


            //如果跟查找的字段有连接符的，要取得连接符前面的表名，去掉原字段，换成带连接符的新字段
            int pos = smi.SMI.Sql.IndexOf(valueMember);
            // If valueMember appears in the SELECT text right after a dot, the qualified name
            // replaces vm. For "select a.code,a.name from t a" with valueMember name, the text up
            // to the end of name is cut at its last comma, giving a.name; with no comma it is cut
            // at the last space. This overrides any RetFields match.
            if (pos > 0 && smi.SMI.Sql[pos - 1] == '.')
            {
                pos += valueMember.Length;
                string str = smi.SMI.Sql.Substring(0, pos);
                int pos1 = str.LastIndexOf(',');
                if (pos1 == -1) pos1 = str.LastIndexOf(' ');
                vm = str.Substring(pos1 + 1);
            }

            //3，执行查询
            wheresql += string.Format(" and {0}='{1}'", vm, EscapeSqlValue(value));
            // This query takes at most 200 rows from offset 0 and leaves sql untouched, so paging
            // still uses the string from the last InitData.
            ds = da.DataSetLoadByPage(User.HostName ,smi.SMI.TableName, smi.SMI.Sql + " " + wheresql, 0, 200);
            bs.DataSource = ds;
            bs.DataMember = smi.SMI.TableName;
            if (ds.Tables[smi.SMI.TableName].Rows.Count == 0)
                return false;
            else if (ds.Tables[smi.SMI.TableName].Rows.Count == 1)
            {
                this.SelectDataRowView = (DataRowView)bs.Current;
                return true;
            }
            else
                return ds.Tables[smi.SMI.TableName].Rows.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 事件
        /// <summary>
        /// 加载后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F001_Load(object sender, EventArgs e)
        {
			this.Text = smi.SMI.Caption;
            // ShowFields entries take the form field:caption. Column 0 gets width 45, column 1
            // gets 100 and column 5 gets 30; the others keep the grid default.
            GridColumn[] gcs = new GridColumn[smi.SMI.ShowFields.Length];
			for (int i = 0; i < smi.SMI.ShowFields.Length; i++)
			{
               gcs[i] = new GridColumn();
               string s = smi.SMI.ShowFields[i];
               string[] vs = s.Split(':');
               gcs[i].FieldName = vs[0];
				gcs[i].Caption = vs[1];
				gcs[i].Visible = true;
				if (i == 0)
					gcs[i].Width = 45;
				else if (i == 1)
					gcs[i].Width = 100;
				else if (i == 5)
					gcs[i].Width = 30;
				gcs[i].VisibleIndex = i;
			}
            this.gvSelect.Columns.AddRange(gcs);
            this.gcSelect.DataSource = this.bs;
            this.gcSelect.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no current row the dialog stays open and shows a warning instead.
            if (this.bs.Current == null)
            {
                MessageBox.Show("必须选择一项！", "选择", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.SelectDataRowView = (DataRowView)this.bs.Current;
                // SelectDataRows has one slot less than the selection because the focused row is
                // skipped. The length check stops the loop from writing past the end when the
                // focused row is not among the selected ones.
                int[] selectedRows = gvSelect.GetSelectedRows();
                if (selectedRows.Length > 1)
                {
                    //因为列表第一行记录已在选中记录之外有一个全局变量记录着
                    this.SelectDataRows = new DataRow[selectedRows.Length - 1];
                    int i = 0;
                    foreach (int selectedRowIndex in selectedRows)
                    {
                        if (selectedRowIndex == gvSelect.FocusedRowHandle)
                        {
                            continue;
                        }
                        if (i >= this.SelectDataRows.Length)
                        {
                            break;
                        }
                        this.SelectDataRows[i++] = gvSelect.GetDataRow(selectedRowIndex);
                        //最多10个
                        if (i > 10)
                        {
                            break;
                        }
                    }
                }
                // Setting DialogResult closes the modal dialog. btnOK itself has DialogResult
                // None, so Enter or a click closes the form only through this path.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            this.HelpCode = teKey.Text;
            // The boolean result is ignored here. If a placeholder is left over, the bound rows
            // stay as they were.
            InitData();
        }

        private void gvSelect_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts like OK, except that it does nothing when there is no current row.
            if (bs.Current == null)
                return;
            btnOK_Click(sender, e);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out a search bar on top, the grid filling the middle, and OK, Cancel and the page
        /// navigator along the bottom. The grid is read-only with an auto-filter row, and the
        /// navigator shows only its four custom buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.teKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.mydn = new P001.M080.MyDataNavigator();
            this.gcSelect = new DevExpress.XtraGrid.GridControl();
            this.gvSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFind);
            this.panelControl1.Controls.Add(this.teKey);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(536, 31);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Location = new System.Drawing.Point(342, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // teKey
            // 
            this.teKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teKey.Location = new System.Drawing.Point(47, 5);
            this.teKey.Name = "teKey";
            this.teKey.Size = new System.Drawing.Size(289, 23);
            this.teKey.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "查找：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Controls.Add(this.mydn);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 282);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(536, 34);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(342, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(252, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // mydn
            // 
            this.mydn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.IsFlag = false;
            this.mydn.Location = new System.Drawing.Point(0, 3);
            this.mydn.MaxRow = 20;
            this.mydn.MaxRows = 20;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(196, 31);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // gcSelect
            // 
            this.gcSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSelect.EmbeddedNavigator.Name = "";
            this.gcSelect.Location = new System.Drawing.Point(0, 31);
            this.gcSelect.MainView = this.gvSelect;
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Size = new System.Drawing.Size(536, 251);
            this.gcSelect.TabIndex = 0;
            this.gcSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelect});
            // 
            // gvSelect
            // 
            this.gvSelect.GridControl = this.gcSelect;
            this.gvSelect.Name = "gvSelect";
            this.gvSelect.OptionsBehavior.Editable = false;
            this.gvSelect.OptionsView.ShowAutoFilterRow = true;
            this.gvSelect.OptionsView.ShowGroupPanel = false;
            this.gvSelect.DoubleClick += new System.EventHandler(this.gvSelect_DoubleClick);
            // 
            // F001
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(536, 316);
            this.Controls.Add(this.gcSelect);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001";
            this.Text = "选择";
            this.Load += new System.EventHandler(this.F001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }

}
