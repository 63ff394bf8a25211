/*
 * Builds a document-list browser entirely from configuration rows keyed by the form code passed in
 * as Parameter. InitData loads those rows, creates the extra filter controls and grid columns they
 * describe, and binds a DataSet instance of the configured type to the grid through bsMain. Search
 * turns every filter into a pair of parallel name and value lists and runs the configured search
 * procedure into that same DataSet. The OK and report buttons hand ds and bsMain to the configured
 * edit form. Search and the button handlers read dsFormList's first BD_SheetFormList row, so
 * InitData must have loaded it first.
 */
using RemotingUtility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ClientSys;
using ClientSys.Public.DataSet;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientUtility;
using ImageUtil;

namespace MIVETRO.PublicModule
{
    public partial class FormBillList : FormBase
    {
        /// <summary>
        /// Receives the BindingSource passed to the three-argument constructor.
        /// </summary>
        private BindingSource bsTemp;
        /// <summary>
        /// Binds the main table of ds to the grid. The same instance is passed to the edit form by
        /// OK and Report, so that form works on the rows and position shown here.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Holds the three configuration tables. The three-argument constructor swaps it for the
        /// caller's DataSet, so the configuration is merged into that shared set.
        /// </summary>
        private DataSet dsFormList = new DataSet();
        /// <summary>
        /// Extra filter controls, in the order InitData created them. Search appends each control's
        /// Name and its string value as a procedure parameter.
        /// </summary>
        private List<Control> lstParamControl = new List<Control>();

        /// <summary>
        /// 参数
        /// </summary>
        private string Parameter = "";
        /// <summary>
        /// Runs no InitData, so no configuration is loaded and the config-driven members have
        /// nothing to read.
        /// </summary>
        public FormBillList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's DataSet both as ds and as dsFormList before InitData runs. InitData
        /// then replaces ds with a new instance, but dsFormList keeps the caller's set.
        /// </summary>
        public FormBillList(string parameter, DataSet ds, BindingSource bs)
        {
            InitializeComponent();
            Parameter = parameter;
            this.ds = ds;
            dsFormList = ds;
            bsTemp = bs;
            InitData();
        }

        public FormBillList(string parameter)
        {
            InitializeComponent();
            Parameter = parameter;
            InitData();
        }

