/*
 * Tests the sales, POS, stock-flow, goods-archive and shop reports the way a user runs them. Each
 * test calls Search with a report code, an optional date range and a lambda that fills the
 * report's filters. Search runs everything on the shared UI thread, signs in, opens the report
 * from the centre, clicks the centre's search button and passes the report's first grid view to
 * the test's check. The check has to finish inside that callback, because the App is disposed as
 * soon as it returns. Footer reads a column's grid summary, and Total adds up the shown rows where
 * a column has no summary.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using P001.M010;
using Xunit;

namespace MIVETRO.Tests
{
    /// <summary>Sales flow, POS, JXC, goods archive and shop reports, opened from the report centre and searched as a user does.
    /// Expected numbers were computed with psql from the seed tables (BRT_PosSheet*, BRT_PosDayEnd, FOT_PosGatherInfo, BP_JXC, FGT_GoodsCode).</summary>
    public class SalesPosAndStockFlowReportTests
    {
        /// <summary>
        /// Date bounds shared by several tests; a test whose range differs builds its own dates
        /// inline.
        /// </summary>
        static readonly DateTime Mar1 = new DateTime(2026, 3, 1), Mar15 = new DateTime(2026, 3, 15), Mar31 = new DateTime(2026, 3, 31);

        /// <summary>Opens the report from the menu's report centre, sets the dates and filters, clicks 查询 and hands over the grid.</summary>
        static void Search(string user, string code, DateTime? from, DateTime? to, Action<ModuleControl> filters, Action<GridView> check)
        {
            // The whole sequence runs as one step on the Ui thread, so the check sees the grid
            // before the App is disposed.
            Ui.Run(() =>
            {
                using (App app = new App(user))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, code);
                    // A null date leaves the report's own default in place, which the
                    // goods-archive and same-style tests rely on.
                    if (from != null) Reflect.Get<DateEdit>(report, "deStartTime").EditValue = from;
                    if (to != null) Reflect.Get<DateEdit>(report, "deEndTime").EditValue = to;
                    filters?.Invoke(report);
                    // The search button belongs to the report centre, not to the report control,
                    // so the click goes to centre.
                    App.Click(centre, "btnSearch");
                    // Grid returns null when the report has no GridControl, and reading MainView
                    // then throws instead of failing an assertion.
                    check((GridView)Grid(report).MainView);
                }
            });
        }

        /// <summary>
        /// Depth-first search of the control tree that returns the first GridControl found,
        /// checking each child before descending into it.
        /// </summary>
        static GridControl Grid(Control c)
        {
            foreach (Control x in c.Controls) { GridControl g = x as GridControl ?? Grid(x); if (g != null) return g; }
            return null;
        }

        /// <summary>Types the text into a popup filter and presses Enter, which picks the one row the list then shows.</summary>
        static void Pick(ModuleControl report, string editor, string text)
        {
            // The Enter key goes to the editor's protected OnKeyDown through reflection, so the
            // lookup runs just as it does for a keystroke.
            PopupContainerEditBase p = Reflect.Get<PopupContainerEditBase>(report, editor);
            p.Text = text;
            Reflect.Call(p, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // An empty ValueList means the typed code matched nothing, so the test stops here
            // rather than searching without the filter.
            Assert.NotEmpty(p.ValueList);
        }

        static void Type(ModuleControl report, string editor, string text)
        {
            Reflect.Get<TextEdit>(report, editor).Text = text;
        }

        /// <summary>The footer total of a column.</summary>
        static decimal Footer(GridView gv, string field)
        {
            // SummaryValue is only filled once the grid has computed its footer, so this is read
            // after the search.
            return Convert.ToDecimal(gv.Columns[field].SummaryItem.SummaryValue);
        }

        /// <summary>The total of a column over the rows shown (for columns without a footer).</summary>
        static decimal Total(GridView gv, string field)
        {
            // Convert.ToDecimal turns a null cell into 0, so empty cells add nothing to the sum.
            return Enumerable.Range(0, gv.RowCount).Sum(i => Convert.ToDecimal(gv.GetRowCellValue(i, field)));
        }

        [Fact]
        public void SalesFlowOfOneStoreInTheUsersLocation()
        {
            // P001's last sales are on 03-15, the range's last day; 毛利率 of LS2603130002: (299 - 120) / 299
            Search("admin", "F010_040_001", Mar1, Mar15, r => Pick(r, "pceb_Pos", "P001"), gv =>
            {
                // The row holding the sheet is located by its SheetCode rather than by position,
                // so the test does not depend on row order. First throws if the sheet is missing.
                Assert.Equal(6, gv.RowCount);
                // 179 / 299 = 0.59866…, which the column displays rounded to two decimals as
                // "59.87 %".
                Assert.Equal("59.87 %", gv.GetRowCellDisplayText(Enumerable.Range(0, 6).First(i => "LS2603130002".Equals(gv.GetRowCellValue(i, "SheetCode"))), "MLrate"));
                Assert.Equal(5m, Footer(gv, "Quantity"));
                Assert.Equal(1195m, Footer(gv, "Amount"));
                // SaleAmount is checked separately from Amount because the two footers differ
                // (1075.5 against 1195).
                Assert.Equal(1075.5m, Footer(gv, "SaleAmount"));
            });
        }

        [Fact]
        public void SalesSummaryOfOneLocationByStoreAndDay()
        {
            Search("admin", "F010_040_002", new DateTime(2026, 3, 13), new DateTime(2026, 3, 14), r => Pick(r, "pcbe_LocName", "L001"), gv =>
            {
                Assert.Equal(2, gv.RowCount);
                Assert.Equal(3m, Footer(gv, "SheetNumber"));
                Assert.Equal(6m, Footer(gv, "quantity"));
                Assert.Equal(1314.2m, Footer(gv, "SheetAmount"));
                // 297 / 477 = 0.62264…, which displays as "62.26 %". Row index 1 depends on the
                // grid's default order.
                Assert.Equal("62.26 %", gv.GetRowCellDisplayText(1, "MLRate"));    // P002 on 03-14: 3 × (159 - 60) / (3 × 159)
            });
        }

        [Fact]
        public void SalesFlowOfAnOrganisationForOneStyle()
        {
            // The organisation filter and the style code are combined, so both must narrow the
            // result to the same two rows.
            Search("admin", "F010_040_003", Mar1, Mar31, r => { Pick(r, "pceb_Org", "ORG01"); Type(r, "txt_GoodsCode", "B26002"); }, gv =>
            {
                Assert.Equal(2, gv.RowCount);
                Assert.Equal(3m, Footer(gv, "Quantity"));
                Assert.Equal(477m, Footer(gv, "SaleAmount"));
            });
        }

        [Fact]
        public void PaymentsOfOneStoreByShiftAndMethod()
        {
            // Both dates are the same day, so the range covers exactly one day. The location is
            // picked before the store.
            Search("admin", "F010_040_004", new DateTime(2026, 3, 13), new DateTime(2026, 3, 13), r => { Pick(r, "pcbe_LocName", "L001"); Pick(r, "pcbe_PosCode", "P001"); }, gv =>
            {
                Assert.Equal(3, gv.RowCount);
                Assert.Equal(837.2m, Footer(gv, "Amount"));
            });
        }

        [Fact]
        public void NegativeStockLeftByAStoreSale()
        {
            // Only the date range is set. The report must find the single negative-stock line on
            // its own, with the quantity held as -1.
            Search("admin", "F010_040_005", Mar1, Mar15, null, gv =>
            {
                Assert.Equal(1, gv.RowCount);
                Assert.Equal("LS2603150002", gv.GetRowCellValue(0, "SheetCode"));
                Assert.Equal("A2600101XL", gv.GetRowCellValue(0, "GCodeCode"));
                Assert.Equal(-1m, Convert.ToDecimal(gv.GetRowCellValue(0, "Quantity")));
            });
        }

        [Fact]
        public void InformationGatheredByOneStore()
        {
            Search("admin", "F010_040_006", Mar1, Mar31, r => { Pick(r, "pcbe_LocName", "L001"); Pick(r, "pcbe_PosCode", "P001"); }, gv =>
            {
                Assert.Equal(3, gv.RowCount);
                Assert.All(Enumerable.Range(0, 3), i => Assert.Equal("P001", gv.GetRowCellValue(i, "PosCode")));
            });
        }

        [Fact]
        public void DayEndsOfTwoDays()
        {
            Search("admin", "F010_040_007", new DateTime(2026, 3, 14), new DateTime(2026, 3, 15), null, gv =>
            {
                Assert.Equal(4, gv.RowCount);
                // true.Equals is false for null or DBNull, so day-ends without a flag count as not
                // automatic. Exactly one of the four must be automatic.
                Assert.Equal(1, Enumerable.Range(0, 4).Count(i => true.Equals(gv.GetRowCellValue(i, "IsAuto"))));
            });
        }

        [Fact]
        public void StockFlowOfOneStyleByWarehouseWithOpeningStock()
        {
            Search("admin", "F010_050_001", new DateTime(2026, 3, 10), Mar31, r => Type(r, "txt_GoodsCode", "A26001"), gv =>
            {
                Assert.Equal(3, gv.RowCount);
                // The range starts after some earlier movements, so BeginQuantity carries stock in
                // from before the range.
                Assert.Equal(31m, Footer(gv, "BeginQuantity"));
                Assert.Equal(3m, Footer(gv, "SaleQuantity"));
                Assert.Equal(26m, Footer(gv, "EndQuantity"));
                Assert.Equal(5174m, Footer(gv, "EndRetailAmount"));
            });
        }

        [Fact]
        public void StockFlowOfOneWarehouseBySize()
        {
            Search("admin", "F010_050_002", Mar1, Mar31, r => Pick(r, "pcbe_StoCode", "S003"), gv =>
            {
                Assert.Equal(8, gv.RowCount);
                Assert.Equal(20m, Footer(gv, "InQuantity"));
                Assert.Equal(5m, Footer(gv, "SaleQuantity"));
                Assert.Equal(14m, Footer(gv, "EndQuantity"));
            });
        }

        [Fact]
        public void GoodsArchiveOfOneStyle()
        {
            // No dates are set. Eight rows with eight distinct GCodeCode values show that each
            // code of the style appears once.
            Search("admin", "F010_060_001", null, null, r => Type(r, "txt_GoodsCode", "B26001"), gv =>
            {
                Assert.Equal(8, gv.RowCount);
                Assert.Equal(8, Enumerable.Range(0, 8).Select(i => gv.GetRowCellValue(i, "GCodeCode")).Distinct().Count());
            });
        }

        [Fact]
        public void SameStyleReportOpensWithItsGridAndNoSearch()
        {
            Search("admin", "F010_070_001", null, null, null, gv =>
            {
                // No dates or filters are set, yet the search must leave a grid with visible
                // columns and no rows.
                Assert.NotEmpty(gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible));
                Assert.Equal(0, gv.RowCount);
            });
        }

        [Fact]
        public void ShopSalesOfOneLocation()
        {
            Search("admin", "F070_010_001", Mar1, Mar15, r => Pick(r, "pceb_Loc", "L001"), gv =>
            {
                Assert.Equal(2, gv.RowCount);
                Assert.Equal(8m, Footer(gv, "Quantity"));
                // DiscAmount and PayAmount footers are equal for this location's sales.
                Assert.Equal(1552.5m, Footer(gv, "DiscAmount"));
                Assert.Equal(1552.5m, Footer(gv, "PayAmount"));
            });
        }

        [Fact]
        public void FinanceStockFlowOfOneWarehouse()
        {
            // up to 03-15, the day of S003's last sales: before the count of 03-18 (-1 A26001 at 199/80, +1 B26001 at 399/150)
            Search("admin", "F070_010_002", Mar1, Mar15, r => { Pick(r, "pceb_Loc", "L001"); Pick(r, "pceb_Sto", "S003"); }, gv =>
            {
                // This report has no footer summaries, so Total adds the cells instead.
                Assert.Equal(1, gv.RowCount);
                Assert.Equal(0m, Total(gv, "BeginQuantity"));
                Assert.Equal(19m, Total(gv, "MoveReceiveQuantity"));
                Assert.Equal(6m, Total(gv, "BRT_PosSheetQuantity"));
                Assert.Equal(1m, Total(gv, "BRT_PosSheetReturnQuantity"));
                // 0 opening + 19 received − 6 sold + 1 returned = 14.
                Assert.Equal(14m, Total(gv, "EndQuantity"));
                Assert.Equal(3986m, Total(gv, "EndAmount"));
                Assert.Equal(1570m, Total(gv, "EndBalAmount"));
            });
        }

        [Fact]
        public void FinanceCostColumnsShowOnlyWithTheCostPermission()
        {
            // user01 is granted the report itself for this test (not its cost permission 100010050); admin, a system user, holds both
            Grant("100010122", true);
            try
            {
                // The same search runs once per user, and each user is paired with the number of
                // *BalAmount columns it should see.
                foreach (var (user, costColumns) in new[] { ("admin", 13), ("user01", 0) })
                    Search(user, "F070_010_002", Mar1, Mar31, r => { Pick(r, "pceb_Loc", "L001"); Pick(r, "pceb_Sto", "S003"); }, gv =>
                    {
                        Assert.Equal(1, gv.RowCount);
                        // Only visible columns whose FieldName ends in BalAmount are counted: 13
                        // for admin and none without the cost permission.
                        Assert.Equal(costColumns, gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Count(c => c.FieldName.EndsWith("BalAmount") && c.Visible));
                    });
            }
            finally { Grant("100010122", false); }
        }

        /// <summary>Gives user01 (UserID 2) a function right, or takes it back, through the app server.</summary>
        static void Grant(string funcID, bool on)
        {
            // "on conflict do nothing" makes the grant repeatable after an earlier run that did
            // not clean up. UserID 2 is fixed in the statement.
            Pg.Execute(on ? "insert into FOR_UserFunction (UserID, FuncID) values (2, @p0) on conflict do nothing" : "delete from FOR_UserFunction where UserID = 2 and FuncID = @p0", funcID);
        }

        [Fact]
        public void SalesFlowOfAnOrganisationPrintsThroughDevReport()
        {
            // The report is captured inside the filter lambda because the check callback only
            // receives the grid view, and the print menu item lives on the report.
            ModuleControl report = null;
            Search("admin", "F010_040_003", Mar1, Mar31, r => { report = r; Pick(r, "pceb_Org", "ORG02"); }, gv =>
            {
                Assert.Equal(1, gv.RowCount);
                // the print dialog is modal: a timer chooses 预览 in it
                using (Timer timer = new Timer { Interval = 100 })
                {
                    // The tick runs on the UI thread while PerformClick waits in the modal
                    // dialog's message loop. It polls every 100 ms until the box exists, then
                    // stops before clicking so the click happens only once.
                    timer.Tick += (s, e) =>
                    {
                        DevReport.MessageBoxForm box = Application.OpenForms.OfType<DevReport.MessageBoxForm>().FirstOrDefault();
                        if (box == null) return;
                        timer.Stop();
                        Reflect.Raise(box.Controls.Find("btnPreview", true)[0], "OnClick");
                    };
                    timer.Start();
                    // The click returns only after the modal box has closed, so the assertions
                    // that follow see the preview that the timer's choice opened.
                    Reflect.Get<ToolStripMenuItem>(report, "打印报表ToolStripMenuItem").PerformClick();
                }
                Assert.Empty(Application.OpenForms.OfType<DevReport.MessageBoxForm>());
                // The preview is found by its title. Single fails if an earlier preview with the
                // same title was left open.
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "打印预览 - R100.R10030");
                // The preview document's data set holds what was sent to print. Its TerminalReport
                // table must match the grid's single row.
                System.Data.DataTable printed = ((DevReport.DevPrint.TablePrintDocument)((DevReport.DevPrint.PrintPreview)preview).Document).Data.Tables["TerminalReport"];
                Assert.Equal(1, printed.Rows.Count);
                Assert.Equal("P003", printed.Rows[0]["PosCode"]);
                // the columns keep a readable width: those that don't fit go on to further pages
                Assert.True(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count > 1);
                // Closing the preview keeps it from lingering into later tests that look up a
                // preview by title.
                preview.Close();
            });
        }
    }
}
