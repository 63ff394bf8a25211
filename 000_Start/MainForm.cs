/*
 * Hosts every screen as a maximized MDI child and routes one shared toolbar to whichever child is
 * active. The constructor builds the toolbar from the Tools table with every button disabled, adds
 * the menu and status strip, builds the menu from the user's DataSet and opens FormNav on Load. A
 * button click sends its tag to the active FormBase through MainFormEvents. Screens in turn call
 * SetButton, SetCaption and SetMessage to enable their buttons and set the title and status text.
 * When the active child changes, that child renews its caption and buttons; with no child, every
 * button is disabled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraBars;
using MIVETRO.PublicModule;

namespace MIVETRO
{
    /// <summary>The MDI main window: menu from the user's menu DataSet, the toolbar that drives the active screen, the start page.</summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Each row pairs a tag with a caption. The tag is what SetButton matches and what
        /// ToolClick hands to the screen, and row order is toolbar order.
        /// </summary>
        private static readonly string[,] Tools = {
            { "New", "新建" }, { "Save", "保存" }, { "Refresh", "刷新" }, { "Clear", "清除" }, { "Edit", "编辑" }, { "Display", "显示" },
            { "Add", "增加" }, { "Delete", "删除" }, { "First", "首张" }, { "Previous", "上张" }, { "Next", "下张" }, { "Last", "末张" },
            { "Copy", "复制" }, { "Search", "查询" }, { "Print", "打印" }, { "Case", "图片" }, { "Table", "表格" }, { "Msg", "显示图片" },
            { "Help", "帮助" }, { "Exit", "退出" } };
        public readonly MenuStrip Menu = new MenuStrip();
        public readonly ToolStrip ToolBar = new ToolStrip();
        private readonly ToolStripStatusLabel message = new ToolStripStatusLabel();
        private ToolStripButton msgButton;

        public MainForm()
        {
            Text = "MIVETRO - " + User.UserName;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Size = new Size(1200, 800);
            for (int i = 0; i < Tools.GetLength(0); i++)
            {
                ToolStripButton b = new ToolStripButton(Tools[i, 1]) { Tag = Tools[i, 0], Enabled = false };
                b.Click += ToolClick;
                ToolBar.Items.Add(b);
                // Kept so ToolClick can swap this button's caption and getToolMsgName can read it
                // back.
                if (Tools[i, 0] == "Msg") msgButton = b;
            }
            StatusStrip status = new StatusStrip();
            status.Items.Add(message);
            Controls.Add(ToolBar);
            Controls.Add(Menu);
            Controls.Add(status);
            MainMenuStrip = Menu;
            BuildMenu();
            // Mono raises no Activated on an MDI child that becomes active again, so the screen's caption and buttons are renewed here.
            MdiChildActivate += delegate { if (ActiveMdiChild == null) SetButton(""); else if (ActiveMdiChild is FormBase f) { f.SetCaption(); f.SetBarTool(); } };
            Load += delegate { OpenForm(new FormNav()); };
        }

        private void BuildMenu()
        {
            DataTable groups = User.SheetDataSet.Tables["AppGroup"];
            // Only groups with Visible true are taken, in AppGroupID order. A group is dropped
            // when its permission fails or when none of its apps pass the same two checks, so no
            // empty menu appears.
            foreach (DataRow g in groups.Select("Visible = true", "AppGroupID"))
            {
                if (!PermissionManage.Permission(g["Permission"].ToString(), false)) continue;
                ToolStripMenuItem gi = new ToolStripMenuItem(g["Caption"].ToString());
                foreach (DataRow a in g.GetChildRows("AppGroup_App"))
                {
                    if (!Convert.ToBoolean(a["Visible"]) || !PermissionManage.Permission(a["Permission"].ToString(), false)) continue;
                    // Copied into a local declared inside the loop, so each item's handler opens
                    // its own app.
                    string appID = a["AppID"].ToString();
                    gi.DropDownItems.Add(new ToolStripMenuItem(a["Caption"].ToString(), null, delegate { SheetManage.Open(appID, null, this); }) { Tag = appID });
                }
                if (gi.DropDownItems.Count > 0) Menu.Items.Add(gi);
            }
        }

        public void OpenForm(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        private void ToolClick(object sender, EventArgs e)
        {
            FormBase child = ActiveMdiChild as FormBase;
            ToolStripButton b = (ToolStripButton)sender;
            if (child != null) child.MainFormEvents(b.Tag);
            // The caption toggles on every click, whether or not a screen is active or handles the
            // tag.
            if (b == msgButton) b.Text = b.Text == "显示图片" ? "隐藏图片" : "显示图片";
        }

        public void SetCaption(string caption, bool showBar)
        {
            Text = "MIVETRO - " + User.UserName + (string.IsNullOrEmpty(caption) ? "" : " - " + caption);
            ToolBar.Visible = showBar;
        }

        public void SetMessage(string msg)
        {
            message.Text = msg;
        }

        /// <summary>Enables the toolbar buttons whose tags the comma-separated list names.</summary>
        public void SetButton(string buttons)
        {
            // Commas on both ends make the match whole-tag: "Save,Print" becomes ",Save,Print,",
            // which contains ",Save," but not ",Sav,". An empty list matches nothing and disables
            // every button.
            string list = "," + buttons + ",";
            foreach (ToolStripItem item in ToolBar.Items)
                item.Enabled = list.Contains("," + item.Tag + ",");
        }

        public string getToolMsgName(string name)
        {
            return msgButton.Text;
        }

        /// <summary>The active screen's own bar items (no screen of this project sets any).</summary>
        public BarItem[] ScreenItems;

        public void InitMenu(BarItem[] items)
        {
            ScreenItems = items;
        }
    }
}
