using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MIVETRO.PublicModule;

namespace MIVETRO.Tests
{
    /// <summary>Reaches a screen's private controls and handlers, as a user's click would.</summary>
    public static class Reflect
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>Raises a control's event the way WinForms does (OnClick, OnDoubleClick ...).</summary>
        public static void Raise(Control c, string onMethod)
        {
            Call(c, onMethod, EventArgs.Empty);
        }
    }

    /// <summary>The main window of a user's session, with the report centre opened from its menu.</summary>
    public sealed class App : IDisposable
    {
        public readonly MainForm Main;

        public App(string userCode)
        {
            Session.As(userCode);
            Main = new MainForm();
            ClientSys.User.ParentForm = Main;     // as Program.Main does
            Main.Show();
        }

        /// <summary>Chooses the menu entry of that AppID and returns the screen it opened.</summary>
        public Form OpenMenu(string appID)
        {
            ToolStripMenuItem item = Main.Menu.Items.OfType<ToolStripMenuItem>().SelectMany(g => g.DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => (string)i.Tag == appID);
            item.PerformClick();
            Application.DoEvents();
            return Main.ActiveMdiChild;
        }

        public P100.M010.F001 ReportCentre()
        {
            return (P100.M010.F001)OpenMenu("100010");
        }

        /// <summary>Double-clicks the report of that code in the report centre's tree; returns its control.</summary>
        public static ModuleControl OpenReport(P100.M010.F001 centre, string code)
        {
            TreeList tree = Reflect.Get<TreeList>(centre, "tl_treelists");
            TreeListNode node = tree.FindNodeByFieldValue("TreeListCode", code);
            tree.FocusedNode = node;
            Reflect.Raise(tree, "OnDoubleClick");
            return Reflect.Get<ModuleControl>(centre, "hpm");
        }

        /// <summary>Clicks one of the report centre's buttons: btnSearch, btnAdvancedSearch or btnExport.</summary>
        public static void Click(Form form, string button)
        {
            Reflect.Raise(Reflect.Get<Control>(form, button), "OnClick");
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Close();
            Main.Close();
            Main.Dispose();
        }
    }
}