        /// <summary>
        /// Loads the configuration, lays out extra filters and columns, then binds an empty main
        /// table. Any exception stops the remaining steps and is only shown in a message box.
        /// </summary>
        public override void InitData()
        {
            try
            {
                FormCheckOut = true;
                da = User.RemotingFactory.CreatePDataAccess();
                // A null parameter becomes an empty code. Each quote is doubled so it stays inside
                // the SQL string literal.
                string formCode = (Parameter ?? "").Replace("'", "''");
                string sBill = string.Format("select * from BD_SheetFormList where FormCode='{0}'", formCode);
                string sCol = string.Format("select * from BD_SheetFormList_AddColumn where FormCode='{0}'", formCode);
                string sParam = string.Format("select * from BD_SheetFormList_AddParam where FormCode='{0}' order by ShowOrder", formCode);
                // One call returns all three tables, which are merged into dsFormList by table
                // name.
                dsFormList.Merge(da.DataSetLoad(User.HostName, new string[] { "BD_SheetFormList", "BD_SheetFormList_AddColumn", "BD_SheetFormList_AddParam" }, new string[] { sBill, sCol, sParam }));
                // With no configuration row, no columns, binding or default dates are set up.
                if (dsFormList.Tables["BD_SheetFormList"].Rows.Count == 0)
                    return;
                if (!dsFormList.Tables["BD_SheetFormList"].Rows[0].IsNull("FormCaption"))
                    SheetName = dsFormList.Tables["BD_SheetFormList"].Rows[0]["FormCaption"].ToString();
                Name = "FormBillList";
                MainTableName = dsFormList.Tables["BD_SheetFormList"].Rows[0]["SheetTableName"].ToString();
                DetailTableName = dsFormList.Tables["BD_SheetFormList"].Rows[0]["DetailTableName"].ToString();
                Tables = new string[] { MainTableName };

                // The DataSet class name and its assembly both come from the configuration row.
                // The new instance replaces ds for all later loads.
                Type type = SheetManage.GetType(dsFormList.Tables["BD_SheetFormList"].Rows[0]["SheetDataSet"].ToString(),dsFormList.Tables["BD_SheetFormList"].Rows[0]["SheetDll"].ToString());
                ds = (DataSet)Activator.CreateInstance(type);

                // Left edge for the first extra filter label. At 693 it takes the place of the
                // hidden goods label. When goods and colour are shown it starts at 1037, which is
                // the colour editor's 903 plus its width 119 plus a 15 px gap.
                int x = 693;
                if (!dsFormList.Tables["BD_SheetFormList"].Rows[0].IsNull("IsVisibleGoodsCode"))
                {
                    bool isVisible = Convert.ToBoolean(dsFormList.Tables["BD_SheetFormList"].Rows[0]["IsVisibleGoodsCode"]);
                    selGoodsCode.Visible = isVisible;
                    labelControl2.Visible = isVisible;
                    selColor.Visible = isVisible;
                    labelControl3.Visible = isVisible;
                    if (isVisible)
                        x = 1037;
                }

                // Tab indexes continue after selColor's 6. Each created control receives the
                // previous one, starting with selColor.
                int nIndex = 7;
                Control ctlTemp = selColor;
                foreach (DataRow dr in dsFormList.Tables["BD_SheetFormList_AddParam"].Rows)
                {
                    //创建添加的参数
                    Control lbl = ControlMgr.CreateControl("DevExpress.XtraEditors.v7.1.dll", "DevExpress.XtraEditors.LabelControl", "label" + dr["ParamName"].ToString(), x, 13, 0, 0);
                    lbl.Text = dr["ParamText"].ToString() + "：";
                    panelControlParam.Controls.Add(lbl);
                    // Label width is estimated at 12 px per character. For example, a label at 693
                    // with text "款号：" (3 characters) puts the editor at 693+36+2=731. If that
                    // control is 119 wide, the next label starts at 731+119+15=865.
                    x = lbl.Location.X + lbl.Text.Length * 12 + 2;
                    var ctl = ControlMgr.CreateControl(dr["ControlDll"].ToString(), dr["ControlType"].ToString(), dr["ParamName"].ToString(), x, 10, 119, nIndex++, ctlTemp, SheetName);
                    panelControlParam.Controls.Add(ctl);
                    x = ctl.Right + 15;
                    ctlTemp = ctl;
                    lstParamControl.Add(ctl);
                }
                // A row with a non-empty FuncCode is skipped when the user lacks that permission.
                foreach (DataRow dr in dsFormList.Tables["BD_SheetFormList_AddColumn"].Rows)
                {
                    string funcCode = dr["FuncCode"].ToString();
                    if (funcCode != "" && !PermissionManage.Permission(funcCode, false))
                        continue;
                    GridColumn col = new GridColumn();
                    col.FieldName = dr["FieldName"].ToString();
                    col.Caption = dr["Caption"].ToString();
                    // The cast only succeeds if VisibleIndex holds an Int32. Any other type
                    // throws, and the outer catch aborts the rest of InitData.
                    col.VisibleIndex = (int)dr["VisibleIndex"];
                    col.Name = "col" + col.FieldName;
                    col.Visible = true;
                    if (!dr.IsNull("FormatType") && dr["FormatType"].ToString() != "")
                    {
                        FormatType formatType = FormatType.None;
                        // Only numeric, datetime and custom are recognised, in any case. Any other
                        // value leaves the column's default format.
                        switch (dr["FormatType"].ToString().ToLower())
                        {
                            case "numeric":
                                formatType = FormatType.Numeric;
                                break;
                            case "datetime":
                                formatType = FormatType.DateTime;
                                break;
                            case "custom":
                                formatType = FormatType.Custom;
                                break;

                        }
                        if (formatType != FormatType.None)
                        {
                            col.DisplayFormat.FormatType = formatType;
                            // The same DisplayFormat value is also used as the footer summary
                            // format below.
                            col.DisplayFormat.FormatString = dr["DisplayFormat"].ToString();
                        }
                    }
                    if (!dr.IsNull("SummaryType") && dr["SummaryType"].ToString() != "")
                    {
                        DevExpress.Data.SummaryItemType summaryType = DevExpress.Data.SummaryItemType.None;
                        switch (dr["SummaryType"].ToString().ToLower())
                        {
                            case "sum":
                                summaryType = DevExpress.Data.SummaryItemType.Sum;
                                break;
                            case "average":
                                summaryType = DevExpress.Data.SummaryItemType.Average;
                                break;
                            case "count":
                                summaryType = DevExpress.Data.SummaryItemType.Count;
                                break;
                            case "max":
                                summaryType = DevExpress.Data.SummaryItemType.Max;
                                break;
                            case "min":
                                summaryType = DevExpress.Data.SummaryItemType.Min;
                                break;
                        }
                        if (summaryType != DevExpress.Data.SummaryItemType.None)
                            col.SummaryItem.SetSummary(summaryType, dr["DisplayFormat"].ToString());
                    }
                    // For these two sheet captions, the "金额合计" column also requires permission
                    // 40120020. Otherwise `continue` leaves it out of the grid.
                    if ((SheetName == "40121、采购入库单浏览" || SheetName == "40141、采购退货单浏览")
                        && col.Caption == "金额合计")
                    {
                        if (PermissionManage.Permission("40120020", false))
                            gridView1.Columns.Add(col);
                        else
                            continue;
                    }
                    else
                        gridView1.Columns.Add(col);
                }

                // The always-false filter loads the table schema with no rows, so the grid is
                // bound to the right columns before any search.
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, string.Format("select * from {0} where 0=1", MainTableName)));
                bsMain.DataSource = ds;
                bsMain.DataMember = MainTableName;
                gc.DataSource = bsMain;

