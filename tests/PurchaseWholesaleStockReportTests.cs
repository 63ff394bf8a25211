/*
 * Drives purchase, wholesale and stock reports through the report centre screen and checks their
 * row counts and footer totals against fixed numbers. Report creates an App for the given user
 * inside Ui.Run, opens the report by code, and passes the module control and a search delegate to
 * the test body. Each call of search clicks the centre's search button and then finds the grid
 * again. After every filter change the test must call search again to see new results. Filters are
 * set with Type, March and Pick. One test changes a seed sheet's AccDate for a while and sets it
 * back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using P001.M010;
using Xunit;

namespace MIVETRO.Tests
{
    /// <summary>Purchase, wholesale and stock reports run from the report centre; expected numbers are psql sums over the seed sheets.</summary>
    public class PurchaseWholesaleStockReportTests
    {
        /// <summary>Opens the report from the menu's report centre as that user; search() clicks 查询 and returns the grid.</summary>
        static void Report(string user, string code, Action<ModuleControl, Func<GridView>> steps)
        {
            // The App is disposed when the using block ends, so steps must do all of its work
            // inside the callback, including every search.
            Ui.Run(() =>
            {
                using (App app = new App(user))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl c = App.OpenReport(centre, code);
                    // The search button belongs to the centre, not to the report control. The grid
                    // is the first GridControl found depth-first under the report, and its
                    // MainView is cast to GridView, so a different view type would throw
                    // InvalidCastException.
                    steps(c, () => { App.Click(centre, "btnSearch"); return (GridView)All(c).OfType<GridControl>().First().MainView; });
                }
            });
        }

        /// <summary>
        /// Walks the tree in pre-order and leaves out c itself: for children A (holding A1) and B,
        /// it yields A, A1, B.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Types text into a date or text box.</summary>
        static void Type(ModuleControl c, string box, string text) => Reflect.Get<Control>(c, box).Text = text;

        /// <summary>
        /// Fits only reports whose date boxes are named deStartTime and deEndTime. StockAtADate
        /// types into de_EndDate directly.
        /// </summary>
        static void March(ModuleControl c) { Type(c, "deStartTime", "2026-03-01"); Type(c, "deEndTime", "2026-03-31"); }

        /// <summary>Types a code into a popup and presses Enter: the one matching row is picked.</summary>
        static void Pick(ModuleControl c, string popup, string text)
        {
            PopupContainerEditBase p = Reflect.Get<PopupContainerEditBase>(c, popup);
            p.Text = text;
            // Enter is delivered by calling OnKeyDown through Reflect.Call, not as a real
            // keystroke.
            Reflect.Call(p, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // If the code matched nothing, ValueList stays empty and the test fails here rather
            // than running an unfiltered search.
            Assert.NotEqual(0, p.ValueList.Count);
        }

        /// <summary>Row count and footer totals (field, value pairs).</summary>
        static void Check(GridView gv, int rows, params object[] sums)
        {
            // The sums arrive as field/value pairs, so an odd count makes sums[i + 1] throw
            // IndexOutOfRangeException. Both sides go through Convert.ToDecimal, so ints and
            // doubles such as 3435.6 compare as decimals. A field with no matching column gives a
            // null from Columns and throws.
            Assert.Equal(rows, gv.RowCount);
            for (int i = 0; i < sums.Length; i += 2)
                Assert.Equal(Convert.ToDecimal(sums[i + 1]), Convert.ToDecimal(gv.Columns[(string)sums[i]].SummaryItem.SummaryValue));
        }

        /// <summary>
        /// Adds the cell values row by row, for reports whose footers are not checked. A DBNull
        /// cell would make Convert.ToDecimal throw.
        /// </summary>
        static decimal Total(GridView gv, string field) => Enumerable.Range(0, gv.RowCount).Sum(i => Convert.ToDecimal(gv.GetDataRow(i)[field]));

        [Fact]
        public void F010_010_001_PurchaseReceiptsBySupplier() => Report("admin", "F010_010_001", (c, search) =>
        {
            March(c);
            // The whole month gives 18 rows. Net quantity is 187 received − 3 returned = 184, and
            // the net price drops from 18480 to 18170.
            Check(search(), 18, "ReceiveQuantity", 187, "ReceiveDiscPrice", 18480, "ReceiveRetailPrice", 47513, "ReturnQuantity", 3, "SumQuantity", 184, "SumDiscPrice", 18170);
            Type(c, "deEndTime", "2026-03-06");     // CGRK2603001/002 (03-05, 03-06): 72 + 55; CGRK2603003 (03-07) is after the range
            // The sheet is moved to exactly midnight of 03-07. An end date of 03-06 must still
            // leave it out.
            string posted = "update BBT_BuyReceiveSheet set AccDate = @p0 where SheetCode = 'CGRK2603003'";
            Pg.Execute(posted, new DateTime(2026, 3, 7));     // even when posted at midnight
            // 12 rows and 72 + 55 = 127 received. The finally sets the sheet to 03-07 18:00 even
            // if this check fails.
            try { Check(search(), 12, "ReceiveQuantity", 127, "ReturnQuantity", 0); }
            finally { Pg.Execute(posted, new DateTime(2026, 3, 7, 18, 0, 0)); }
            // The end date goes back to the 31st so that only the supplier filter narrows the
            // list: G001 gives 8 rows and 72 received.
            Type(c, "deEndTime", "2026-03-31");
            Pick(c, "pcbe_RelCode", "G001");
            Check(search(), 8, "ReceiveQuantity", 72);
        });

        [Fact]
        public void F010_010_002_PurchaseContractFlow() => Report("admin", "F010_010_002", (c, search) =>
        {
            March(c);
            // NoMonthQuantity is 120 ordered − (127 received − 3 returned) = −4.
            Check(search(), 12, "MonthQuantity", 120, "MonthAmount", 14000, "ReceiveQuantity", 127, "ReturnQuantity", 3, "NoMonthQuantity", -4);
            Type(c, "txt_GoodsCode", "A26001");
            Check(search(), 4, "MonthQuantity", 40, "ReceiveQuantity", 36);
        });

        [Fact]
        public void F010_020_001_WholesaleSales() => Report("admin", "F010_020_001", (c, search) =>
        {
            March(c);
            // 6 rows and 20 units for March.
            Check(search(), 6, "Quantity", 20, "Amount", 3435.6, "GoodsCodeDiscPrice", 5620, "BalAmount", 2180);
            Type(c, "deEndTime", "2026-03-11");     // XSFH2603001/002 (03-08, 03-09), not XSFH2603003 of 03-12
            // Ending on 03-11 leaves 4 rows and 17 units.
            Check(search(), 4, "Quantity", 17);
        });

        [Fact]
        public void F010_020_002_WholesaleSalesBySize() => Report("admin", "F010_020_002", (c, search) =>
        {
            March(c);
            // The totals are the same as WholesaleSales, but spread over 7 rows instead of 6.
            Check(search(), 7, "Quantity", 20, "Amount", 3435.6, "GoodsCodeDiscPrice", 5620, "BalAmount", 2180);
            Type(c, "txt_GoodsCode", "A26001");
            Check(search(), 2, "Quantity", 4);
        });

        [Fact]
        public void F010_020_003_SaleContractFlow() => Report("admin", "F010_020_003", (c, search) =>
        {
            March(c);
            // NoMonthQuantity is 16 contracted − 12 shipped = 4.
            Check(search(), 3, "MonthQuantity", 16, "MonthAmount", 3444, "Quantity", 12, "DiscPrice", 1640.4, "NoMonthQuantity", 4);
            Type(c, "txt_GoodsCode", "B26002");
            Check(search(), 1, "MonthQuantity", 6, "Quantity", 4);
        });

        [Fact]
        public void F010_030_001_StockNow() => Report("admin", "F010_030_001", (c, search) =>
        {
            // There are no dates to set. The full stock is 31 rows and 148 units.
            Check(search(), 31, "BalQuantity", 148, "Amount", 37312, "BalAmount", 14500);
            Pick(c, "pcbe_StoCode", "S003");
            Check(search(), 8, "BalQuantity", 14, "Amount", 4186);
        });

        [Fact]
        public void F010_030_002_StockAtADate() => Report("admin", "F010_030_002", (c, search) =>
        {
            Type(c, "de_EndDate", "2026-03-31");
            // As of 03-31 the figures match the current stock of StockNow.
            Check(search(), 31, "BalQuantity", 148, "Amount", 37312);
            Type(c, "de_EndDate", "2026-03-07");
            // As of 03-07 the figures are 187 units and 47513, the same as the March receipts in
            // F010_010_001.
            Check(search(), 18, "BalQuantity", 187, "Amount", 47513);
            // 高级查询 as of the same day gives the same stock
            Form centre = c.FindForm();
            App.Click(centre, "btnAdvancedSearch");
            // The advanced query dialog is read from the centre's field named form.
            Form dialog = Reflect.Get<Form>(centre, "form");
            Reflect.Get<Control>(dialog, "deEndTime").Text = "2026-03-07";
            Reflect.Raise(Reflect.Get<Control>(dialog, "btn_OK"), "OnClick");
            // The dialog's OK button runs the query, so the grid is read directly instead of
            // through search, which would click the search button again.
            Check((GridView)All(c).OfType<GridControl>().First().MainView, 18, "BalQuantity", 187, "Amount", 47513);
        });

        [Fact]
        public void F010_030_003_AvailableStock() => Report("admin", "F010_030_003", (c, search) =>
        {
            // 31 rows and 148 on hand, with DoQuantity totalling 137.
            Check(search(), 31, "BalQuantity", 148, "DoQuantity", 137, "BalPrice", 14500);
            // The popup name pceb_Fabirc is used exactly as the control is named.
            Pick(c, "pceb_Fabirc", "NZB");
            Check(search(), 6, "BalQuantity", 28, "Amount", 11172);
        });

        [Fact]
        public void F010_030_004_StockInTransit() => Report("admin", "F010_030_004", (c, search) =>
        {
            // ZTQuantity totals 0 across all 31 rows.
            Check(search(), 31, "BalQuantity", 148, "Amount", 37312, "ZTQuantity", 0);
            Type(c, "txt_GoodsCode", "B26002");
            Check(search(), 9, "BalQuantity", 51, "Amount", 8109);
        });

        [Fact]
        public void F010_030_005_StockByOrganisation() => Report("admin", "F010_030_005", (c, search) =>
        {
            // This report's footers are not checked. Its totals come from Total over the rows: 35
            // rows and 168 units, more than the 31 rows and 148 units of the other stock reports.
            GridView gv = search();
            Assert.Equal(35, gv.RowCount);
            Assert.Equal(168m, Total(gv, "BalQuantity"));
            Pick(c, "pceb_Org", "ORG02");
            gv = search();
            Assert.Equal(4, gv.RowCount);
            // ORG02 narrows the list to 4 rows, whose Amount cells add up to 3180.
            Assert.Equal(3180m, Total(gv, "Amount"));
        });

        [Fact]
        public void F010_030_006_StockWithTransit() => Report("admin", "F010_030_006", (c, search) =>
        {
            Check(search(), 31, "BalQuantity", 148, "Amount", 37312, "BalAmount", 14500);
            Pick(c, "pcbe_StoCode", "S001");
            Check(search(), 18, "BalQuantity", 124, "Amount", 31176);
        });

        [Fact]
        public void F010_030_007_StockAndSales() => Report("admin", "F010_030_007", (c, search) =>
        {
            March(c);
            GridView gv = search();
            // The stock footers equal StockNow's. SumSaleQuantity is added row by row: 8 for
            // March.
            Check(gv, 31, "BalQuantity", 148, "Amount", 37312);
            Assert.Equal(8m, Total(gv, "SumSaleQuantity"));
            Pick(c, "pceb_Season", "26C");
            gv = search();
            // Season 26C leaves 13 rows, 71 on hand and 1 sold.
            Check(gv, 13, "BalQuantity", 71);
            Assert.Equal(1m, Total(gv, "SumSaleQuantity"));
        });

        [Fact]
        public void CostColumnsAndWarehousesFollowTheUsersRights()
        {
            // Each Report call opens its own App, so the two users run one after the other, each
            // in a fresh session.
            Report("admin", "F010_030_001", (c, search) => Assert.NotNull(search().Columns["BalAmount"]));
            Report("user01", "F010_030_001", (c, search) =>
            {
                GridView gv = search();
                Assert.Null(gv.Columns["BalPrice"]);
                Assert.Null(gv.Columns["BalAmount"]);
                // Without the price columns, user01 sees 26 rows and 138 units, against admin's 31
                // rows and 148 units.
                Check(gv, 26, "BalQuantity", 138);
            });
        }

        [Fact]
        public void AnEmptyResultShowsAnEmptyGrid() => Report("admin", "F010_010_001", (c, search) =>
        {
            Type(c, "deStartTime", "2025-01-01");
            Type(c, "deEndTime", "2025-01-31");
            GridView gv = search();
            // An empty result still binds a DataTable, just with no rows.
            Assert.Equal(0, ((DataTable)gv.GridControl.DataSource).Rows.Count);
            // Convert.ToDecimal turns a null SummaryValue into 0, so this passes whether the
            // footer shows 0 or nothing.
            Check(gv, 0, "ReceiveQuantity", 0);
        });
    }
}
