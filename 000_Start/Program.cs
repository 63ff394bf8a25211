using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace MIVETRO
{
    /// <summary>The program: loads the configured user's session from the app server into ClientSys.User, then runs the main window.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            LoadSession(ConfigurationManager.AppSettings["Server"], Convert.ToInt32(ConfigurationManager.AppSettings["Port"]),
                ConfigurationManager.AppSettings["UserCode"], ConfigurationManager.AppSettings["HostName"]);
            MainForm main = new MainForm();
            User.ParentForm = main;
            Application.Run(main);
        }

        /// <summary>Fills ClientSys.User with the user's row, the function catalogue, the menu and the report tree. There is no sign-in.</summary>
        public static void LoadSession(string server, int port, string userCode, string hostName)
        {
            User.HostName = string.IsNullOrEmpty(hostName) ? Environment.MachineName : hostName;
            User.RemotingFactory = new RemotingFactory(server, port);
            IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
            DataTable user = da.LoadDS(User.HostName, "Sys_SessionUser", new ArrayList { "@UserCode" }, new ArrayList { userCode }).Tables[0];
            if (user.Rows.Count == 0)
                throw new ApplicationException("用户不存在: " + userCode);
            DataRow u = user.Rows[0];
            User.UserID = Convert.ToInt32(u["UserID"]);
            User.UserCode = u["UserCode"].ToString();
            User.UserName = u["UserName"].ToString();
            User.LocationID = u["LocID"].ToString();
            User.OrganizationID = Convert.ToInt32(u["OrgID"]);
            User.IsSys = Convert.ToBoolean(u["IsSys"]);
            User.DDate = DateTime.Today;

            DataSet sheets = da.DataSetLoad(User.HostName, new string[] { "AppGroup", "App" },
                new string[] { "select * from AppGroup order by AppGroupID", "select * from App order by AppGroupID, AppID" });
            sheets.Relations.Add("AppGroup_App", sheets.Tables["AppGroup"].Columns["AppGroupID"], sheets.Tables["App"].Columns["AppGroupID"], false);
            User.SheetDataSet = sheets;
            DataSet menu = new DataSet();
            menu.Tables.Add(sheets.Tables["App"].Copy());
            User.MenuDataSet = menu;
            User.DSReportTemplate = da.DataSetLoad(User.HostName, "TreeList", "select * from TreeList order by TreeListID");
            // The lookups bake the user's values into their SQL when first used: a new session registers them afresh.
            MIVETRO.PublicModule.SelectModulesRegister.ModulesInfoList.Clear();
        }
    }
}
