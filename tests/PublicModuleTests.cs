/*
 * Tests the shared shell screens: the start page, permission refusal, the main window's caption,
 * toolbar and usage log, the app list and bill type dialogs, lookup boxes with paging, filtering
 * and stored keys, and saved grid layouts. This Answering differs from ExportTests' version: it
 * handles each modal form only once, and it hands any dialog that is not a message box to a
 * callback. An exception thrown in that callback is rethrown after the step returns. Scalar reads
 * through the application's own data access service, while Pg queries the database directly. The
 * layout tests delete the file first, so they always start without a saved layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using P001.M080;
using Xunit;

namespace MIVETRO.Tests
{
    public class PublicModuleTests
    {
        /// <summary>Runs a step while a timer answers the modal dialogs it opens: a message box's text is kept and the box closed,
        /// any other dialog is handed to answer.</summary>
        internal static List<string> Answering(Action step, Action<Form> answer = null)
        {
            List<string> boxes = new List<string>();
            // Each modal form is handled only once, because the timer keeps ticking while a dialog
            // is still open.
            HashSet<Form> seen = new HashSet<Form>();
            // An exception in the posted callback would not reach step, so it is kept here and
            // rethrown once step has returned.
            Exception error = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Takes the first visible modal form not yet handled.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (d == null) return;
                seen.Add(d);
                // Setting DialogResult on a modal form closes it, which lets its ShowDialog
                // return.
                if (d.GetType().Name == "MessageBoxForm") { boxes.Add(Reflect.Get<string>(d, "msgbox_text")); d.DialogResult = DialogResult.OK; }
                else d.BeginInvoke((Action)delegate { try { if (answer != null) answer(d); else d.Close(); } catch (Exception e) { error = e; d.Close(); } });
            };
            t.Start();
            try { step(); } finally { t.Stop(); t.Dispose(); }
            if (error != null) throw new Exception("in the dialog: " + error.Message, error);
            return boxes;
        }

        static string[] Column(GridView gv, string field)
        {
            return Enumerable.Range(0, gv.RowCount).Select(i => gv.GetDataRow(i)[field].ToString()).ToArray();
        }

        internal static string Scalar(string sql)
        {
            // Asks the application's data access service with the user's host name, and returns
            // the first value as a string.
            return Convert.ToString(User.RemotingFactory.CreatePDataAccess().GetFieldValue(User.HostName, sql));
        }

        /// <summary>A layout file, named as FormBase and ModuleControl name it (under the runner the base folder has no closing separator).</summary>
        static string Layout(string name)
        {
            return AppDomain.CurrentDomain.BaseDirectory + "GridStytle\\" + name;
        }

        [Fact]
        public void StartPageShowsAreasReportsNoticesAndPicturesAndOpensFunctions()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // The first MDI child of the main window is the navigation page.
                    FormNav nav = (FormNav)app.Main.MdiChildren[0];
                    Control bar = Reflect.Get<Control>(nav, "navBarType");
                    LinkLabel[] areas = bar.Controls[0].Controls.OfType<LinkLabel>().ToArray();
                    Assert.Equal(new[] { "采购管理", "销售管理", "零售管理", "库存管理", "系统管理" }, areas.Select(l => l.Text));
                    Panel reports = Reflect.Get<Panel>(nav, "panel1");
                    // Before any area is chosen, the report panel lists a single report.
                    Assert.Equal(new[] { "采购入库明细" }, reports.Controls.Cast<Control>().Select(c => c.Text));
                    // Clicking the third area link switches the visible panels and reloads the
                    // report links for that area.
                    Reflect.Call(areas[2], "OnLinkClicked", new LinkLabelLinkClickedEventArgs(areas[2].Links[0]));
                    Assert.True(Reflect.Get<Control>(nav, "panelControl6").Visible);
                    Assert.False(Reflect.Get<Control>(nav, "panelControl3").Visible);
                    Assert.Equal(new[] { "门店销售日报", "商品销售排行" }, reports.Controls.Cast<Control>().Select(c => c.Text));

                    Control[] notices = Reflect.Get<Panel>(nav, "panel4").Controls.Cast<Control>().ToArray();
                    Assert.Equal(new[] { "系统升级通知", "月末盘点安排", "新品上市" }, notices.Select(c => c.Text));
                    Reflect.Raise(notices[0], "OnClick");
                    // Clicking a notice opens exactly one ShowNotice page, which shows its text.
                    ShowNotice page = Application.OpenForms.OfType<ShowNotice>().Single();
                    Assert.Contains("本周六晚 22:00 至 24:00 系统升级", page.txtPage.Text);
                    page.Close();
                    PictureBox picture = Reflect.Get<PictureBox>(nav, "pictureEdit99");
                    Assert.NotNull(picture.Image);
                    // The picture's Tag points at the first notice.
                    Assert.EndsWith("/Notice?id=1", picture.Tag.ToString());

                    Reflect.Raise(Reflect.Get<Control>(nav, "button12"), "OnClick");
                    Assert.IsType<FormList>(app.Main.ActiveMdiChild);
                    Reflect.Raise(reports.Controls[0], "OnClick");
                    // The opened screen's openReportCode must match the code that FOT_NavReport
                    // stores for that report name.
                    Assert.Equal(Scalar("select ReportCode from FOT_NavReport where ReportName = '门店销售日报'"), Reflect.Get<string>(app.Main.ActiveMdiChild, "openReportCode"));
                    app.Main.ActiveMdiChild.Close();
                    Reflect.Raise(Reflect.Get<Control>(nav, "simpleButton70"), "OnClick");
                    Assert.IsType<P100.M025.F001>(app.Main.ActiveMdiChild);
                }
            });
        }

        [Fact]
        public void AReportLinkWithoutPermissionOpensNothing()
        {
            Ui.Run(() =>
            {
                using (App app = new App("user01"))
                {
                    FormNav nav = (FormNav)app.Main.MdiChildren[0];
                    Control link = Reflect.Get<Panel>(nav, "panel1").Controls[0];
                    List<string> boxes = Answering(() => Reflect.Raise(link, "OnClick"));
                    Assert.Equal(new[] { "您没有权限！" }, boxes);
                    // The refused link leaves the navigation page as the only MDI child.
                    Assert.Single(app.Main.MdiChildren);
                }
            });
        }

        [Fact]
        public void ScreenInTheMainWindowGetsCaptionToolbarAndRecordsUsage()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormList list = (FormList)app.OpenMenu("100001");
                    Assert.Contains("MIVETRO - 系统管理员 - 系统应用程序列表", app.Main.Text);
                    // Only the toolbar buttons tagged Table, Help and Exit are enabled for this
                    // screen.
                    Assert.Equal(new[] { "Table", "Help", "Exit" }, app.Main.ToolBar.Items.Cast<ToolStripItem>().Where(b => b.Enabled).Select(b => (string)b.Tag));
                    // SYS_LoginApp records the app currently in use for user 1 on host TEST.
                    string sql = "select AppID from SYS_LoginApp where UserID=1 and HostName='TEST'";
                    Assert.Equal("100001", Scalar(sql));
                    app.Main.MdiChildren[0].Activate();
                    Application.DoEvents();
                    // Events are pumped twice so the activation is handled before the caption and
                    // the usage row are checked.
                    Application.DoEvents();
                    Assert.Contains("- 系统导航", app.Main.Text);
                    // Returning to the navigation page records 100000 as the app in use.
                    Assert.Equal("100000", Scalar(sql));
                }
            });
        }

        [Fact]
        public void FormListShowsPermittedGroupsAndAppsAndOpensOne()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormList list = (FormList)app.OpenMenu("100001");
                    GridView groups = Reflect.Get<GridView>(list, "gv_AppGroup"), apps = Reflect.Get<GridView>(list, "gv_App");
                    Assert.Equal(new[] { "报表中心", "单据浏览", "系统管理" }, Column(groups, "Caption"));
                    Assert.Equal(new[] { "报表中心", "单品库存跟踪", "自定义报表" }, Column(apps, "Caption"));
                    // Focusing the second group reloads the app grid with that group's apps.
                    groups.FocusedRowHandle = 1;
                    Assert.Equal(new[] { "调拨接收单浏览", "采购入库单浏览", "采购退货单浏览" }, Column(apps, "Caption"));
                    apps.FocusedRowHandle = 1;
                    Reflect.Raise(Reflect.Get<Control>(list, "gc_App"), "OnDoubleClick");
                    // Double-clicking opens the app at focused row 1, whose SheetName joins its
                    // AppID and caption.
                    Assert.Equal("40121、采购入库单浏览", ((FormBase)app.Main.ActiveMdiChild).SheetName);
                }
            });
        }

        [Fact]
        public void BillTypeSelectReturnsTheChosenTypeAndRefusesNone()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    string[] shown = null;
                    DialogResult result = DialogResult.None;
                    FormBillTypeSelect select = new FormBillTypeSelect(EAppType.at单据浏览);
                    Answering(() => result = select.ShowDialog(app.Main), d =>
                    {
                        GridView gv = Reflect.Get<GridView>(d, "gv");
                        shown = Column(gv, "Caption");
                        // Row handle 2 is the third type, 采购退货单浏览, whose AppID is 40141.
                        gv.FocusedRowHandle = 2;
                        Reflect.Raise(Reflect.Get<Control>(d, "btn_OK"), "OnClick");
                    });
                    Assert.Equal(new[] { "调拨接收单浏览", "采购入库单浏览", "采购退货单浏览" }, shown);
                    Assert.Equal(DialogResult.OK, result);
                    Assert.Equal("40141", select.drvSelectApp["AppID"].ToString());

                    bool stayed = false;
                    // The at文件夹 type lists no bill types, so OK has nothing to return.
                    FormBillTypeSelect none = new FormBillTypeSelect(EAppType.at文件夹);
                    List<string> boxes = Answering(() => result = none.ShowDialog(app.Main), d =>
                    {
                        Reflect.Raise(Reflect.Get<Control>(d, "btn_OK"), "OnClick");
                        // After the refusal the dialog is still visible. The callback closes it so
                        // that ShowDialog can return.
                        stayed = d.Visible;
                        d.Close();
                    });
                    Assert.Equal(new[] { "请选择单据类型！" }, boxes);
                    Assert.True(stayed);
                    Assert.Null(none.drvSelectApp);
                }
            });
        }

        [Fact]
        public void LookupBoxOpensTheDialogWhichPagesFiltersAndFillsTheBoxAndTheNextOne()
        {
            // The user's page sizes are saved so the finally block can put them back.
            int pageSize = User.PageSize, initPageSize = User.InitPageSize;
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    User.PageSize = User.InitPageSize = 2;
                    try
                    {
                        FormBase list = (FormBase)app.OpenMenu("40121");
                        SelectEdit goods = Reflect.Get<SelectEdit>(list, "selGoodsCode"), color = Reflect.Get<SelectEdit>(list, "selColor");
                        int first = 0, paged = 0, found = 0, foundPaged = 0;
                        string text = null;
                        bool stayed = false;
                        List<string> boxes = Answering(() => Reflect.Call(goods, "OnKeyDown", new KeyEventArgs(Keys.Return)), d =>
                        {
                            GridView gv = Reflect.Get<GridView>(d, "gvSelect");
                            MyDataNavigator nav = Reflect.Get<MyDataNavigator>(d, "mydn");
                            first = gv.RowCount;
                            // CustomButtons[2] loads the next page, and the grid grows from 2 to 4
                            // rows as pages are appended.
                            Reflect.Call(nav, "OnButtonClick", nav.CustomButtons[2]);
                            paged = gv.RowCount;
                            Reflect.Get<TextEdit>(d, "teKey").Text = "ZZZ";
                            Reflect.Raise(Reflect.Get<Control>(d, "btnFind"), "OnClick");
                            Reflect.Raise(Reflect.Get<Control>(d, "btnOK"), "OnClick");
                            // OK with nothing found shows 必须选择一项, and DialogResult stays None, so
                            // the dialog remains open.
                            stayed = d.DialogResult == DialogResult.None;
                            Reflect.Get<TextEdit>(d, "teKey").Text = "X";
                            Reflect.Raise(Reflect.Get<Control>(d, "btnFind"), "OnClick");
                            found = nav.TotalRows;
                            Reflect.Call(nav, "OnButtonClick", nav.CustomButtons[2]);
                            // "X" finds 3 rows in all. With a page size of 2, one more page brings
                            // the grid to all 3.
                            foundPaged = gv.RowCount;
                            gv.FocusedRowHandle = 2;
                            // Handle 2 is the third found row, and its HelpCode is what the box
                            // should show after OK.
                            text = gv.GetDataRow(2)["HelpCode"].ToString();
                            Reflect.Raise(Reflect.Get<Control>(d, "btnOK"), "OnClick");
                        });
                        Assert.Equal(new[] { "必须选择一项！" }, boxes);
                        Assert.True(stayed);
                        Assert.Equal(2, first);
                        Assert.Equal(4, paged);
                        Assert.Equal(3, found);
                        Assert.Equal(3, foundPaged);
                        Assert.Equal(text, goods.Text);
                        // The box keeps the group's ID as its value and shows its HelpCode as its
                        // text.
                        Assert.Equal(Pg.Scalar("select GoodsGroupID from FGT_GoodsGroup where HelpCode = @p0", text), goods.Value.ToString());
                        // The page sizes are restored before the colour lookup, so the colour list
                        // arrives whole on one page.
                        User.PageSize = pageSize; User.InitPageSize = initPageSize;
                        string[] colours = null;
                        Answering(() => Reflect.Call(color, "OnKeyDown", new KeyEventArgs(Keys.Return)), d =>
                        {
                            colours = Column(Reflect.Get<GridView>(d, "gvSelect"), "Name");
                            d.Close();
                        });
                        // The colours offered must be those mapped to the picked goods group's
                        // colour group, skipping deleted ones, compared after an ordinal sort.
                        Assert.Equal(Scalar("select string_agg(c.Name, ',' order by c.Name) from FGD_GoodsColor c join FGD_GoodsColorGroupMap m on m.ColorID = c.ID"
                            + " join FGT_GoodsGroup g on g.ColorGroupID = m.ColorGroupID where c.IsDeleted = 0 and g.HelpCode = '" + text + "'"), string.Join(",", colours.OrderBy(c => c, StringComparer.Ordinal)));
                    }
                    finally { User.PageSize = pageSize; User.InitPageSize = initPageSize; }
                }
            });
        }

        [Fact]
        public void ALookupBoxLoadsAStoredKeyBack()
        {
            Ui.Run(() =>
            {
                // Sets the session user without opening any App window.
                Session.As("admin");
                SelectEdit place = new SelectEdit { SDI = new SelectDataInfo(SelectPopupType.库位), ValueMemeber = "WarehouseID", ShowMember = "WarehouseName",
                    ReqDataSource = new System.Collections.Hashtable { { "StoID", "1" } } };
                // InitValue loads the stored key 2 back, and ReqDataSource limits the lookup to
                // StoID 1.
                place.InitValue("2");
                Assert.Equal(Scalar("select Name from FOD_Warehouse where ID = 2"), place.Text);
                SelectEdit goods = new SelectEdit { SDI = new SelectDataInfo(SelectPopupType.商品组), ValueMemeber = "HelpCode", ShowMember = "GoodsGroupName" };
                goods.InitValue("MSNZK");
                Assert.Equal(Scalar("select GoodsGroupName from FGT_GoodsGroup where HelpCode = 'MSNZK'"), goods.Text);
            });
        }

        [Fact]
        public void GridLayoutSavedWithTableComesBackAndIsGoneAfterClearStyle()
        {
            string file = Layout("MIVETRO.PublicModule.FormBillList_gc.xml");
            File.Delete(file);
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormBase list = (FormBase)app.OpenMenu("40121");
                    GridView gv = Reflect.Get<GridView>(list, "gridView1");
                    // A width of 321 is distinct enough to tell the saved layout from the default
                    // one.
                    gv.Columns["Remark"].Width = 321;
                    ToolStripItem table = app.Main.ToolBar.Items.Cast<ToolStripItem>().Single(b => (string)b.Tag == "Table");
                    // The Table toolbar button saves the active screen's grid layout to the file.
                    Assert.Equal(new[] { "样式保存成功！" }, Answering(() => table.PerformClick()));
                    Assert.True(File.Exists(file));
                    list.Close();
                    list = (FormBase)app.OpenMenu("40121");
                    gv = Reflect.Get<GridView>(list, "gridView1");
                    // Reopening the screen applies the saved width.
                    Assert.Equal(321, gv.Columns["Remark"].Width);
                    ToolStripItem clear = Reflect.Get<ContextMenuStrip>(list, "cms").Items.Cast<ToolStripItem>().Single(i => i.Text == "清除表格样式");
                    Assert.Equal(new[] { "表格样式清除成功,页面需要重新加载才可生效!" }, Answering(() => clear.PerformClick()));
                    // Clearing the style deletes the file. The message notes that the open screen
                    // keeps its layout until it is reloaded.
                    Assert.False(File.Exists(file));
                    list.Close();
                    gv = Reflect.Get<GridView>(app.OpenMenu("40121"), "gridView1");
                    // A fresh screen opens without the saved width.
                    Assert.NotEqual(321, gv.Columns["Remark"].Width);
                }
            });
        }
    
        [Fact]
        public void AReportPanelsLayoutComesBackAndItsClearStyleRemovesIt()
        {
            // A report panel's layout file is named after the report's type and its grid.
            string file = Layout("P100.M010.F010_040_001_gc_TerminalReport.xml");
            File.Delete(file);
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    GridView gv = Reflect.Get<GridView>(App.OpenReport(centre, "F010_040_001"), "gv_TerminalReport");
                    gv.Columns["Remark"].Width = 321;
                    ToolStripItem table = app.Main.ToolBar.Items.Cast<ToolStripItem>().Single(b => (string)b.Tag == "Table");
                    Assert.Equal(new[] { "样式保存成功！" }, Answering(() => table.PerformClick()));
                    Assert.True(File.Exists(file));
                    // The centre is closed and opened again, so the panel is rebuilt and reads the
                    // saved file.
                    centre.Close();
                    ModuleControl panel = App.OpenReport(app.ReportCentre(), "F010_040_001");
                    Assert.Equal(321, Reflect.Get<GridView>(panel, "gv_TerminalReport").Columns["Remark"].Width);
                    ToolStripItem clear = Reflect.Get<ContextMenuStrip>(panel, "cms").Items.Cast<ToolStripItem>().Single(i => i.Text == "清除表格样式");
                    Assert.Equal(new[] { "表格样式清除成功,页面需要重新加载才可生效!" }, Answering(() => clear.PerformClick()));
                    Assert.False(File.Exists(file));
                }
            });
        }
    }
}
