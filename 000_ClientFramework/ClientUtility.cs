/*
 * Client-side services built on the session in ClientSys.User: running report procedures, reading
 * system options and user permissions through static caches, and creating forms and controls by
 * reflection from menu rows or type names. Options and permissions are read lazily on first use
 * and kept until the RemotingFactory (or, for permissions, the user) changes, so replacing either
 * makes the next call reload. SheetManage resolves a menu AppID to a type and finds its assembly
 * among the loaded ones or in the program directory. It creates the instance and remembers forms
 * opened without arguments, so opening one again only activates it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    public static class DataManage
    {
        /// <summary>运行报表存储过程；结果表由服务器按调用方读取的名字命名。customer 非空时作为参数 @Customer 传入。</summary>
        public static DataSet DataExport(string procName, ArrayList names, ArrayList values, ArrayList customer)
        {
            // The argument lists are copied, so adding @Customer never changes the caller's lists;
            // null lists count as empty.
            ArrayList n = new ArrayList(names ?? new ArrayList()), v = new ArrayList(values ?? new ArrayList());
            // Only the first element of customer is sent.
            if (customer != null && customer.Count > 0) { n.Add("@Customer"); v.Add(customer[0]); }
            // Surrounding brackets are stripped from the name, so "[Rpt_X]" is sent as "Rpt_X".
            return User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, procName.Trim().Trim('[', ']'), n, v);
        }
    }

    /// <summary>
    /// These codes double as OptionCode keys in BD_SysOption, read by GetSumFormat.
    /// </summary>
    public static class SysDecimalType
    {
        public const string DT_Quantity = "1001";
        public const string DT_Price = "1002";
        public const string DT_Amount = "1003";
        public const string DT_Date = "d";
        public const string DT_DateTime = "dt";
    }

    /// <summary>系统选项（表 BD_SysOption：OptionCode, OptionValue），每个会话读一次。</summary>
    public static class SysOptionManage
    {
        private static Dictionary<string, string> options;
        private static object loadedFor;

        /// <summary>
        /// The cache is reused while the factory is the same object (reference comparison on
        /// object). With no factory an empty dictionary is returned, and the next call after a
        /// factory is set loads the table.
        /// </summary>
        private static Dictionary<string, string> Options
        {
            get
            {
                if (options != null && loadedFor == User.RemotingFactory) return options;
                Dictionary<string, string> d = new Dictionary<string, string>();
                if (User.RemotingFactory != null)
                {
                    DataTable t = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "BD_SysOption", "select OptionCode, OptionValue from BD_SysOption").Tables[0];
                    // Keys are trimmed and values are not; with duplicate codes the last row wins.
                    foreach (DataRow r in t.Rows) d[r["OptionCode"].ToString().Trim()] = r["OptionValue"].ToString();
                    loadedFor = User.RemotingFactory;
                }
                return options = d;
            }
        }

        /// <summary>选项值文本，没有时为 ""。</summary>
        public static string GetStringOption(string code)
        {
            string s;
            // A null code is looked up as "", and a missing or null value gives "".
            return Options.TryGetValue(code ?? "", out s) && s != null ? s : "";
        }

        /// <summary>合计格式："{0:F n}"，n 为该类型（1001 数量、1002 单价、1003 金额、1004 折扣）的小数位数。</summary>
        public static string GetSumFormat(string code)
        {
            int n;
            // A non-numeric or missing option falls back to 0 decimals for quantity and 2 for the
            // others. Example: an option of "3" gives "{0:F3}".
            if (!int.TryParse(GetStringOption(code), out n)) n = code == SysDecimalType.DT_Quantity ? 0 : 2;
            return "{0:F" + n + "}";
        }
    }

    /// <summary>功能权限：FOR_UserFunction 与 FOR_UserRole→FOR_RoleFunction 的 FuncID；系统管理员拥有全部。</summary>
    public static class PermissionManage
    {
        private static HashSet<string> funcs;
        private static string loadedFor;

        private static HashSet<string> Funcs
        {
            get
            {
                // The cache key combines user and factory, e.g. "12@0" when no factory is set, so
                // logging in as another user or reconnecting reloads the list.
                string key = User.UserID + "@" + (User.RemotingFactory == null ? 0 : User.RemotingFactory.GetHashCode());
                if (funcs != null && loadedFor == key) return funcs;
                HashSet<string> h = new HashSet<string>();
                if (User.RemotingFactory != null)
                {
                    // The procedure's first column is taken as the function code; duplicates
                    // coming from user and role grants collapse in the set.
                    foreach (DataRow r in User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, "Sys_UserFunction",
                        new ArrayList { "@UserID" }, new ArrayList { User.UserID }).Tables[0].Rows)
                        h.Add(r[0].ToString().Trim());
                }
                loadedFor = key;
                return funcs = h;
            }
        }

        public static bool Permission(string funcCode)
        {
            return Permission(funcCode, false);
        }

        public static bool Permission(string funcCode, bool showMessage)
        {
            // The checks run in order, so system users and empty codes pass without the list being
            // loaded. The lookup is case-sensitive after trimming.
            bool ok = User.IsSys || string.IsNullOrEmpty(funcCode) || Funcs.Contains(funcCode.Trim());
            if (!ok && showMessage) MessageBox.Show("您没有权限！", "权限", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return ok;
        }

        /// <summary>菜单 App 行中 Permission 以 menuPrefix 开头且用户拥有的功能，键为 Caption；系统管理员返回 null（不过滤）。</summary>
        public static SortedList GetUserFun(string menuPrefix)
        {
            // null means no filtering for system users; callers must tell it apart from an empty
            // list.
            if (User.IsSys) return null;
            SortedList sl = new SortedList();
            DataTable app = User.MenuDataSet == null ? null : User.MenuDataSet.Tables["App"];
            if (app == null) return sl;
            foreach (DataRow r in app.Rows)
            {
                string p = r["Permission"].ToString().Trim(), caption = r["Caption"].ToString().Trim();
                // A null prefix matches every row. Only the first row with a given caption is
                // kept, and the SortedList orders the result by caption.
                if (p.StartsWith(menuPrefix ?? "") && Funcs.Contains(p) && !sl.ContainsKey(caption)) sl.Add(caption, p);
            }
            return sl;
        }
    }

    /// <summary>按 AppID 或 DLL 名 + 类型全名创建窗体和控件；DLL 在程序目录下找（文件名不分大小写）。</summary>
    public static class SheetManage
    {
        /// <summary>
        /// This holds only forms opened with null args, keyed by AppID; CloseForm removes entries.
        /// </summary>
        private static readonly Dictionary<string, Form> openForms = new Dictionary<string, Form>();

        private static DataRow FindApp(string appId)
        {
            DataTable app = User.MenuDataSet == null ? null : User.MenuDataSet.Tables["App"];
            // Quotes are doubled so the AppID can sit inside the DataTable.Select expression. If
            // several rows match, the first is used.
            DataRow[] rows = app == null ? new DataRow[0] : app.Select("AppID='" + (appId ?? "").Replace("'", "''") + "'");
            if (rows.Length == 0) throw new ApplicationException("没有找到应用程序：" + appId);
            return rows[0];
        }

        private static object CreateByApp(DataRow row, object[] args)
        {
            string full = row["SheetFullName"].ToString().Trim();
            string dll = row.Table.Columns.Contains("SheetDll") ? row["SheetDll"].ToString().Trim() : "";
            // The menu row's Parameter becomes the single string constructor argument, and only
            // when the caller passed no args.
            if (args == null && row.Table.Columns.Contains("Parameter") && row["Parameter"].ToString() != "")
                args = new object[] { row["Parameter"].ToString() };
            // Activator picks the constructor that matches the argument list; the type comes from
            // GetType below.
            return Activator.CreateInstance(GetType(full, dll), args);
        }

        public static void Open(string appId, object[] args, Form mdiParent)
        {
            try
            {
                Form old;
                // A form that is already open and not disposed is reused only for argument-less
                // opens. Passing args always creates a new form.
                if (args == null && openForms.TryGetValue(appId, out old) && !old.IsDisposed)
                {
                    old.Activate();
                    return;
                }
                Form frm = (Form)CreateByApp(FindApp(appId), args);
                mdiParent = mdiParent ?? User.ParentForm;
                if (mdiParent != null && mdiParent.IsMdiContainer) frm.MdiParent = mdiParent;
                if (args == null) openForms[appId] = frm;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Errors thrown inside the form's constructor arrive wrapped in
                // TargetInvocationException, so the inner message is the one shown.
                Exception e = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                MessageBox.Show(e.Message, "打开单据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static Form CreateInstance(string dllName, string typeFullName, object[] args)
        {
            return (Form)Activator.CreateInstance(GetType(typeFullName, dllName), args);
        }

        public static object CreateInstance(string appId, object[] args)
        {
            return CreateByApp(FindApp(appId), args);
        }

        public static Control XtraUserControl(string dllName, string typeFullName, object[] args)
        {
            return (Control)Activator.CreateInstance(GetType(typeFullName, dllName), args);
        }

        /// <summary>类型全名 + DLL 名取类型；DLL 名为空时按类型全名的命名空间前缀找同名 DLL。找不到时抛出异常。</summary>
        public static Type GetType(string typeFullName, string dllName)
        {
            List<string> names = new List<string>();
            // The DLL name is normalised to a simple assembly name: "Foo", "Foo.dll" and "Foo.exe"
            // all become "Foo".
            if (!string.IsNullOrEmpty(dllName)) names.Add(Path.GetFileNameWithoutExtension(dllName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || dllName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? dllName : dllName + ".dll"));
            // Then the namespace prefixes are tried, longest first. Example: "A.B.C.Form1" adds
            // "A.B.C", "A.B" and "A".
            for (string s = typeFullName; s.LastIndexOf('.') > 0; ) names.Add(s = s.Substring(0, s.LastIndexOf('.')));
            foreach (string name in names)
            {
                Assembly asm = LoadAssembly(name);
                // Type names are matched case-insensitively, and a missing type returns null
                // instead of throwing, so the next candidate is tried.
                Type t = asm == null ? null : asm.GetType(typeFullName, false, true);
                if (t != null) return t;
            }
            // If no named assembly has the type, every assembly already loaded in the domain is
            // searched before giving up.
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(typeFullName, false, true);
                if (t != null) return t;
            }
            throw new TypeLoadException("找不到类型 " + typeFullName + (string.IsNullOrEmpty(dllName) ? "" : "（" + dllName + "）"));
        }

        private static Assembly LoadAssembly(string name)
        {
            // An assembly that is already loaded is reused by simple name, case-insensitively, so
            // the same file is not loaded twice.
            Assembly asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            if (asm != null) return asm;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Only the top level of the program directory is searched, with .dll and .exe matched
            // case-insensitively. null means not found.
            string file = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ".dll", StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileName(f), name + ".exe", StringComparison.OrdinalIgnoreCase));
            return file == null ? null : Assembly.LoadFrom(file);
        }

        public static void CloseForm(Form form)
        {
            // The keys are copied first because removing entries while enumerating the dictionary
            // would throw.
            foreach (string key in openForms.Where(p => p.Value == form).Select(p => p.Key).ToList()) openForms.Remove(key);
        }
    }

    public class MyHashTable : Hashtable
    {
    }

    public static class Utility
    {
        public static bool IsFileInUse(string path)
        {
            if (!File.Exists(path)) return false;
            try
            {
                // An exclusive read/write open fails with IOException while another handle holds
                // the file. A missing file counts as not in use.
                using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
