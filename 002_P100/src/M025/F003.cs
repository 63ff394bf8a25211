/*
 * Edits one chart scheme row in the caller's shared DataSet, along with its X-axis (FieldType 1)
 * and Y-axis (FieldType 3) field rows, and saves the changed rows through the data-access object.
 * In add mode the constructor appends a new scheme row and an empty X row, then moves the caller's
 * binding source onto the new row so that Load binds to it. Load fetches the report's numeric and
 * non-numeric field lists, then binds the controls to the current scheme row. Every edit stays
 * pending in the shared DataSet until Save sends it, or until closing rejects it.
 */
using System;
using ClientSys;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using RemotingUtility;

namespace P100.M025
{
    public partial class F003 : DevExpress.XtraEditors.XtraForm
    {
        private IRDataAccess da;
        DataSet ds;
        /// <summary>
        /// bs is the caller's source over scheme rows. bsYField and bsXField are created only in
        /// Load.
        /// </summary>
        BindingSource bs, bsYField, bsXField;
        private int ReportID = 0;

        public F003()
        {
            InitializeComponent();
        }

        public F003(int reportid, BindingSource bs, DataSet ds, IRDataAccess da, bool isAdd)
        {
            InitializeComponent();
            ReportID = reportid;
            this.bs = bs;
            this.ds = ds;
            this.da = da;            // 初始化数据访问对象

            // NewProject reads ds, da and ReportID, so those assignments must come first.
            if (isAdd)
            {
                NewProject();
            }
        }

        private void F003_Load(object sender, EventArgs e)
        {
            // In add mode this is the row NewProject appended and moved to.
            DataRowView dr = (DataRowView)bs.Current;

            // int/decimal fields fill the Y candidate list. All other types fill the X lookup.
            ds.Merge(da.DataSetLoad(User.HostName, "BD_CustomReport_Field_int",
                "select * from BD_CustomReport_Field where (DataType='int' or DataType='decimal') and ReportID=" + ReportID));
            ds.Merge(da.DataSetLoad(User.HostName, "BD_CustomReport_Field_other",
                "select * from BD_CustomReport_Field where DataType<>'int' and DataType<>'decimal' and ReportID=" + ReportID));

            lueXField.Properties.DataSource = ds.Tables["BD_CustomReport_Field_other"];
            lueXField.Properties.DisplayMember = lueXField.Properties.ValueMember = "FieldName";
            // Uses the smallest X field name of this scheme, or DBNull when the scheme has no X
            // row.
            lueXField.EditValue = ds.Tables["BD_CustomReport_Project_Field"].Compute("min(FieldName)",
                "FieldType=1 and ProjectID=" + dr["ProjectID"]);

            lbcField.DataSource = ds.Tables["BD_CustomReport_Field_int"];
            lbcField.DisplayMember = "FieldName";
            // SelectedValue then yields the DataType ("int" or "decimal"), which btnAdd_Click uses
            // to pick a number format.
            lbcField.ValueMember = "DataType";

            bsYField = new BindingSource();
            bsYField.DataSource = ds;
            bsYField.DataMember = "BD_CustomReport_Project_Field";
            bsYField.Filter = "FieldType=3 and ProjectID=" + dr["ProjectID"];
            // The list re-sorts when the up/down buttons swap ShowOrder values, so the display
            // follows the new order.
            bsYField.Sort = "ShowOrder";
            lbcYField.DataSource = bsYField;
            lbcYField.DisplayMember = "FieldName";

            bsXField = new BindingSource();
            bsXField.DataSource = ds;
            bsXField.DataMember = "BD_CustomReport_Project_Field";
            bsXField.Filter = "FieldType=1 and ProjectID=" + dr["ProjectID"];

            // Writes the chosen X field back into the current X row's FieldName.
            lueXField.DataBindings.Add(new Binding("EditValue", bsXField, "FieldName"));

            teProjectName.DataBindings.Add(new Binding("Text", bs, "ProjectName", true));
            icbeViewType.DataBindings.Add(new Binding("EditValue", bs, "ViewType", true));
            teMaxItem.DataBindings.Add(new Binding("Text", bs, "MaxItem", true));
        }

