/*
 * Edits one cross-tab scheme of a custom report inside the caller's DataSet and saves it through
 * the remote data access object. The caller supplies the report ID, the scheme BindingSource bs
 * and the shared dsRow. Load merges the report's field lists into dsRow and lays several filtered,
 * ShowOrder-sorted views over the scheme-field table, one per FieldType. Every add, remove and
 * move handler changes rows in dsRow only, and the scheme is taken from bs.Current. Save validates
 * and sends only the changed scheme and scheme-field rows, while closing asks whether unsaved
 * changes are kept, dropped or left open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace P100.M025
{
    public partial class F002 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Remote data access used for loading field lists, issuing new IDs through GetTableID and
        /// saving the changed tables.
        /// </summary>
        RemotingUtility.IRDataAccess da;
        /// <summary>
        /// Report whose fields can be picked; Load filters the field tables by it and NewProject
        /// stamps it on a new scheme.
        /// </summary>
        int ReportID = 0;

        /// <summary>
        /// DataSet passed in by the caller and shared with it, so rows added, removed or rejected
        /// here also change the caller's data.
        /// </summary>
        DataSet dsRow;
        //定义报表行组
        BindingSource bs;
        //定义可用源头
        BindingSource bsField;
        /// <summary>
        /// Numeric-only copy of the field list, kept under its own table name so the statistic
        /// lookup offers only int and decimal fields.
        /// </summary>
        BindingSource bsFieldInt;
        //定义行字段
        BindingSource bsYFieldRow;
        //定义列字段
        BindingSource bsYFieldCol;
        //定义切片字段
        BindingSource bsZFieldCol;
        //定义统计字段
        BindingSource bsStatField;
        /// <summary>
        /// The form works on the caller's bs and dsRow rather than on copies, so bs.Current decides
        /// which scheme every handler edits.
        /// </summary>
        public F002(int reportid, BindingSource bs, DataSet dsRow, RemotingUtility.IRDataAccess da, bool isAdd)
        {
            // Controls must exist before NewProject runs, because moving bs can already update
            // bound controls.
            InitializeComponent();
            ReportID = reportid;
            this.bs = bs;
            this.dsRow = dsRow;
            this.da = da;
            if (isAdd)
            {
                // Runs before Load, so the new scheme row is current by the time Load reads
                // ProjectID from bs.Current.
                NewProject();
            }
        }

        private void F002_Load(object sender, EventArgs e)
        {
            try
            {
                // Every view below is filtered by this row's ProjectID, so the lists show only the
                // fields of the scheme being edited.
                DataRowView drv = (DataRowView)bs.Current;

                // Merged under the table name "BD_CustomReport_Field_int" so the numeric fields
                // sit apart from the full field list loaded next.
                dsRow.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_CustomReport_Field_int", "select * from BD_CustomReport_Field where (DataType='int' or DataType='decimal') and ReportID=" + ReportID));
                dsRow.Merge(da.DataSetLoad(ClientSys.User.HostName, "BD_CustomReport_Field", "select * from BD_CustomReport_Field where ReportID=" + ReportID));

                bsFieldInt = new BindingSource();
                bsFieldInt.DataSource = dsRow;
                bsFieldInt.DataMember = "BD_CustomReport_Field_int";
                // Both field tables are already loaded for this ReportID; the filter also holds
                // back rows of other reports merged into the shared dsRow earlier.
                bsFieldInt.Filter = "ReportID=" + ReportID;
                lueStatField.Properties.DataSource = bsFieldInt;
                // Display and value are both the field name, so lueStatField.Text is what
                // btnAddStat_Click stores as FieldName.
                lueStatField.Properties.DisplayMember = lueStatField.Properties.ValueMember = "FieldName";

                bsField = new BindingSource();
                bsField.DataSource = dsRow;
                bsField.DataMember = "BD_CustomReport_Field";
                bsField.Filter = "ReportID=" + ReportID;
                lbcField.DataSource = bsField;
                lbcField.DisplayMember = "FieldName";
                // Text shows FieldName, and the add handlers read lbcField.Text as the field to
                // add.
                lbcField.ValueMember = "DataType";

                // Four views share the scheme-field table, split by FieldType: 1 row titles, 2
                // column titles, 5 filter columns, 3 or 4 statistics.
                bsYFieldRow = new BindingSource();
                bsYFieldRow.DataSource = dsRow;
                bsYFieldRow.DataMember = "BD_CustomReport_Project_Field";
                bsYFieldRow.Filter = "FieldType=1 and ProjectID=" + drv["ProjectID"];
                // Sorting by ShowOrder makes the up and down handlers work only by swapping
                // ShowOrder values; the lists reorder on their own.
                bsYFieldRow.Sort = "ShowOrder";
                lbcYFieldRow.DataSource = bsYFieldRow;
                lbcYFieldRow.DisplayMember = "FieldName";

                bsYFieldCol = new BindingSource();
                bsYFieldCol.DataSource = dsRow;
                bsYFieldCol.DataMember = "BD_CustomReport_Project_Field";
                bsYFieldCol.Filter = "FieldType=2 and ProjectID=" + drv["ProjectID"];
                bsYFieldCol.Sort = "ShowOrder";
                lbcYFieldCol.DataSource = bsYFieldCol;
                lbcYFieldCol.DisplayMember = "FieldName";

                bsZFieldCol = new BindingSource();
                bsZFieldCol.DataSource = dsRow;
                bsZFieldCol.DataMember = "BD_CustomReport_Project_Field";
                bsZFieldCol.Filter = "FieldType=5 and ProjectID=" + drv["ProjectID"];
                bsZFieldCol.Sort = "ShowOrder";
                lbcZFieldCol.DataSource = bsZFieldCol;
                lbcZFieldCol.DisplayMember = "FieldName";

                bsStatField = new BindingSource();
                bsStatField.DataSource = dsRow;
                bsStatField.DataMember = "BD_CustomReport_Project_Field";
                // Type 3 is a statistic with a built-in function from icbeFunc and type 4 a custom
                // one; both show together in the grid.
                bsStatField.Filter = "(FieldType=3 or FieldType=4) and ProjectID=" + drv["ProjectID"];
                bsStatField.Sort = "ShowOrder";
                gridControl.DataSource = bsStatField;

                // Binding the name to bs makes typed text land in the scheme row, which EndEdit
                // then commits before the change check.
                teProjectName.DataBindings.Add("Text", bs, "ProjectName", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "加载", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void F002_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndEdit pushes pending edits into the rows; without it a name typed but not
            // committed would not count in HasChanges.
            bs.EndEdit();
            // The views are null when Load failed before creating them, hence the checks.
            if (bsYFieldRow != null) bsYFieldRow.EndEdit();
            if (bsYFieldCol != null) bsYFieldCol.EndEdit();
            if (bsZFieldCol != null) bsZFieldCol.EndEdit();



            // The check covers all of dsRow, including changes the caller made before opening the
            // form.
            if (dsRow.HasChanges())
            {
                DialogResult dr = MessageBox.Show("数据已修改，是否保存！", "保存", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.No)
                {
                    // Rolls back every pending change in dsRow, including a scheme row added by
                    // NewProject, so nothing new stays behind.
                    dsRow.RejectChanges();
                }
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    // If validation or the save fails, the dialog stays open and the unsaved changes
                    // are kept.
                    try
                    {
                        // Passing false skips the success box, since the form is already closing.
                        if (!Save(false))
                            e.Cancel = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// 新建交叉项目
        /// </summary>
        private void NewProject()
        {
            // Builds the new scheme row with a server-issued ProjectID, an empty name and
            // ProjectType 1.
            DataRow dr = dsRow.Tables["BD_CustomReport_Project"].NewRow();
            object objid = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project");
            dr["ProjectID"] = objid;
            dr["ReportID"] = ReportID;
            dr["ProjectName"] = "";
            dr["ProjectType"] = 1;
            //前端
            object showorder = dsRow.Tables["BD_CustomReport_Project"].Compute("Max(ShowOrder)", string.Format("ReportID={0} and ProjectType=1",ReportID));
            dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
            dsRow.Tables["BD_CustomReport_Project"].Rows.Add(dr);
            // Moves the caller's bs to its last row so that, once the added row sits there, the
            // handlers read it as bs.Current.
            bs.MoveLast();
        }
        /// <summary>
        /// 保存交叉项目
        /// </summary>
        /// <returns></returns>
        private bool Save(bool msg)
        {
            // Checks run in order and stop at the first failure: a name, at least one row-title
            // field, at least one statistic.
            if (teProjectName.Text == "")
            {
                MessageBox.Show("方案名称不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (lbcYFieldRow.ItemCount == 0)
            {
                MessageBox.Show("行标题字段不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (gridView.RowCount == 0)
            {
                MessageBox.Show("统计字段不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                DataRowView drv = (DataRowView)bs.Current;
                // Gathers every scheme of this report and type, the one being edited included, so
                // its name is compared with all the others.
                DataRow[] drcount = dsRow.Tables["BD_CustomReport_Project"].Select("ReportID=" + drv["ReportID"] + " and ProjectType=" + drv["ProjectType"]);
                // Compares each pair once: for names A, B, A the pairs (0,1), (0,2) and (1,2) are
                // tried, and (0,2) matches.
                for (int i = 0; i < drcount.Length-1; i++)
                {
                    for (int j = i+1; j < drcount.Length; j++)
                    {
                        if (drcount[i]["ProjectName"].ToString() == drcount[j]["ProjectName"].ToString())
                        {
                            MessageBox.Show("方案名称不能重复，请更改");
                            return false;
                        }
                        
                    }
                }
                DataSet dsTemp = new DataSet();
                // Only changed rows travel: both tables are taken from GetChanges and merged into
                // a fresh DataSet sent in one call.
                dsTemp.Merge(dsRow.GetChanges().Tables["BD_CustomReport_Project"]);
                dsTemp.Merge(dsRow.GetChanges().Tables["BD_CustomReport_Project_Field"]);
                da.DataSetSave(ClientSys.User.HostName, dsTemp, new string[] { "BD_CustomReport_Project", "BD_CustomReport_Project_Field" });
                // Accepting right after the remote save clears HasChanges, so the later close does
                // not ask again.
                dsRow.AcceptChanges();
                if (msg)
                    MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }
        /// <summary>
        /// 添加行字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            // Blocks a field already used as a row or column title in this scheme; the query
            // covers FieldType 1 and 2 only, not filter columns or statistics.
            DataRowView drv = (DataRowView)bs.Current;
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select(string.Format("ProjectID='{0}' and FieldType<3 and FieldName='{1}'", drv["ProjectID"], lbcField.Text));
            if (drs.Length > 0)
            {
                MessageBox.Show("标题中已经添加过该字段，不能重复添加！", "重复添加", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                DataRow dr = dsRow.Tables["BD_CustomReport_Project_Field"].NewRow();
                // Each new field row gets its own server-issued FieldID before it is added.
                dr["FieldID"] = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project_Field");
                dr["FieldName"] = lbcField.Text;
                dr["ProjectID"] = drv["ProjectID"];
                dr["FieldType"] = 1;
                // Title fields carry no function or format, so both are stored as empty strings.
                dr["SummaryType"] = "";
                dr["DisplayFormat"] = "";
                //前端
                object showorder = dsRow.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)", string.Format("ProjectID={0}", drv["ProjectID"]));
                dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
                dsRow.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
            }
        }
        /// <summary>
        /// 去除行字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveRow_Click(object sender, EventArgs e)
        {
            // RemoveCurrent deletes the row from the table, marking a saved one as Deleted so
            // GetChanges includes it for the save.
            if (bsYFieldRow.Current != null)
                bsYFieldRow.RemoveCurrent();
        }
        private void lbcField_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a field in the source list adds it as a row title.
            btnAddRow_Click(sender, e);
        }

        private void lbcYFieldRow_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnRemoveRow_Click(sender, e);
        }

        private void btnYUpRow_Click(object sender, EventArgs e)
        {
            // Steps through the row-title fields in ShowOrder and swaps the chosen one's order
            // with the one before it; with A:1, B:3, C:4 and C chosen, B becomes 4 and C becomes
            // 3.
            DataRowView drv = (DataRowView)bs.Current;
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=1 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            DataRow lastDr = null;
            foreach (DataRow dr in drs)
            {
                // Matches by display text, so the chosen field is found by name within this
                // scheme's row titles.
                if (dr["FieldName"].ToString() == lbcYFieldRow.Text)
                {
                    //只要有上一个就可以上升一位
                    if (lastDr != null)
                    {
                        object showOrder = lastDr["ShowOrder"];
                        lastDr["ShowOrder"] = dr["ShowOrder"];
                        dr["ShowOrder"] = showOrder;
                    }
                    break;
                }
                lastDr = dr;
            }
        }

        private void btnYDownRow_Click(object sender, EventArgs e)
        {
            // Swaps the chosen row title's ShowOrder with the next one; with A:1, B:3 and A
            // chosen, A becomes 3 and B becomes 1.
            DataRowView drv = (DataRowView)bs.Current;
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=1 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            for (int i = 0; i < drs.Length; i++)
            {
                // The loop keeps going after the swap, but drs keeps its order, so the next
                // element is a different field and does not match.
                if (drs[i]["FieldName"].ToString() == lbcYFieldRow.Text)
                {
                    //最后一个不可以下移
                    if (i == drs.Length - 1)
                        break;
                    object showOrder = drs[i + 1]["ShowOrder"];
                    drs[i + 1]["ShowOrder"] = drs[i]["ShowOrder"];
                    drs[i]["ShowOrder"] = showOrder;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits pending edits first so the HasChanges check below sees them.
                bs.EndEdit();
                bsYFieldRow.EndEdit();
                bsYFieldCol.EndEdit();
                bsZFieldCol.EndEdit();
                if (!dsRow.HasChanges())
                {
                    // With nothing to save, the form closes without checks, and the closing
                    // handler finds no changes either.
                    this.Close();
                    return;
                }
                // On success Close runs FormClosing, which sees no changes after AcceptChanges and
                // lets the form close; on failure the form stays open.
                if (Save(true))
                    this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Col
        private void btnAddCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // Same duplicate rule as for row titles: a field already in the row or column titles
            // of this scheme is refused.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select(string.Format("ProjectID='{0}' and FieldType<3 and FieldName='{1}'", drv["ProjectID"], lbcField.Text));
            if (drs.Length > 0)
            {
                MessageBox.Show("标题中已经添加过该字段，不能重复添加！", "重复添加", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                DataRow dr = dsRow.Tables["BD_CustomReport_Project_Field"].NewRow();
                dr["FieldID"] = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project_Field");
                dr["FieldName"] = lbcField.Text;
                dr["ProjectID"] = drv["ProjectID"];
                // Type 2 puts the field in the column-title list.
                dr["FieldType"] = 2;
                dr["SummaryType"] = "";
                dr["DisplayFormat"] = "";
                //前端
                object showorder = dsRow.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)", string.Format("ProjectID={0}", drv["ProjectID"]));
                dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
                dsRow.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
            }
        }
        private void btnRemoveCol_Click(object sender, EventArgs e)
        {
            if (bsYFieldCol.Current != null)
                bsYFieldCol.RemoveCurrent();
        }
        private void btnYUpCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // Same swap-with-previous as btnYUpRow_Click, applied to the column titles (FieldType
            // 2).
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=2 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            DataRow lastDr = null;
            foreach (DataRow dr in drs)
            {
                if (dr["FieldName"].ToString() == lbcYFieldCol.Text)
                {
                    //只要有上一个就可以上升一位
                    if (lastDr != null)
                    {
                        object showOrder = lastDr["ShowOrder"];
                        lastDr["ShowOrder"] = dr["ShowOrder"];
                        dr["ShowOrder"] = showOrder;
                    }
                    break;
                }
                lastDr = dr;
            }
        }
        private void btnYDownCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // Same swap-with-next as btnYDownRow_Click, applied to the column titles; the last one
            // stays put.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=2 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            for (int i = 0; i < drs.Length; i++)
            {
                if (drs[i]["FieldName"].ToString() == lbcYFieldCol.Text)
                {
                    //最后一个不可以下移
                    if (i == drs.Length - 1)
                        break;
                    object showOrder = drs[i + 1]["ShowOrder"];
                    drs[i + 1]["ShowOrder"] = drs[i]["ShowOrder"];
                    drs[i]["ShowOrder"] = showOrder;
                }
            }
        }
        private void lbcYFieldCol_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a column title removes it, the same as the remove button.
            btnRemoveCol_Click(sender, e);
        }
        #endregion
        private void btnAddZCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // The duplicate check covers only FieldType 1 and 2, so a field already used as a
            // title cannot become a filter column, yet one already in the filter list can be added
            // again.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select(string.Format("ProjectID='{0}' and FieldType<3 and FieldName='{1}'", drv["ProjectID"], lbcField.Text));
            if (drs.Length > 0)
            {
                MessageBox.Show("标题中已经添加过该字段，不能重复添加！", "重复添加", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                DataRow dr = dsRow.Tables["BD_CustomReport_Project_Field"].NewRow();
                dr["FieldID"] = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project_Field");
                dr["FieldName"] = lbcField.Text;
                dr["ProjectID"] = drv["ProjectID"];
                // Type 5 puts the field in the filter-column list.
                dr["FieldType"] = 5;
                dr["SummaryType"] = "";
                dr["DisplayFormat"] = "";
                //前端
                object showorder = dsRow.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)", string.Format("ProjectID={0}", drv["ProjectID"]));
                dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
                dsRow.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
            }
        }

        private void btnRemoveZCol_Click(object sender, EventArgs e)
        {
            if (bsZFieldCol.Current != null)
                bsZFieldCol.RemoveCurrent();
        }

        private void btnZUpCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // Same swap-with-previous as for row titles, applied to filter columns (FieldType 5).
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=5 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            DataRow lastDr = null;
            foreach (DataRow dr in drs)
            {
                if (dr["FieldName"].ToString() == lbcZFieldCol.Text)
                {
                    //只要有上一个就可以上升一位
                    if (lastDr != null)
                    {
                        object showOrder = lastDr["ShowOrder"];
                        lastDr["ShowOrder"] = dr["ShowOrder"];
                        dr["ShowOrder"] = showOrder;
                    }
                    break;
                }
                lastDr = dr;
            }
        }

        private void btnZDownCol_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            // Same swap-with-next as for row titles, applied to filter columns.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("FieldType=5 and ProjectID=" + drv["ProjectID"], "ShowOrder");
            for (int i = 0; i < drs.Length; i++)
            {
                if (drs[i]["FieldName"].ToString() == lbcZFieldCol.Text)
                {
                    //最后一个不可以下移
                    if (i == drs.Length - 1)
                        break;
                    object showOrder = drs[i + 1]["ShowOrder"];
                    drs[i + 1]["ShowOrder"] = drs[i]["ShowOrder"];
                    drs[i]["ShowOrder"] = showOrder;
                }
            }
        }

        private void lbcZFieldCol_DoubleClick(object sender, EventArgs e)
        {
            // Wired to DoubleClick rather than MouseDoubleClick, but it ends in the same remove as
            // the button.
            btnRemoveZCol_Click(sender, e);
        }
        /// <summary>
        /// 添加统计字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStat_Click(object sender, EventArgs e)
        {
            // Both a numeric field and a function must be chosen; no duplicate check is made, so
            // the same field can be added under several functions.
            if (lueStatField.EditValue == null)
            {
                MessageBox.Show("请选择统计字段！", "添加", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (icbeFunc.EditValue == null)
            {
                MessageBox.Show("请选择统计函数！", "添加", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView drv = (DataRowView)bs.Current;
            DataRow dr = dsRow.Tables["BD_CustomReport_Project_Field"].NewRow();
            dr["FieldID"] = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project_Field");
            dr["FieldName"] = lueStatField.Text;
            dr["ProjectID"] = drv["ProjectID"];
            dr["FieldType"] = 3;
            // EditValue holds the function key such as "Sum" or "Count", while the Chinese caption
            // is only what the editor shows.
            dr["SummaryType"] = icbeFunc.EditValue.ToString();
            // Looks up the field's DataType in the numeric list to pick a format: int gives
            // "{0:N0}", so 1234 shows as 1,234, and decimal gives "{0:N2}", so it shows as
            // 1,234.00.
            DataRow[] drtmp = dsRow.Tables["BD_CustomReport_Field_int"].Select("FieldName='" + lueStatField.Text + "'");
            // If the name is not found, DisplayFormat is not set on the new row.
            if (drtmp.Length > 0)
                dr["DisplayFormat"] = drtmp[0]["DataType"].ToString() == "int" ? "{0:N0}" : "{0:N2}";

            //前端
            object showorder = dsRow.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)", string.Format("ProjectID={0}", drv["ProjectID"]));
            dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
            dsRow.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
        }
        /// <summary>
        /// 删除统计字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelStat_Click(object sender, EventArgs e)
        {
            // Removes the statistic selected in the grid, whichever of types 3 and 4 it is.
            if (bsStatField.Current != null)
                bsStatField.RemoveCurrent();
        }

        private void btnStatUp_Click(object sender, EventArgs e)
        {
            // Uses the grid's current row instead of list text, and with no row selected it does
            // nothing.
            DataRowView drvBy = (DataRowView)bsStatField.Current;
            if (drvBy == null)
                return;
            DataRowView drv = (DataRowView)bs.Current;
            // Both statistic types are ordered together; the chosen one swaps ShowOrder with the
            // one before it, found by FieldName.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("(FieldType=3 or FieldType=4) and ProjectID=" + drv["ProjectID"], "ShowOrder");
            DataRow lastDr = null;
            foreach (DataRow dr in drs)
            {
                if (dr["FieldName"].ToString() == drvBy["FieldName"].ToString())
                {
                    //只要有上一个就可以上升一位
                    if (lastDr != null)
                    {
                        object showOrder = lastDr["ShowOrder"];
                        lastDr["ShowOrder"] = dr["ShowOrder"];
                        dr["ShowOrder"] = showOrder;
                    }
                    break;
                }
                lastDr = dr;
            }
        }

        private void btnStatDown_Click(object sender, EventArgs e)
        {
            DataRowView drvBy = (DataRowView)bsStatField.Current;
            if (drvBy == null)
                return;
            DataRowView drv = (DataRowView)bs.Current;


            // Swaps the chosen statistic's ShowOrder with the next one in the combined type 3 and
            // 4 order; the last one stays put.
            DataRow[] drs = dsRow.Tables["BD_CustomReport_Project_Field"].Select("(FieldType=3 or FieldType=4) and ProjectID=" + drv["ProjectID"], "ShowOrder");
            for (int i = 0; i < drs.Length; i++)
            {
                if (drs[i]["FieldName"].ToString() == drvBy["FieldName"].ToString())
                {
                    //最后一个不可以下移
                    if (i == drs.Length - 1)
                        break;
                    object showOrder = drs[i + 1]["ShowOrder"];
                    drs[i + 1]["ShowOrder"] = drs[i]["ShowOrder"];
                    drs[i]["ShowOrder"] = showOrder;
                }
            }
        }
        /// <summary>
        /// 添加自定义统计字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStatCus_Click(object sender, EventArgs e)
        {
            // All three free-text boxes must be filled; their text is stored as typed, with no
            // check against the report's fields.
            if (StatFieldCus.EditValue == null || StatFieldCus.EditValue.ToString() == "")
            {
                MessageBox.Show("请输入统计字段！", "添加", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtFuncCus.EditValue == null || txtFuncCus.EditValue.ToString() == "")
            {
                MessageBox.Show("请输入自定义统计函数！", "添加", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtFormatCus.EditValue == null || txtFormatCus.EditValue.ToString() == "")
            {
                MessageBox.Show("请输入数据格式！", "添加", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRowView drv = (DataRowView)bs.Current;
            DataRow dr = dsRow.Tables["BD_CustomReport_Project_Field"].NewRow();
            dr["FieldID"] = da.GetTableID(ClientSys.User.HostName, "BD_CustomReport_Project_Field");
            dr["FieldName"] = StatFieldCus.Text;
            dr["ProjectID"] = drv["ProjectID"];
            // Type 4 marks a custom statistic, whose SummaryType holds the text typed as its
            // function instead of a key from icbeFunc.
            dr["FieldType"] = 4;
            dr["SummaryType"] = txtFuncCus.Text;
            dr["DisplayFormat"] = txtFormatCus.Text;

            //前端
            object showorder = dsRow.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)", string.Format("ProjectID={0}", drv["ProjectID"]));
            dr["ShowOrder"] = showorder == DBNull.Value ? 1 : Convert.ToInt32(showorder.ToString()) + 1;
            dsRow.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
        }
    }
}