                // Both ends of the date range default to User.DDate, which gives a single-day
                // search.
                de_StartDate.EditValue = User.DDate;
                de_EndDate.EditValue = User.DDate;
                // Widens the indicator column so the row numbers drawn below fit.
                gridView1.IndicatorWidth = 30;
                gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Data rows have handles from 0, so the text shows them as 1-based numbers. Negative
        /// handles keep their own text. Every row's indicator image is cleared.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int RowHandle = e.RowHandle;
            if (RowHandle >= 0)
            {
                RowHandle++;
                e.Info.DisplayText = RowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        #region 事件

        /// <summary>
        /// Besides wiring the buttons, gives the colour selector the goods selector's ValueList as
        /// its ReqDataSource.
        /// </summary>
        public override void LoadForm()
        {
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Copy.Click += new EventHandler(btn_Copy_Click);
            btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            btn_Report.Click += new EventHandler(btn_Report_Click);

            selGoodsCode.SDI = new SelectDataInfo(SelectPopupType.商品组);
            selColor.SDI = new SelectDataInfo(SelectPopupType.商品组颜色);
            selColor.ReqDataSource = selGoodsCode.ValueList;
        }
        #endregion

        #region  自定义工具栏

        /// <summary>
        /// Overrides the designer's ReadOnly flags on every column, including those added in
        /// InitData. Columns that were editable in the designer, such as AccDate and PrintCount,
        /// become read-only here.
        /// </summary>
        public override void SetBarTool()
        {
            //设置按钮
            SetButton("Save,Search,Print,Help,Table,Exit");
            //设置列的只读属性，只有备注可编辑
            foreach (GridColumn col in gridView1.Columns)
            {
                col.OptionsColumn.ReadOnly = col.FieldName != "Remark";
            }
        }
        #endregion

        #region 界面动作方法

        #region  保存

        /// <summary>
        /// Any exception from Save(false) is swallowed and reported only as false, with no message.
        /// </summary>
        public override bool Save()
        {
            try
            {
            Save(false);
            }
            catch (Exception)
            {
                return false;
            }


            return true;
        }
        #endregion

        #region  查询
        public override void Search()
        {
            try
            {
                ArrayList alColName = new ArrayList(); //参数名
                ArrayList alParameter = new ArrayList(); //参数值

                //编号不为空
                if (txtSheetID.Text.Trim() != "")
                {
                    alColName.Add("@SheetID");
                    alParameter.Add(txtSheetID.Text.Trim());
                }
                else
                {
                    alColName.Add("@SheetID");
                    alParameter.Add("");
                }

                //状态存在
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    alColName.Add("@Status");
                    alParameter.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    alColName.Add("@Status");
                    alParameter.Add("");
                }

                //制单日期开始
                if (de_StartDate.EditValue != null)
                {
                    alColName.Add("@StartDate");
                    // Sends the editor's displayed text, not the DateTime value, so the format
                    // follows the editor's display format.
                    alParameter.Add(de_StartDate.Text);
                }
                else
                {
                    alColName.Add("@StartDate");
                    alParameter.Add("");
                }

                //制单日期结束
                if (de_EndDate.EditValue != null)
                {
                    alColName.Add("@EndDate");
                    alParameter.Add(de_EndDate.Text);
                }
                else
                {
                    alColName.Add("@EndDate");
                    alParameter.Add("");
                }

                if (selGoodsCode.Visible)
                {
                    if (selGoodsCode.Value != null)
                    {
                        alColName.Add("@GoodsGroupID");
                        alParameter.Add(selGoodsCode.Value.ToString());
                    }
                    else
                    {
                        alColName.Add("@GoodsGroupID");
                        alParameter.Add("");
                    }

                    if (selColor.Value != null)
                    {
                        alColName.Add("@ColorID");
                        alParameter.Add(selColor.Value.ToString());
                    }
                    else
                    {
                        alColName.Add("@ColorID");
                        alParameter.Add("");
                    }
                }
                alColName.Add("@LocationID");
                alParameter.Add(User.LocationID);

                // Extra parameters are named by the control Name, which InitData set from the
                // configured ParamName.
                foreach (Control ctl in lstParamControl)
                {
                    alColName.Add(ctl.Name);
                    alParameter.Add(ControlMgr.GetControlValue(ctl, "string"));
                }
                // Only these three sheet captions also pass @UserID.
                if (SheetName == "40111、采购订单浏览" || SheetName == "40121、采购入库单浏览"
                    || SheetName == "25151、调拨接收单浏览" )
                {
                    alColName.Add("@UserID");
                    alParameter.Add(User.UserID);
                }
                //根据查询条件得到单据
                this.gc.DataSource = null;
                ds.Clear();
                // The stored procedure name comes from the configuration row's SearchProcName.
                ds.Merge(da.LoadDS(User.HostName, dsFormList.Tables["BD_SheetFormList"].Rows[0]["SearchProcName"].ToString(), alColName, alParameter));

                gc.DataSource = bsMain;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Opens the configured edit form only when the search returned rows. It passes ds and
        /// bsMain, so that form starts from the current grid row.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] obj = new object[] { ds, bsMain };
                SheetManage.Open(dsFormList.Tables["BD_SheetFormList"].Rows[0]["EditFormCode"].ToString(), obj, MdiParent);
                
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {

        }

        private void btn_CopyHeader_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Handles each selected row in turn. Focusing the row moves bsMain to it before a new edit
        /// form instance is created from ds and bsMain and printed, so one print runs per selected
        /// row.
        /// </summary>
        private void btn_Report_Click(object sender, EventArgs e)
        {
            int[] itemp = gridView1.GetSelectedRows();
            foreach (int i in itemp)
            {
                gridView1.FocusedRowHandle = i;
                object[] obj = new object[] { ds, bsMain };
                FormBillSheetEdit frm = (FormBillSheetEdit)SheetManage.CreateInstance(dsFormList.Tables["BD_SheetFormList"].Rows[0]["EditFormCode"].ToString(), obj);
                frm.Print();
            }
        }
        #endregion

        #region 右键菜单事件
        /// <summary>
        /// Builds the export name from the caption. For example, caption "A1、入库单浏览" with form code
        /// "A1" gives "入库单".
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nameTemp = dsFormList.Tables["BD_SheetFormList"].Rows[0]["FormCaption"].ToString();
            string codeTemp = dsFormList.Tables["BD_SheetFormList"].Rows[0]["FormCode"].ToString();
            nameTemp = nameTemp.Replace(codeTemp + "、", "");
            nameTemp = nameTemp.Replace("浏览", "");
            ExportDetailToExcel(gridView1, nameTemp);
           
        }
        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }
        #endregion
    }
}