        private void NewProject()
        {
            DataRow dr = ds.Tables["BD_CustomReport_Project"].NewRow();
            // Both new rows use this ID, which links the X row to the new scheme.
            object obj = da.GetTableID(User.HostName, "BD_CustomReport_Project");
            dr["ProjectID"] = obj;
            dr["ReportID"] = ReportID;
            dr["ProjectName"] = "";
            dr["ProjectType"] = 2;
            dr["ViewType"] = 0;
            object max = ds.Tables["BD_CustomReport_Project"].Compute("Max(ShowOrder)",
                string.Format("ReportID={0} and ProjectType=2", ReportID));
            // Existing type-2 schemes with ShowOrder 1, 2 and 3 give 4. With none, Compute returns
            // DBNull and the value is 1.
            dr["ShowOrder"] = (max == System.DBNull.Value ? 1 : Convert.ToInt32(max.ToString()) + 1);
            ds.Tables["BD_CustomReport_Project"].Rows.Add(dr);
            bs.MoveLast();

            // Adds an empty X row so the lookup binding in Load has a row to write into.
            dr = ds.Tables["BD_CustomReport_Project_Field"].NewRow();
            dr["FieldID"] = da.GetTableID(User.HostName, "BD_CustomReport_Project_Field");
            dr["FieldName"] = "";
            dr["ProjectID"] = obj;
            dr["FieldType"] = 1;
            dr["SummaryType"] = "";
            dr["DisplayFormat"] = "";
            max = ds.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)",
               string.Format("ProjectID={0}", obj));
            dr["ShowOrder"] = (max == System.DBNull.Value ? 1 : Convert.ToInt32(max.ToString()) + 1);
            ds.Tables["BD_CustomReport_Project_Field"].Rows.Add(dr);
        }

        private bool Save(bool msg)
        {
            // Checks run in order. The first failure shows a message and returns false, and
            // nothing is sent.
            if (teProjectName.Text == "")
            {
                MessageBox.Show("方案名称不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (icbeViewType.EditValue == null)
            {
                MessageBox.Show("图表类型不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (lueXField.Text == "")
            {
                MessageBox.Show("X轴字段不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (lbcYField.ItemCount == 0)
            {
                MessageBox.Show("Y轴字段不能为空！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;

            }

            DataSet dsE = new DataSet();
            // Only the changed rows of the two scheme tables are sent. Both callers check
            // HasChanges before calling Save.
            dsE.Merge(ds.GetChanges().Tables["BD_CustomReport_Project"]);
            dsE.Merge(ds.GetChanges().Tables["BD_CustomReport_Project_Field"]);
            da.DataSetSave(User.HostName, dsE, new string[] { "BD_CustomReport_Project", "BD_CustomReport_Project_Field" });
            // Clears the pending state so HasChanges turns false and closing does not prompt
            // again. If DataSetSave throws, this line is skipped and the changes stay pending for
            // the caller's catch.
            ds.AcceptChanges();

            if (msg) MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        private void F003_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndEdit commits unfinished control edits into the rows, so HasChanges can see them.
            bs.EndEdit();
            bsXField.EndEdit();
            bsYField.EndEdit();
            if (!ds.HasChanges()) return;

            DialogResult dlt = MessageBox.Show("数据已修改，是否保存！", "保存", MessageBoxButtons.YesNoCancel);
            if (dlt == System.Windows.Forms.DialogResult.No)
            {
                // Rolls back the whole DataSet, including rows that NewProject added.
                ds.RejectChanges();
            }
            else if (dlt == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // A failed check or an exception keeps the form open so the user can correct
                    // the input.
                    if (!Save(false)) e.Cancel = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bs.EndEdit();
                bsXField.EndEdit();
                bsYField.EndEdit();
                if (!ds.HasChanges())
                {
                    // Closing raises FormClosing, which returns at once because nothing is
                    // pending.
                    this.Close();
                    return;
                }

                if (Save(true)) this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added unless a candidate field is selected. The same field can be added
            // more than once.
            if (lbcField.SelectedValue == null) return;
            DataRowView dr = (DataRowView)bs.Current;

            DataRow nr = ds.Tables["BD_CustomReport_Project_Field"].NewRow();
            nr["FieldID"] = da.GetTableID(User.HostName, "BD_CustomReport_Project_Field");
            nr["FieldName"] = lbcField.Text;
            nr["ProjectID"] = dr["ProjectID"];
            nr["FieldType"] = 3;
            nr["SummaryType"] = "Sum";
            // "int" gives {0:N0}, so 1234 shows as "1,234". Anything else gives {0:N2}, so it
            // shows as "1,234.00".
            nr["DisplayFormat"] = lbcField.SelectedValue.ToString() == "int" ? "{0:N0}" : "{0:N2}";
            // The maximum is taken over all of this scheme's field rows, including the X row. Y
            // orders may therefore start above 1, but only their relative order matters for the
            // sort.
            object obj = ds.Tables["BD_CustomReport_Project_Field"].Compute("Max(ShowOrder)",
               string.Format("ProjectID={0}", dr["ProjectID"]));
            nr["ShowOrder"] = (obj == System.DBNull.Value ? 1 : Convert.ToInt32(obj.ToString()) + 1);
            ds.Tables["BD_CustomReport_Project_Field"].Rows.Add(nr);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Deletes the row behind the selected Y item, so Save sends it as a delete.
            bsYField.RemoveCurrent();
        }

        private void lbcField_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnAdd_Click(sender, e);
        }

        private void lbcYField_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnRemove_Click(sender, e);
        }

        private void btnYUp_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)bs.Current;
            // Y rows are sorted by ShowOrder and matched by name to the selected item. The matched
            // row swaps ShowOrder with the row before it. For example, A(3) and B(4) with B
            // selected become B(3) and A(4).
            DataRow[] rs = ds.Tables["BD_CustomReport_Project_Field"].Select("FieldType=3 and ProjectID=" + dr["ProjectID"], "ShowOrder");
            DataRow lastDr = null;
            foreach (DataRow r in rs)
            {
                if (r["FieldName"].ToString() == lbcYField.Text)
                {
                    // The first row has no predecessor, so it stays where it is.
                    if (lastDr != null)
                    {
                        object obj = lastDr["ShowOrder"];
                        lastDr["ShowOrder"] = r["ShowOrder"];
                        r["ShowOrder"] = obj;
                    }
                    return;
                }
                lastDr = r;
            }
        }

        private void btnYDown_Click(object sender, EventArgs e)
        {
            DataRowView dr = (DataRowView)bs.Current;
            // This uses the same ordering as btnYUp_Click, but swaps the matched row with the next
            // one.
            DataRow[] rs = ds.Tables["BD_CustomReport_Project_Field"].Select("FieldType=3 and ProjectID=" + dr["ProjectID"], "ShowOrder");
            for (int i = 0; i < rs.Length; i++)
            {
                if (rs[i]["FieldName"].ToString() == lbcYField.Text)
                {
                    // The last row cannot move down.
                    if (i == rs.Length - 1) return;

                    // The loop does not stop after the swap. With a unique name no later row
                    // matches, so exactly one swap happens.
                    object obj = rs[i + 1]["ShowOrder"];
                    rs[i + 1]["ShowOrder"] = rs[i]["ShowOrder"];
                    rs[i]["ShowOrder"] = obj;
                }
            }
        }
    }
}
