/*
 * Drives the custom report centre end to end and checks each screen against the seeded PostgreSQL
 * database. Each test opens the centre as a given user and works its tree, parameter editors,
 * buttons and dialogs, reaching private fields by name through Reflect. It then compares what the
 * screens hold with the same figures queried straight through psql. Open focuses a tree node and
 * double-clicks it, Search also types the dates and clicks 查询, and Result reads the first table of
 * the form's result set. Modal dialogs are answered by WithDialogs, whose timer keeps ticking
 * inside each dialog's own message loop. The two tests that change seed rows restore them in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using MIVETRO.PublicModule;
using Xunit;
using F001 = P100.M025.F001;

namespace MIVETRO.Tests
{
    /// <summary>Custom report centre (menu 100025): the jobs of its reports, checked against the seed.</summary>
    public class CustomReportTests
    {
        /// <summary>
        /// Seed window shared by the expected-value queries: with its exclusive upper bound it
        /// covers 2026-03-01 through 03-22, the same days Search types into a report's date editors
        /// (start 1, _EndDate 22).
        /// </summary>
        const string Month = "s.SheetDate >= '2026-03-01' and s.SheetDate < '2026-03-23'";

        /// <summary>Rows of a query on the seed, columns joined by '|'.</summary>
        static string[] Db(string sql)
        {
            // -A prints unaligned rows, -t drops the header and row count, and -F puts '|' between
            // columns. Double quotes in the SQL are escaped so the -c argument stays one quoted
            // word. The port comes from MIVETRO_PGPORT, else 55432.
            var p = new ProcessStartInfo("psql", "-h 127.0.0.1 -p " + (Environment.GetEnvironmentVariable("MIVETRO_PGPORT") ?? "55432")
                + " -U postgres -d mivetro -At -F \"|\" -c \"" + sql.Replace("\"", "\\\"") + "\"")
            { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = Encoding.UTF8 };
            using (Process pr = Process.Start(p))
            {
                // Reading all output before WaitForExit keeps psql from blocking on a full pipe.
                string o = pr.StandardOutput.ReadToEnd();
                pr.WaitForExit();
                // Empty lines are dropped, so a query with no rows gives an empty array and
                // Db(...)[0] then throws. Standard error is not redirected, so a failing query
                // also yields no rows here.
                return o.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Menu 100025 must open an F001; the cast throws for any other form.
        /// </summary>
        static F001 Centre(App app) => (F001)app.OpenMenu("100025");

        static void Open(F001 f, string code)
        {
            // Selects the report by its ReportCode column and raises the tree's protected
            // OnDoubleClick, the gesture that opens a report in the centre.
            TreeList tree = Reflect.Get<TreeList>(f, "tl_treelists");
            tree.FocusedNode = tree.FindNodeByFieldValue("ReportCode", code);
            Reflect.Raise(tree, "OnDoubleClick");
        }

        /// <summary>
        /// Parameter editors are children of pc_ParamControl named with a leading underscore, e.g.
        /// Param(f, "BeginDate") finds "_BeginDate"; an absent name gives null.
        /// </summary>
        static Control Param(F001 f, string name) => Reflect.Get<Control>(f, "pc_ParamControl").Controls["_" + name];

        /// <summary>Opens a report, types the seed's dates into its date parameters and clicks 查询.</summary>
        static DataTable Search(F001 f, string code, int tab = 0)
        {
            Open(f, code);
            // Every DateEdit gets 2026-03-01 except the one named _EndDate, which gets 03-22, so
            // the report covers the same days as Month.
            foreach (DateEdit d in Reflect.Get<Control>(f, "pc_ParamControl").Controls.OfType<DateEdit>())
                d.EditValue = new DateTime(2026, 3, d.Name == "_EndDate" ? 22 : 1);
            App.Click(f, "btnSearch");
            // For another result tab (1 is the cross tab, 2 the chart in the tests below) that tab
            // is selected and 查询 clicked again, so the search runs with it shown.
            if (tab > 0)
            {
                Reflect.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtcResult").SelectedTabPageIndex = tab;
                App.Click(f, "btnSearch");
            }
            // Result reads dsResult's first table whichever tab is shown.
            return Result(f);
        }

        static DataTable Result(F001 f) => Reflect.Get<DataSet>(f, "dsResult").Tables[0];

        /// <summary>
        /// Formats cells the way psql prints the seed queries: decimals with two places, dates as
        /// yyyy-MM-dd, anything else by ToString (DBNull gives ""). For example 1234.5m gives
        /// "1234.50", matching a sum cast to numeric(18,2). Rows are joined by newline and columns
        /// by '|', the same shape as string.Join("\n", Db(...)).
        /// </summary>
        static string Rows(DataTable t, params string[] cols) =>
            string.Join("\n", t.Rows.Cast<DataRow>().Select(r => string.Join("|", cols.Select(c => r[c] is decimal m ? m.ToString("0.00") : r[c] is DateTime d ? d.ToString("yyyy-MM-dd") : r[c].ToString()))));

        static GridView View(F001 f) => (GridView)Reflect.Get<GridControl>(f, "gcResult").MainView;

        /// <summary>
        /// Clicks the first main-toolbar item whose Tag equals tag; First throws if none matches.
        /// </summary>
        static void Toolbar(App app, string tag) => app.Main.ToolBar.Items.Cast<ToolStripItem>().First(i => (string)i.Tag == tag).PerformClick();

        /// <summary>Runs a step while a timer works the modal dialogs it opens, in order: each handler acts on the first open
        /// form it matches (its act may open the next dialog); message boxes are answered OK. Returns their texts.</summary>
        static List<string> WithDialogs(Action step, params (Func<Form, bool> match, Action<Form> act)[] handlers)
        {
            // next indexes the handler still to run. busy stops a nested tick from working while
            // an earlier tick is still inside its try block.
            int next = 0;
            bool busy = false;
            List<string> said = new List<string>();
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    if (busy) return;
                    // target and act are chosen inside the try but run after it, once busy is
                    // cleared.
                    Form target = null;
                    Action<Form> act = null;
                    busy = true;
                    try
                    {
                        // Visible open forms, newest first, so the topmost dialog is matched
                        // before the forms beneath it.
                        Form[] open = Application.OpenForms.Cast<Form>().Reverse().Where(x => x.Visible).ToArray();
                        // Message boxes take precedence over handlers, and each tick answers at
                        // most one box or starts at most one handler. A box raised by a handler's
                        // act is therefore cleared before the next handler is looked for.
                        Form box = open.FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");
                        if (box != null)
                        {
                            said.Add(Reflect.Get<string>(box, "msgbox_text"));
                            // OK or Yes is clicked when present; otherwise the box is closed.
                            Button ok = Reflect.Get<Button[]>(box, "buttons").FirstOrDefault(x => x != null && (x.Text == "OK" || x.Text == "Yes"));
                            if (ok != null) ok.PerformClick(); else box.Close();
                        }
                        else if (next < handlers.Length && (target = open.FirstOrDefault(handlers[next].match)) != null) act = handlers[next++].act;
                    }
                    finally { busy = false; }
                    // acted on outside the tick: a dialog it opens runs its own loop, in which the timer ticks on
                    if (act != null) target.BeginInvoke((MethodInvoker)(() => act(target)));
                };
                // The timer starts before step so it is already ticking when step blocks in a
                // modal dialog. It is disposed once step returns.
                timer.Start();
                step();
            }
            // Fails when a handler never found its form; for example, three handlers with only two
            // dialogs opened leave next at 2.
            Assert.Equal(handlers.Length, next);
            return said;
        }

        /// <summary>
        /// Handler that matches any open form of type T and passes it to act already cast.
        /// </summary>
        static (Func<Form, bool>, Action<Form>) On<T>(Action<T> act) where T : Form => (f => f is T, f => act((T)f));

        /// <summary>
        /// Raises the named control's protected OnClick directly, with the control found by its
        /// field name.
        /// </summary>
        static void Press(Form f, string button) => Reflect.Raise(Reflect.Get<Control>(f, button), "OnClick");

        /// <summary>Answers a save dialog with the path.</summary>
        static (Func<Form, bool>, Action<Form>) SaveAs(string path) => (
            f => f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) is FileDialog,
            f =>
            {
                // The dialog form keeps its FileDialog in a private owner field. The file name box
                // and the open/save button are reached on that FileDialog, and clicking the button
                // saves to path.
                object fd = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Reflect.Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                Reflect.Get<Button>(fd, "openSaveButton").PerformClick();
            });

        [Fact]
        public void TreeShowsEachReportUnderItsFolderAndAnOrdinaryUserOnlyTheGrantedOnes()
        {
            // Each report joined to its type and to that type's parent, so a report's node must
            // sit directly under the node carrying its parent type's name.
            string[] seed = Db("select r.ReportCode, p.ReportTypeName from BD_CustomReport r join BD_CustomReport_Type t on t.ReportTypeID = r.ReportTypeID join BD_CustomReport_Type p on p.ReportTypeID = t.ParentID");
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // A seeded report missing from admin's tree makes FindNodeByFieldValue return
                    // null, and reading ParentNode then throws.
                    TreeList tree = Reflect.Get<TreeList>(Centre(app), "tl_treelists");
                    foreach (string[] r in seed.Select(x => x.Split('|')))
                        Assert.Equal(r[1], tree.FindNodeByFieldValue("ReportCode", r[0]).ParentNode["ReportTypeName"]);
                }
                using (App app = new App("user01"))
                {
                    TreeList tree = Reflect.Get<TreeList>(Centre(app), "tl_treelists");
                    // seed: user01 holds CR0101 and CR0201 only
                    Assert.NotNull(tree.FindNodeByFieldValue("ReportCode", "100025001"));
                    // user01 sees 100025001 and 100025003 but not 100025004.
                    Assert.NotNull(tree.FindNodeByFieldValue("ReportCode", "100025003"));
                    Assert.Null(tree.FindNodeByFieldValue("ReportCode", "100025004"));
                }
            });
        }

        [Fact]
        public void OpeningAReportBuildsItsParametersAndColumnsAndRestoresTheSavedLayout()
        {
            // Expected lookup rows are the non-deleted stores in PosCode order; expected grid
            // columns are report 1's visible fields in ShowOrder.
            string[] pos = Db("select PosName from FOT_Pos where IsDeleted = 0 order by PosCode");
            string[] cols = Db("select FieldName from BD_CustomReport_Field where ReportID = 1 and IsVisible order by ShowOrder");
            // Layout file for report 100025001, written below and deleted in finally so later runs
            // start without it.
            string layout = AppDomain.CurrentDomain.BaseDirectory + @"GridStytle\P100.M025.F001.100025001.xml";
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Open(f, "100025001");
                    Assert.IsType<DateEdit>(Param(f, "BeginDate"));
                    LookUpEdit lue = (LookUpEdit)Param(f, "PosID");
                    Assert.Equal(pos, ((DataTable)lue.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["PosName"].ToString()));
                    Assert.Equal(cols, View(f).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName));
                    // The width is saved at 173 and read back after switching to 100025004 and
                    // back, which only passes if the saved layout is applied on open.
                    View(f).Columns["PosName"].Width = 173;
                    try
                    {
                        View(f).SaveLayoutToXml(layout);
                        Open(f, "100025004");
                        Open(f, "100025001");
                        // opened twice, the report still has each column once
                        Assert.Equal(cols, View(f).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName));
                        Assert.Equal(173, View(f).Columns["PosName"].Width);
                    }
                    finally { File.Delete(layout); }
                }
            });
        }

        [Fact]
        public void SearchByProcedureGivesTheStoresDailySales()
        {
            // One expected row per day and store, ordered by day then PosCode: date, store name,
            // sheet count and sales rounded to two places.
            string expected = string.Join("\n", Db("select to_char(date_trunc('day', s.SheetDate), 'YYYY-MM-DD'), p.PosName, count(*), sum(s.SaleAmount)::numeric(18,2) from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID where " + Month + " group by 1, p.PosCode, p.PosName order by 1, p.PosCode"));
            // For the first store by PosCode: its id, its sheet count in the window and its count
            // before 03-14. For example "7|12|5" splits into id 7, total 12 and early 5.
            string one = string.Join("\n", Db("select p.PosID, count(*), count(*) filter (where s.SheetDate < '2026-03-14') from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID where " + Month + " group by p.PosID order by p.PosCode limit 1"));
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Assert.Equal(expected, Rows(Search(f, "100025001"), "SheetDate", "PosName", "SheetCount", "SaleAmount"));
                    ((LookUpEdit)Param(f, "PosID")).EditValue = int.Parse(one.Split('|')[0]);
                    App.Click(f, "btnSearch");
                    // With that store chosen, the SheetCount sum of the daily rows must equal the
                    // store's window count; the cast needs SheetCount to be an int.
                    Assert.Equal(int.Parse(one.Split('|')[1]), Result(f).Rows.Cast<DataRow>().Sum(r => (int)r["SheetCount"]));
                    // an empty start date is no bound: up to 03-13
                    ((DateEdit)Param(f, "BeginDate")).EditValue = null;
                    ((DateEdit)Param(f, "EndDate")).EditValue = new DateTime(2026, 3, 13);
                    App.Click(f, "btnSearch");
                    // With end date 03-13 and no start, only sheets before 03-14 remain, the third
                    // field of one.
                    Assert.Equal(int.Parse(one.Split('|')[2]), Result(f).Rows.Cast<DataRow>().Sum(r => (int)r["SheetCount"]));
                }
            });
        }

        [Fact]
        public void SearchBySqlRanksTheGoodsAndPagesOnAfterTheRowsLoaded()
        {
            // Goods totals over the window by style and colour. rank sorts by sales descending
            // with code and colour as tie-breaks, so the order is fixed.
            const string sums = "select g.GoodsCode, g.Color, sum(d.Quantity)::numeric(18,2), sum(d.SaleAmount)::numeric(18,2) from BRT_PosSheet s join BRT_PosSheetDetail d on d.SheetID = s.SheetID join FGT_Goods g on g.GoodsID = d.GoodsID where " + Month;
            const string rank = " group by g.GoodsCode, g.Color order by sum(d.SaleAmount) desc, g.GoodsCode, g.Color";
            string month = string.Join("\n", Db(sums + rank));
            // month starts with the top-ranked row, so splitting on '|' gives its GoodsCode first;
            // one repeats the query for that code alone.
            string code = month.Split('|')[0];
            string one = string.Join("\n", Db(sums + " and g.GoodsCode = '" + code + "'" + rank));
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    // 款号 left empty: its condition drops out of the WHERE text, the grouping after it stays
                    DataTable t = Search(f, "100025002");
                    int n = t.Rows.Count;
                    Assert.Equal(month, Rows(t, "GoodsCode", "Color", "Quantity", "SaleAmount"));
                    // All rows came back in one load, so the next-page button stays hidden.
                    Assert.False(Reflect.Get<SimpleButton>(f, "btnNextPage").Visible);
                    // the next page starts after the last 序号 loaded (here after the 2nd row)
                    Reflect.Call(f, "SerrchDataBySql", 2);
                    // Calling the private loader with 2 appends the rows after 序号 2. For n = 5 the
                    // table reads 1,2,3,4,5,3,4,5.
                    Assert.Equal(Enumerable.Range(1, n).Concat(Enumerable.Range(3, n - 2)), Result(f).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["序号"])));
                    // Typing the top code into 款号 narrows a fresh search to that style's colours,
                    // which must equal one.
                    Param(f, "GoodsCode").Text = code;
                    App.Click(f, "btnSearch");
                    Assert.Equal(one, Rows(Result(f), "GoodsCode", "Color", "Quantity", "SaleAmount"));
                }
            });
        }

        [Fact]
        public void CrossTabTotalsTheProjectsFieldsWithTheOptionsOfBDDict()
        {
            // Tag of each BD_Dict row of type 100025001 in Code order, such as "true". The
            // assertion needs exactly six of them, matched in order to the six OptionsView flags
            // below.
            string[] dict = Db("select Code, Tag from BD_Dict where TypeCode = '100025001' order by Code").Select(x => x.Split('|')[1]).ToArray();
            // Per store in name order: window sales and quantity, each rounded to two places.
            string expected = string.Join("\n", Db("select p.PosName, sum(s.SaleAmount)::numeric(18,2), sum(s.Quantity)::numeric(18,2) from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID where " + Month + " group by p.PosName order by p.PosName"));
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Search(f, "100025001", 1);
                    PivotGridControl pg = Reflect.Get<PivotGridControl>(f, "pgcCross");
                    // The default cross project puts stores in rows, dates in columns and two data
                    // fields in the data area.
                    Assert.Equal("PosName:RowArea SheetDate:ColumnArea SaleAmount:DataArea Quantity:DataArea", string.Join(" ", pg.Fields.Select(x => x.FieldName + ":" + x.Area)));
                    PivotGridOptionsView o = pg.OptionsView;
                    Assert.Equal(dict, new[] { o.ShowColumnTotals, o.ShowCustomTotalsForSingleValues, o.ShowRowTotals, o.ShowTotalsForSingleValues, o.ShowColumnGrandTotals, o.ShowRowGrandTotals }.Select(b => b.ToString().ToLower()));
                    // with the column grand totals shown, each store's totals are its sales over the days
                    pg.OptionsView.ShowColumnGrandTotals = true;
                    // Calculate and cells are reached by reflection. The assertion reads c[0] as
                    // the row caption and the last two entries as the SaleAmount and Quantity
                    // totals, skipping the 总计 row.
                    Reflect.Call(pg, "Calculate");
                    List<object[]> cells = Reflect.Get<List<object[]>>(pg, "cells");
                    Assert.Equal(expected, string.Join("\n", cells.Where(c => (string)c[0] != "总计").Select(c => c[0] + "|" + Convert.ToDecimal(c[c.Length - 2]).ToString("0.00") + "|" + Convert.ToDecimal(c[c.Length - 1]).ToString("0.00"))));
                }
            });
        }

        [Fact]
        public void ChartPlotsTheProjectsYFieldsSummedByTheXField()
        {
            // Pie data: received amounts per supplier on StatusID 1 sheets, ordered by each
            // supplier's earliest sheet date and code.
            string expected = string.Join("\n", Db("select r.RelName, sum(s.Amount)::numeric(18,2) from BBT_BuyReceiveSheet s join FOT_RelatedUnit r on r.RelID = s.RelID where s.StatusID = 1 and " + Month + " group by r.RelName order by min(s.SheetDate), min(s.SheetCode)"));
            // Bar data per store: sales and sheet count, with the count cast to numeric(18,2) so
            // it prints as, e.g., "4.00". Rows prints that only if the chart's table holds
            // SheetCount as a decimal.
            string stores = string.Join("\n", Db("select p.PosName, sum(s.SaleAmount)::numeric(18,2), count(*)::numeric(18,2) from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID where " + Month + " group by p.PosName order by min(s.SheetDate), min(p.PosCode)"));
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Search(f, "100025004", 2);
                    DevExpress.XtraCharts.ChartControl cc = Reflect.Get<DevExpress.XtraCharts.ChartControl>(f, "ccChart");
                    Assert.IsType<DevExpress.XtraCharts.PieSeriesView>(cc.Series[0].View);
                    Assert.Equal(expected, Rows((DataTable)cc.DataSource, "RelName", "Amount"));
                    // a bar chart whose second Y field is an int column
                    Search(f, "100025001", 2);
                    Assert.IsType<DevExpress.XtraCharts.SideBySideBarSeriesView>(cc.Series[0].View);
                    Assert.Equal(stores, Rows((DataTable)cc.DataSource, "PosName", "SaleAmount", "SheetCount"));
                }
            });
        }

        [Fact]
        public void DrillThroughOpensTheSizeReportWithTheRowsStyleAndWarehouse()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Open(f, "100025051");
                    // Report 100025051 is searched with its parameters as opened; no dates are
                    // typed.
                    App.Click(f, "btnSearch");
                    DataTable t = Result(f);
                    Assert.Contains(Reflect.Get<ContextMenuStrip>(f, "cms").Items.Cast<ToolStripItem>(), i => i.Text == "库存二维显示");
                    // Focuses the second row through the binding source. The expectation is built
                    // from t.Rows[1], so the binding order must match the table.
                    Reflect.Get<BindingSource>(f, "bsResult").Position = 1;
                    DataRow row = t.Rows[1];
                    // Stock of the row's goods group in the row's storage, taken from the hidden
                    // _GoodsGroupID and _StoID columns, ordered by storage code, colour and size
                    // id.
                    string expected = string.Join("\n", Db(string.Format("select g.Color, z.Code, k.Quantity::numeric(18,2) from BP_Stock k join FGT_Goods g on g.GoodsID = k.GoodsID join FGD_GoodsSize z on z.ID = k.SizeID join FOT_Storage t on t.StoID = k.StoID where g.GoodsGroupID = {0} and k.StoID = {1} order by t.StoCode, g.Color, z.ID", row["_GoodsGroupID"], row["_StoID"])));
                    Reflect.Get<ContextMenuStrip>(f, "cms").Items.Cast<ToolStripItem>().First(i => i.Text == "库存二维显示").PerformClick();
                    // Lets the new screen finish opening before the active MDI child is read.
                    Application.DoEvents();
                    F001 size = (F001)app.Main.ActiveMdiChild;
                    // The size report opens as a second F001 rather than in the same window.
                    Assert.NotSame(f, size);
                    Assert.Equal("库存二维显示", Reflect.Get<LabelControl>(size, "labelControl1").Text);
                    Assert.Equal(expected, Rows(Result(size), "Color", "SizeCode", "Quantity"));
                }
            });
        }

        [Fact]
        public void ProjectAddedThroughTheDefinitionDialogsShowsInTheCrossTab()
        {
            // Count of projects before the test. finally deletes every project past the first that
            // many by ProjectID, removing the ones added here.
            string before = Db("select count(*) from BD_CustomReport_Project")[0];
            try
            {
                Ui.Run(() =>
                {
                    using (App app = new App("admin"))
                    {
                        F001 f = Centre(app);
                        Search(f, "100025001", 1);
                        // The project list F004 opens, 新增 opens the editor F002, and saving there
                        // shows one message box before F004 is closed. The only message text
                        // expected is the save confirmation.
                        Assert.Equal(new[] { "保存成功！" }, WithDialogs(() => App.Click(f, "btnProjectDef"),
                            On<P100.M025.F004>(d => Press(d, "btnAdd")),
                            On<P100.M025.F002>(d =>
                            {
                                Reflect.Get<TextEdit>(d, "teProjectName").Text = "门店数量";
                                // WriteValue pushes the text into the bound row now; setting Text
                                // alone leaves the binding unwritten until the editor validates.
                                Reflect.Get<TextEdit>(d, "teProjectName").DataBindings[0].WriteValue();
                                ListBoxControl fields = Reflect.Get<ListBoxControl>(d, "lbcField");
                                // A field is chosen by selecting it in lbcField, then pressing add
                                // row, add column or add statistic.
                                fields.SelectedIndex = fields.FindString("PosName");
                                Press(d, "btnAddRow");
                                Reflect.Get<LookUpEdit>(d, "lueStatField").EditValue = "Quantity";
                                Reflect.Get<ImageComboBoxEdit>(d, "icbeFunc").EditValue = "Sum";
                                Press(d, "btnAddStat");
                                Press(d, "btnSave");
                            }),
                            On<P100.M025.F004>(d => Press(d, "btnClose"))));
                        ImageComboBoxEdit project = Reflect.Get<ImageComboBoxEdit>(f, "icbeProject");
                        // The new project follows the seeded one in the project combo.
                        Assert.Equal(new[] { "门店按日交叉", "门店数量" }, project.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => i.Description));
                        project.SelectedIndex = 1;
                        App.Click(f, "btnSearch");
                        PivotGridControl pg = Reflect.Get<PivotGridControl>(f, "pgcCross");
                        // Only the new project's row and data fields remain in the pivot.
                        Assert.Equal("PosName:RowArea Quantity:DataArea", string.Join(" ", pg.Fields.Select(x => x.FieldName + ":" + x.Area)));
                        // 修改 of the shown project (SheetDate added as column title): 查询 redraws it
                        WithDialogs(() => App.Click(f, "btnProjectDef"),
                            On<P100.M025.F004>(d => { Reflect.Get<BindingSource>(d, "bs").Position = 1; Press(d, "btnEdit"); }),
                            On<P100.M025.F002>(d =>
                            {
                                // The editor now holds the project at position 1, the one added
                                // above.
                                ListBoxControl fields = Reflect.Get<ListBoxControl>(d, "lbcField");
                                fields.SelectedIndex = fields.FindString("SheetDate");
                                Press(d, "btnAddCol");
                                Press(d, "btnSave");
                            }),
                            On<P100.M025.F004>(d => Press(d, "btnClose")));
                        App.Click(f, "btnSearch");
                        // ?. gives null when no SheetDate field exists, so the assertion fails
                        // instead of throwing.
                        Assert.Equal(PivotArea.ColumnArea, pg.Fields["SheetDate"]?.Area);
                    }
                });
                // The stored fields of the new project come out in ShowOrder: row, data, then the
                // column field added while editing. ShowOrder > 1 keeps only projects past the
                // first.
                Assert.Equal("门店数量|PosName,Quantity,SheetDate", Db("select p.ProjectName, string_agg(f.FieldName, ',' order by f.ShowOrder) from BD_CustomReport_Project p join BD_CustomReport_Project_Field f on f.ProjectID = p.ProjectID where p.ReportID = 1 and p.ProjectType = 1 and p.ShowOrder > 1 group by p.ProjectName")[0]);
            }
            finally { Pg.Execute("delete from BD_CustomReport_Project where ProjectID not in (select ProjectID from BD_CustomReport_Project order by ProjectID limit @p0)", long.Parse(before)); }
        }

        [Fact]
        public void ColumnSettingsHideAColumnAndRebuildTheGrid()
        {
            try
            {
                Ui.Run(() =>
                {
                    using (App app = new App("admin"))
                    {
                        F001 f = Centre(app);
                        Search(f, "100025001");
                        // The toolbar item tagged Table opens the column settings dialog F005.
                        // There the PayAmount row is unticked, and OK closes the dialog and
                        // rebuilds the grid.
                        WithDialogs(() => Toolbar(app, "Table"), On<P100.M025.F005>(d =>
                        {
                            GridView gv = Reflect.Get<GridView>(d, "gvField");
                            // First throws if PayAmount is not among the dialog's rows.
                            gv.GetDataRow(Enumerable.Range(0, gv.RowCount).First(i => (string)gv.GetDataRow(i)["FieldName"] == "PayAmount"))["IsVisible"] = false;
                            Press(d, "btnOK");
                        }));
                        Assert.Null(View(f).Columns["PayAmount"]);
                        Assert.NotNull(View(f).Columns["SaleAmount"]);
                    }
                });
                // psql -At prints a false boolean as f.
                Assert.Equal("f", Db("select IsVisible from BD_CustomReport_Field where ReportID = 1 and FieldName = 'PayAmount'")[0]);
            }
            finally { Db("update BD_CustomReport_Field set IsVisible = true where ReportID = 1 and FieldName = 'PayAmount'"); }
        }

        /// <summary>
        /// Formatted text of one column of the first worksheet, from row 1 to the last used row.
        /// </summary>
        static IEnumerable<string> Sheet(string file, int col)
        {
            using (var wb = new ClosedXML.Excel.XLWorkbook(File.OpenRead(file)))
            {
                var ws = wb.Worksheet(1);
                // ToArray runs the query while the workbook is open; a lazy Select would be read
                // after the using has disposed it.
                return Enumerable.Range(1, ws.LastRowUsed().RowNumber()).Select(r => ws.Cell(r, col).GetFormattedString()).ToArray();
            }
        }

        [Fact]
        public void ExportsWriteTheGridRowsAndTheCrossTab()
        {
            // Window sales total with thousands separators and two places, e.g. 12345.6 gives
            // "12,345.60", the footer text expected in the Excel export.
            string total = Db("select to_char(sum(SaleAmount), 'FM9,999,990.00') from BRT_PosSheet s where " + Month)[0];
            string[] stores = Db("select distinct p.PosName from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID where " + Month + " order by 1");
            // GetTempFileName creates an empty file; adding an extension gives a fresh path with
            // the type the save dialog writes.
            string xls = Path.GetTempFileName() + ".xls", csv = Path.GetTempFileName() + ".csv", cross = Path.GetTempFileName() + ".xls";
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    DataTable t = Search(f, "100025001");
                    ContextMenuStrip cms = Reflect.Get<ContextMenuStrip>(f, "cms");
                    // The Excel export must report 导出成功！ once. In its sheet, column 3 holds the
                    // store names below the header. The footer row directly under the n data rows
                    // has column 3 empty and the sum in column 7, so for n = 4, rows 2–5 are names
                    // and row 6 holds the total.
                    Assert.Equal(new[] { "导出成功！" }, WithDialogs(() => cms.Items.Cast<ToolStripItem>().First(i => i.Text == "导出Excel").PerformClick(), SaveAs(xls)));
                    WithDialogs(() => cms.Items.Cast<ToolStripItem>().First(i => i.Text == "导出Csv").PerformClick(), SaveAs(csv));
                    // the rows in the grid's order, then the footer with the sums
                    Assert.Equal(t.Rows.Cast<DataRow>().Select(r => r["PosName"].ToString()).Concat(new[] { "" }).Concat(new[] { total }), Sheet(xls, 3).Skip(1).Concat(Sheet(xls, 7).Skip(t.Rows.Count + 1)));
                    // The csv is GB2312, with a header and one line per grid row.
                    string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("GB2312"));
                    Assert.Equal(t.Rows.Count + 1, lines.Length);
                    Assert.Contains(t.Rows[0]["PosName"].ToString(), lines[1]);
                    // The cross tab exports through btnExport: column 1 holds the row field
                    // caption PosName followed by each store in name order.
                    Reflect.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtcResult").SelectedTabPageIndex = 1;
                    App.Click(f, "btnSearch");
                    WithDialogs(() => App.Click(f, "btnExport"), SaveAs(cross));
                    Assert.Equal(new[] { "PosName" }.Concat(stores), Sheet(cross, 1));
                }
            });
            // Temporary export files are removed once the UI has closed.
            foreach (string p in new[] { xls, csv, cross }) File.Delete(p);
        }

        [Fact]
        public void PicturePanelShowsTheFocusedRowsGoodsGroupPicture()
        {
            var settings = System.Configuration.ConfigurationManager.AppSettings;
            // AppSettings is read-only; clearing the private IsReadOnly flag lets the test point
            // ImgServer at a local picture server, with the port from MIVETRO_HTTPPORT, else
            // 18086.
            typeof(System.Collections.Specialized.NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings["ImgServer"] = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("MIVETRO_HTTPPORT") ?? "18086");
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Open(f, "100025003");
                    App.Click(f, "btnSearch");
                    DataTable t = Result(f);
                    // The Msg toolbar item toggles the picture panel: the first click shows it and
                    // the second hides it.
                    Toolbar(app, "Msg");
                    Reflect.Get<BindingSource>(f, "bsResult").Position = 2;
                    // Goods group of the focused row's goods name; the panel must hold this id.
                    string group = Pg.Scalar("select GoodsGroupID from View_GoodsCode where GoodsName = @p0 limit 1", t.Rows[2]["GoodsName"].ToString());
                    Assert.Equal(group, Reflect.Get<string>(f, "strGoodsGroupId"));
                    // the picture service's picture of that group (the stand-in draws one where it holds none)
                    Assert.Equal(new System.Drawing.Size(400, 200), ImageUtil.Util.CurrentImage.Size);
                    Toolbar(app, "Msg");
                    // Hiding the panel clears the current image.
                    Assert.Null(ImageUtil.Util.CurrentImage);
                }
            });
        }

        [Fact]
        public void DoubleClickMarksARowGreyAndASecondOneUnmarksIt()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    F001 f = Centre(app);
                    Search(f, "100025001");
                    GridControl gc = Reflect.Get<GridControl>(f, "gcResult");
                    // The grid control's inner DataGridView, reached through its private Grid
                    // field.
                    DataGridView grid = Reflect.Get<DataGridView>(gc, "Grid");
                    Func<int, System.Drawing.Color> back = handle =>
                    {
                        // Maps a view row handle to its grid row via HandleAt, runs the
                        // cell-formatting handler on cell 0 and returns the back colour it set.
                        int row = Enumerable.Range(0, grid.RowCount).First(i => (int)Reflect.Call(View(f), "HandleAt", i) == handle);
                        var e = new DataGridViewCellFormattingEventArgs(0, row, "", typeof(string), new DataGridViewCellStyle());
                        Reflect.Call(grid, "OnCellFormatting", e);
                        return e.CellStyle.BackColor;
                    };
                    // Double-clicking while row 1 is focused marks it; the focus then moves to row
                    // 0 before colours are read.
                    View(f).FocusedRowHandle = 1;
                    Reflect.Raise(grid, "OnDoubleClick");
                    View(f).FocusedRowHandle = 0;
                    Assert.Equal(System.Drawing.Color.Gray, back(1));
                    // Row 2 was never double-clicked and stays unmarked.
                    Assert.NotEqual(System.Drawing.Color.Gray, back(2));
                    View(f).FocusedRowHandle = 1;
                    // A second double-click on row 1 removes its mark.
                    Reflect.Raise(grid, "OnDoubleClick");
                    View(f).FocusedRowHandle = 0;
                    Assert.NotEqual(System.Drawing.Color.Gray, back(1));
                }
            });
        }
    }
}
