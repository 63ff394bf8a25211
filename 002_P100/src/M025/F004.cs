using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;

namespace P100.M025
{
    /// <summary>
    /// 方案定义：lists the report's cross-tab (tabIndex 1, F002) or chart (tabIndex 2, F003) projects of ds and adds,
    /// edits and deletes them. The editors save their own rows; F001 reloads the projects after this form closes.
    /// </summary>
    public partial class F004 : DevExpress.XtraEditors.XtraForm
    {
        IRDataAccess da;
        DataSet ds;
        BindingSource bs = new BindingSource();
        int ReportID = 0;
        int ProjectType = 1;

        public F004(int reportId, int tabIndex, DataSet ds)
        {
            InitializeComponent();
            ReportID = reportId;
            ProjectType = tabIndex == 2 ? 2 : 1;
            this.ds = ds;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            Text = ProjectType == 1 ? "交叉方案定义" : "图表方案定义";
            bs.DataSource = ds;
            bs.DataMember = "BD_CustomReport_Project";
            bs.Filter = "ReportID=" + ReportID + " and ProjectType=" + ProjectType;
            bs.Sort = "ShowOrder";
            lbcProject.DataSource = bs;
            lbcProject.DisplayMember = "ProjectName";
        }

        private void OpenEditor(bool isAdd)
        {
            if (!isAdd && bs.Current == null) return;
            Form fm;
            if (ProjectType == 1)
                fm = new F002(ReportID, bs, ds, da, isAdd);
            else
                fm = new F003(ReportID, bs, ds, da, isAdd);
            fm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenEditor(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenEditor(false);
        }

        private void lbcProject_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenEditor(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bs.Current;
            if (drv == null) return;
            if (MessageBox.Show("确定删除方案【" + drv["ProjectName"] + "】吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                foreach (DataRow dr in ds.Tables["BD_CustomReport_Project_Field"].Select("ProjectID=" + drv["ProjectID"]))
                    dr.Delete();
                drv.Row.Delete();
                DataSet dsE = new DataSet();
                dsE.Merge(ds.Tables["BD_CustomReport_Project"].GetChanges());
                DataTable dtField = ds.Tables["BD_CustomReport_Project_Field"].GetChanges();
                if (dtField != null) dsE.Merge(dtField);
                da.DataSetSave(ClientSys.User.HostName, dsE, new string[] { "BD_CustomReport_Project", "BD_CustomReport_Project_Field" });
                ds.Tables["BD_CustomReport_Project"].AcceptChanges();
                ds.Tables["BD_CustomReport_Project_Field"].AcceptChanges();
            }
            catch (Exception ex)
            {
                ds.Tables["BD_CustomReport_Project"].RejectChanges();
                ds.Tables["BD_CustomReport_Project_Field"].RejectChanges();
                MessageBox.Show(ex.Message, "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
