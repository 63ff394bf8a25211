/*
 * Drives each receivable, payable and sheet report through the real main window. Report builds an
 * App for a user, opens the report centre from its menu and double-clicks the report's tree node.
 * It then lets a setter fill the filter controls, clicks the search button, finds the report's
 * GridView and hands it to a checker. Dates, Choose and Type are setter pieces that write filter
 * editors reached by field name, and Dates can chain a further setter. Foot reads a column's
 * footer summary while Sum adds the rows themselves, so a test can check that both agree. Tests
 * that need extra rows insert them with Pg.Execute and delete them in finally, so the seed stays
 * as the other tests expect.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using Xunit;

namespace MIVETRO.Tests
{
    /// <summary>Receivable/payable and sheet reports, opened from the menu's report centre, filtered as a user would,
    /// queried with 查询. Expected numbers come from the seed tables (BVT_/BPT_ ledgers, credit limits, sheets), computed with psql.</summary>
    public class ReceivablePayableAndSheetReportTests
    {
        /// <summary>
        /// The whole-month range most sheet reports are filtered by; the receivable and payable
        /// tests pick narrower ranges of their own.
        /// </summary>
        static readonly DateTime Mar1 = new DateTime(2026, 3, 1), Mar31 = new DateTime(2026, 3, 31);

        /// <summary>Opens the report, lets set fill its filters, clicks 查询 and hands its grid to check.</summary>
        static void Report(string code, Action<Control> set, Action<GridView> check, string user = "admin")
        {
            Ui.Run(() =>
            {
                // The using block disposes the App even when set or check throws, closing the
                // report centre and main window before the next report opens.
                using (App app = new App(user))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    // OpenReport focuses the tree node with that code and raises its double-click;
                    // the control returned is the one the centre holds in hpm, so the filters set
                    // next belong to that report.
                    ModuleControl report = App.OpenReport(centre, code);
                    set(report);
                    // The search button sits on the centre, not on the report control; Click also
                    // pumps pending messages so the grid is filled before Grid looks for it.
                    App.Click(centre, "btnSearch");
                    check(Grid(report));
                }
            });
        }

        /// <summary>
        /// Depth-first search for the first GridControl: c itself if it is one, otherwise the first
        /// child subtree in Controls order that yields a grid; null when no control in the tree is
        /// a GridControl.
        /// </summary>
        static GridView Grid(Control c)
        {
            // The recursion returns a GridView, so its GridControl is taken back to keep the
            // search on controls; a MainView that is not a GridView makes the cast below throw
            // InvalidCastException.
            GridControl g = c as GridControl ?? c.Controls.Cast<Control>().Select(k => Grid(k)?.GridControl).FirstOrDefault(k => k != null);
            return (GridView)g?.MainView;
        }

        /// <summary>
        /// Builds a setter that writes both ends of the range into deStartTime and deEndTime of
        /// whatever control it gets, a report or the advanced-query dialog, then runs more, so
        /// location or type filters are set after the dates.
        /// </summary>
        static Action<Control> Dates(DateTime from, DateTime to, Action<Control> more = null)
        {
            return c =>
            {
                Reflect.Get<DateEdit>(c, "deStartTime").EditValue = from;
                Reflect.Get<DateEdit>(c, "deEndTime").EditValue = to;
                more?.Invoke(c);
            };
        }

        /// <summary>Picks the item of that caption in an image combo box.</summary>
        static void Choose(Control c, string combo, string item)
        {
            ImageComboBoxEdit e = Reflect.Get<ImageComboBoxEdit>(c, combo);
            // A caption not in the list makes FindIndex return -1, and that is what SelectedIndex
            // receives.
            e.SelectedIndex = e.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => i.Description == item);
        }

        /// <summary>Types a code into a popup filter and presses Enter: the one matching row is picked.</summary>
        static void Type(Control c, string popup, string text)
        {
            P001.M010.PopupContainerEditBase p = Reflect.Get<P001.M010.PopupContainerEditBase>(c, popup);
            p.Text = text;
            // Enter goes through the editor's own OnKeyDown, the path a key press takes; the
            // assertion then requires that the lookup filled ValueList.
            Reflect.Call(p, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.NotEmpty(p.ValueList);
        }

        /// <summary>
        /// Reads the summary the grid computed for the column, not a sum made here; a missing
        /// column throws.
        /// </summary>
        static decimal Foot(GridView v, string field) { return Convert.ToDecimal(v.Columns[field].SummaryItem.SummaryValue); }

        /// <summary>
        /// Adds the field over the rows 0 to RowCount-1, so it checks the data the footer should
        /// total.
        /// </summary>
        static decimal Sum(GridView v, string field) { return Enumerable.Range(0, v.RowCount).Sum(i => Convert.ToDecimal(v.GetDataRow(i)[field])); }

        /// <summary>
        /// fieldAndSum alternates column name and expected footer, e.g. "Quantity", 38, "Amount",
        /// 9322 checks two footers; int and double values are compared as decimal, so 3109.8
        /// becomes 3109.8m, and an odd count throws IndexOutOfRangeException.
        /// </summary>
        static void CheckFooters(GridView v, int rows, params object[] fieldAndSum)
        {
            Assert.Equal(rows, v.RowCount);
            for (int i = 0; i < fieldAndSum.Length; i += 2)
                Assert.Equal(Convert.ToDecimal(fieldAndSum[i + 1]), Foot(v, (string)fieldAndSum[i]));
        }

        /// <summary>
        /// Balance is opening plus period receivable less collections: 3109.8 + 1184.4 - 500 =
        /// 3794.2, where 1184.4 is 445.2 - 119.4 + 858.6.
        /// </summary>
        [Fact]
        public void ReceivableBalanceCarriesTheOpeningBalanceBeforeTheStartDate()
        {
            // 03-10..03-20: opening = XSFH2603001+002 (3109.8); period: 445.2-119.4+858.6 and SK2603001 500.
            Report("F020_010_001", Dates(new DateTime(2026, 3, 10), new DateTime(2026, 3, 20)),
                v => CheckFooters(v, 4, "BeginAmount", 3109.8, "PeriodReceivable", 1184.4, "PeriodWithdraw", 500, "Balance", 3794.2));
        }

        [Fact]
        public void ReceivableReconciliationListsOpeningRowsAndSheetsWithRunningBalance()
        {
            // Same range as the balance report: receivables total 3109.8 opening + 1184.4 in the
            // period = 4294.2, and collections 500.
            Report("F020_010_002", Dates(new DateTime(2026, 3, 10), new DateTime(2026, 3, 20)), v =>
            {
                Assert.Equal(6, v.RowCount);
                Assert.Equal(4294.2m, Sum(v, "CurrentReceivable"));
                Assert.Equal(500m, Sum(v, "CurrentWithdraw"));
                Assert.Equal(new[] { 4294.2m, 500m }, new[] { Foot(v, "CurrentReceivable"), Foot(v, "CurrentWithdraw") });     // the footer totals them
                // Last, because the balance runs down the rows, so the final K001 row holds that
                // customer's balance at the end of the range.
                var k001 = Enumerable.Range(0, v.RowCount).Select(v.GetDataRow).Last(r => (string)r["RelCode"] == "K001");
                Assert.Equal(695.2m, (decimal)k001["Balance"]);
            });
        }

        [Fact]
        public void ReceivableCancelMatchesShipmentsWithCollections()
        {
            // XSFH2603003 (03-12, 445.2) settled by two collections of 200; 03-09..03-12 also holds XSFH2603002 (1795.2, 600 of SK2603002's 1000).
            Pg.Execute("insert into BVT_RecSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, RelID, Amount) values (91, 'SK91', '2026-03-13', '2026-03-13 10:00', 1, 1, 6, 200), (92, 'SK92', '2026-03-13', '2026-03-13 11:00', 1, 1, 6, 200);"
                + "insert into BVT_RecCancel (ID, LocID, RelID, AccDate, ShipSheetTypeID, ShipSheetID, ShipSheetCode, RecSheetID, CancelAmount) values (91, 1, 6, '2026-03-13', 35120, 3, 'XSFH2603003', 91, 200), (92, 1, 6, '2026-03-13', 35120, 3, 'XSFH2603003', 92, 200)");
            // The two collections carry IDs above 90 so finally deletes exactly them, even when an
            // assertion fails.
            try
            {
                // Shipments 445.2 + 1795.2 = 2240.4; cancelled 400 + 600 = 1000, leaving 1240.4;
                // collections 200 + 200 + 1000 = 1400, of which 400 stays open.
                Report("F020_010_003", Dates(new DateTime(2026, 3, 9), new DateTime(2026, 3, 12)), v => CheckFooters(v, 2, "ShipmentsAmount", 2240.4, "CancelAmount", 1000,
                    "NotCancelShipmentsSheetBalance", 1240.4, "CollectionAmount", 1400, "NotCancelCollectionSheetBalance", 400));
            }
            finally { Pg.Execute("delete from BVT_RecCancel where ID > 90; delete from BVT_RecSheet where SheetID > 90"); }
        }

        /// <summary>
        /// Available is credit less balance: 43000 - 3435.6 = 39564.4.
        /// </summary>
        [Fact]
        public void ReceivableAvailableIsCreditLessTheBalanceOwedAtTheEndDate()
        {
            // the shipments of 03-08 and 03-09 stay in the balance; XSFH2603004 of 03-16 is after it
            Report("F020_010_004", Dates(new DateTime(2026, 3, 10), new DateTime(2026, 3, 15)),
                v => CheckFooters(v, 4, "CreditAmount", 43000, "ReceivableCreditBalance", 3435.6, "CanShipmentsMaxAmount", 39564.4));
        }

        /// <summary>
        /// The footer ratio 15.9 is 477 / 3000 as a percentage.
        /// </summary>
        [Fact]
        public void InnInInnSaleComparesTheInnShopsSalesWithItsPlan()
        {
            // a February plan of 1000 without sales: the total ratio is 477 over 3000, not the rows' ratios added
            Pg.Execute("insert into FOT_PosSalePlan (PosID, PlanMonth, PlanAmount) values (2, @p0, 1000)", new DateTime(2026, 2, 1));
            try
            {
                // An empty setter leaves the filters as the report opens them.
                Report("F020_010_005", c => { }, v =>
                {
                    CheckFooters(v, 2, "ActualSaleIncome", 477, "PlanSaleIncome", 3000, "DiscountAmount", 0, "ActualPlanProportion", 15.9);
                    Assert.Equal("P002", v.GetDataRow(1)["PosCode"]);
                    Assert.Equal(23.85m, (decimal)v.GetDataRow(1)["ActualPlanProportion"]);
                });
            }
            finally { Pg.Execute("delete from FOT_PosSalePlan where PosID = 2 and PlanMonth = @p0", new DateTime(2026, 2, 1)); }
        }

        [Fact]
        public void PayableBalanceCarriesTheOpeningBalanceBeforeTheStartDate()
        {
            // The four columns are checked as row sums, and only Balance against its footer: 18480
            // + 1490 - 3000 = 16970.
            Report("F020_010_006", Dates(new DateTime(2026, 3, 8), new DateTime(2026, 3, 20)), v =>
            {
                Assert.Equal(4, v.RowCount);
                Assert.Equal(new[] { 18480m, 1490m, 3000m, 16970m }, new[] { "BeginAmount", "PeriodPayable", "PeriodExpend", "Balance" }.Select(f => Sum(v, f)));
                Assert.Equal(16970m, Foot(v, "Balance"));
            });
        }

        [Fact]
        public void PayableReconciliationListsOpeningRowsAndSheets()
        {
            // Payable total is the opening 18480 plus the period's 1490 = 19970, against 3000
            // paid.
            Report("F020_010_007", Dates(new DateTime(2026, 3, 8), new DateTime(2026, 3, 20)),
                v => CheckFooters(v, 6, "CurrentPayable", 19970, "CurrentPayment", 3000));
        }

        [Fact]
        public void PayableCancelMatchesReceiptsWithPayments()
        {
            // CGRK2603002 (03-06, paid 2000 by FK2603002) and CGRK2603003 (03-07), not those of 03-05 and 03-08
            Report("F020_010_008", Dates(new DateTime(2026, 3, 6), new DateTime(2026, 3, 7)), v => CheckFooters(v, 2, "ReceivingAmount", 10200, "CancelAmount", 2000,
                "NotCancelReceivingSheetBalance", 8200, "CollectionAmount", 2000, "NotCancelPaymentSheetBalance", 0));
        }

        [Fact]
        public void PayableAvailableIsCreditLessTheSupplierBalance()
        {
            // Available is credit less balance: 100000 - 10370 = 89630.
            Report("F020_010_009", c => { }, v => CheckFooters(v, 3, "CreditAmount", 100000, "PayableCreditBalance", 10370, "CanAbrufbildungMaxAmount", 89630));
        }

        [Fact]
        public void MoveSheetTakesItsConditionsFromTheAdvancedQueryDialog()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, "F030_010_001");
                    // This report takes its conditions from a dialog opened by the advanced search
                    // button, not from filter editors on the report.
                    App.Click(centre, "btnAdvancedSearch");
                    // Single also asserts that exactly one such dialog is open.
                    Form dialog = Application.OpenForms.OfType<P100.M015.F030_010_001>().Single();
                    Dates(Mar1, Mar31)(dialog);
                    Choose(dialog, "icbe_SheetType", "调拨发出单");
                    Type(dialog, "pceb_SendLocName", "L001");
                    // OK applies the dialog's conditions; the pumped messages let the grid fill
                    // before it is read.
                    Reflect.Raise(Reflect.Get<Control>(dialog, "btn_OK"), "OnClick");
                    Application.DoEvents();
                    // DBFC2603001..003 sent from L001: 14 lines.
                    CheckFooters(Grid(report), 14, "Quantity", 38, "Amount", 9322, "BalCostAmount", 3660);
                    // The dialog must be closed and disposed after OK.
                    Assert.True(dialog.IsDisposed);
                }
            });
        }

        [Fact]
        public void MoveOutputSheetListsOtherOutLinesOfTheLocation()
        {
            Report("F030_010_003", Dates(Mar1, Mar31, c => { Type(c, "pceb_Loc", "L001"); Choose(c, "icbe_SheetType", "其他出库"); }),
                v => CheckFooters(v, 3, "Quantity", 3, "Amount", 897, "DiscAmount", 897));
        }

        [Fact]
        public void MoveOutputStatTotalsOtherInAndOutPerSheet()
        {
            Report("F030_010_004", Dates(Mar1, Mar31, c => Type(c, "pceb_Loc", "L001")),
                v => CheckFooters(v, 4, "Quantity", 6, "Amount", 1594));
        }

        [Fact]
        public void BuySheetListsReceiptLinesOfTheLocation()
        {
            // Same 189 and 47911 totals as the region statistic below, reached here by location.
            Report("F030_020_001", Dates(Mar1, Mar31, c => { Type(c, "pceb_Loc", "L001"); Choose(c, "icbe_SheetType", "采购入库单"); }),
                v => CheckFooters(v, 19, "Quantity", 189, "Amount", 47911, "DiscAmount", 18640));
        }

        [Fact]
        public void BuyStatTotalsReceiptsPerSheetInTheRegion()
        {
            Report("F030_020_002", Dates(Mar1, Mar31, c => { Type(c, "pceb_Region", "HD"); Choose(c, "icbe_SheetType", "采购入库单"); }),
                v => CheckFooters(v, 4, "Quantity", 189, "Amount", 47911, "DiscPrice", 18640));
        }

        [Fact]
        public void SaleSheetListsSendLinesOfTheLocation()
        {
            Report("F030_030_001", Dates(Mar1, Mar31, c => { Type(c, "pceb_Loc", "L001"); Choose(c, "icbe_SheetType", "销售单"); }),
                v => CheckFooters(v, 6, "Quantity", 21, "Amount", 5819, "DiscAmount", 3555, "BalCostAmount", 2260));
        }

        [Fact]
        public void SaleCostColumnsNeedTheCostPermission()
        {
            // Each user gets a fresh App; the rows must not change with the user, only whether
            // both cost columns exist.
            foreach (string user in new[] { "admin", "user01" })
                Report("F030_030_001", Dates(Mar1, Mar31), v =>
                {
                    // With no location or type filter, twelve lines rather than the six of the
                    // L001 sales listing.
                    Assert.Equal(12, v.RowCount);
                    // admin is IsSys; user01 may open the report (100010139) but lacks the cost right 100010053.
                    Assert.Equal(user == "admin", v.Columns["BalCostPrice"] != null && v.Columns["BalCostAmount"] != null);
                }, user);
        }

        [Fact]
        public void SaleStatTotalsSheetsOfTheArea()
        {
            // Two separate runs with different filters must give the same single sheet.
            Report("F030_030_002", Dates(Mar1, Mar31, c => Type(c, "pceb_Area", "GZ")),
                v => CheckFooters(v, 1, "Quantity", 9, "Amount", 1431, "DiscPrice", 858.6));
            // the organisation alone narrows it too: ORG02's only sale is that one at L003
            Report("F030_030_002", Dates(Mar1, Mar31, c => Type(c, "pceb_Org", "ORG02")),
                v => CheckFooters(v, 1, "Quantity", 9, "Amount", 1431, "DiscPrice", 858.6));
        }

        [Fact]
        public void InventorySheetListsCountedLinesOfTheLocation()
        {
            // Counted and new quantities match, so DiffQuantity is 0 while the amount differences
            // are not.
            Report("F030_040_001", Dates(Mar1, Mar31, c => Type(c, "pceb_Loc", "L001")),
                v => CheckFooters(v, 3, "LockQuantity", 6, "NewQuantity", 6, "DiffQuantity", 0, "NewAmount", 1594, "DiffAmount", 200, "DiffBalAmount", 70));
        }
    }
}
