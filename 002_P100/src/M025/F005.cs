using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;

namespace P100.M025
{
    /// <summary>
    /// 表格设置：edits the report's BD_CustomReport_Field rows (visible, width, order, format, summary).
    /// 确定 saves them and answers OK (F001 rebuilds the columns); 保存样式 answers Yes (F001 saves the layout file).
    /// </summary>
    public partial class F005 : DevExpress.XtraEditors.XtraForm
    {
        IRDataAccess da;
        DataSet ds;
        BindingSource bs = new BindingSource();

        public F005(DataRowView reportRow, DataSet ds, IRDataAccess da, string reportName)
        {
            InitializeComponent();
            this.ds = ds;
            this.da = da;
            Text = "表格设置：" + (reportName != "" ? reportName : reportRow["ReportName"].ToString());
            bs.DataSource = ds;
            bs.DataMember = "BD_CustomReport_Field";
            bs.Filter = "ReportID=" + reportRow["ReportID"];
            bs.Sort = "ShowOrder";
            gcField.DataSource = bs;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                gvField.PostEditor();
                bs.EndEdit();
                DataTable dt = ds.Tables["BD_CustomReport_Field"].GetChanges();
                if (dt != null)
                {
                    DataSet dsE = new DataSet();
                    dsE.Merge(dt);
                    da.DataSetSave(ClientSys.User.HostName, dsE, new string[] { "BD_CustomReport_Field" });
                    ds.Tables["BD_CustomReport_Field"].AcceptChanges();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSaveStyle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void F005_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Widths and visibility copied from the grid by F001 are kept only when saved.
            if (DialogResult != DialogResult.OK) ds.Tables["BD_CustomReport_Field"].RejectChanges();
        }
    }
}
