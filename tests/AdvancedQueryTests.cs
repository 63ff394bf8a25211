/*
 * Drives the report centre's 高级查询 flow from end to end. A test opens a report, opens its condition
 * dialog, picks values through popup editors or text boxes, and then confirms or cancels. It then
 * checks both where the condition was left and which rows the report grid shows afterwards.
 * Conditions are read from static members (P100.M015.F001's Storage and Locale, and
 * P100.M010.F001.HtArr), so they stay readable after the dialog is disposed. Expected sums and row
 * counts come from the seeded data noted beside each assertion.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using MIVETRO.PublicModule;
using P001.M010;
using Xunit;

namespace MIVETRO.Tests
{
    /// <summary>高级查询 of the report centre: the P100.M015 dialogs hand their conditions back and the report runs with them.</summary>
    public class AdvancedQueryTests
    {
        /// <summary>Opens the report from the centre's tree and its dialog through the 高级查询 button.</summary>
        static P100.M015.F001 Dialog(P100.M010.F001 centre, string code, out ModuleControl report)
        {
            report = App.OpenReport(centre, code);
            // Whether 高级查询 is visible follows the opened report; the first test relies on it being
            // hidden for a report that has no dialog.
            Assert.True(Reflect.Get<Control>(centre, "btnAdvancedSearch").Visible);
            App.Click(centre, "btnAdvancedSearch");
            // The centre keeps the dialog it creates in its non-public field form, which is how
            // the test reaches the instance the click opened.
            P100.M015.F001 dialog = Reflect.Get<P100.M015.F001>(centre, "form");
            Assert.True(dialog.Visible);
            return dialog;
        }

        /// <summary>Types into a popup editor and presses Enter: the one matching row is picked.</summary>
        static void Pick(Form dialog, string editor, string text)
        {
            PopupContainerEditBase p = Reflect.Get<PopupContainerEditBase>(dialog, editor);
            p.Text = text;
            // OnKeyDown is protected, so it is invoked by reflection with Enter, as a user would
            // press it after typing.
            Reflect.Call(p, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // An empty ValueList means nothing matched the text, so the test fails here rather
            // than later in the report rows.
            Assert.NotEmpty(p.ValueList);
        }

        static void Press(Form dialog, string button)
        {
            Reflect.Raise(Reflect.Get<Control>(dialog, button), "OnClick");
            // DoEvents lets the messages queued by the click run before the caller's assertions.
            Application.DoEvents();
        }

        static DataRow[] Rows(ModuleControl report, string grid)
        {
            // The grid's DataSource must be a DataTable; its rows are copied into an array, so a
            // later rebinding of the grid does not change which rows the caller holds.
            return ((DataTable)Reflect.Get<GridControl>(report, grid).DataSource).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void EachReportWithADialogOffersItWithTheSessionDatesAndOthersDoNot()
        {
            // Report codes that have a dialog class named P100.M015 plus the same code; each is
            // opened in turn on one centre.
            string[] withDialog = { "F010_010_001", "F010_020_001", "F010_020_002", "F010_030_001", "F010_030_002", "F010_030_003", "F010_030_004",
                "F010_030_005", "F010_040_001", "F010_040_003", "F010_050_001", "F010_050_002", "F010_060_001", "F030_010_001" };
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    foreach (string code in withDialog)
                    {
                        P100.M015.F001 dialog = Dialog(centre, code, out ModuleControl report);
                        // The dialog class is chosen by report code, so its full name must be
                        // P100.M015 followed by that code.
                        Assert.Equal("P100.M015." + code, dialog.GetType().FullName);
                        // Only dialogs whose type declares these date editors are checked; a
                        // dialog without them is skipped rather than failed, and each editor
                        // present must start on the session date ClientSys.User.DDate.
                        foreach (string date in new[] { "deStartTime", "deEndTime" })
                            if (dialog.GetType().GetField(date, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                                Assert.Equal(ClientSys.User.DDate.Date, Reflect.Get<DevExpress.XtraEditors.DateEdit>(dialog, date).DateTime.Date);
                        dialog.Close();
                    }
                    App.OpenReport(centre, "F010_010_002");     // no P100.M015.F010_010_002 exists
                    // With no matching dialog class, the centre hides 高级查询.
                    Assert.False(Reflect.Get<Control>(centre, "btnAdvancedSearch").Visible);
                }
            });
        }

        [Fact]
        public void PickedWarehouseNarrowsTheStockReportToItsRows()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M015.F001 dialog = Dialog(app.ReportCentre(), "F010_030_001", out ModuleControl report);
                    Pick(dialog, "pceb_Storage", "S003");
                    // The text box shows the picked warehouse by name in single quotes, which is
                    // the form it takes as a text condition.
                    Assert.Equal("'南京路店仓'", Reflect.Get<Control>(dialog, "txt_Storage").Text);
                    Press(dialog, "btn_OK");
                    // OK disposes the dialog, yet Storage stays readable because it is static.
                    Assert.True(dialog.IsDisposed);
                    // The warehouse reaches the report as "3", not as the code S003 that was
                    // typed.
                    Assert.Equal("3", P100.M015.F001.Storage);
                    DataRow[] rows = Rows(report, "gc_StockReport_1");
                    // seed: S003 received 19 by transfer receipts and sold 5 at its POS
                    Assert.All(rows, r => Assert.Equal("S003", r["StoCode"]));
                    // Worked from the seed: 19 − 5 leaves 14 pieces in S003.
                    Assert.Equal(14m, rows.Sum(r => (decimal)r["BalQuantity"]));
                }
            });
        }

        [Fact]
        public void PickedFabricSendsItsIdAndNarrowsTheReport()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    P100.M015.F001 dialog = Dialog(centre, "F010_030_001", out ModuleControl report);
                    Pick(dialog, "pceb_Fabric", "真丝");
                    Press(dialog, "btn_OK");
                    // The fabric condition is stored under FGT_Fabric as "3", while the rows carry
                    // the code ZS, so the picked fabric travels as a number rather than as its
                    // code.
                    Assert.Equal("3", P100.M010.F001.HtArr["FGT_Fabric"]);
                    DataRow[] rows = Rows(report, "gc_StockReport_1");
                    Assert.NotEmpty(rows);
                    Assert.All(rows, r => Assert.Equal("ZS", r["FabricCode"]));
                }
            });
        }

        [Fact]
        public void BrandNameThroughTheGoodsExportDialogNarrowsTheGoodsList()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M015.F001 dialog = Dialog(app.ReportCentre(), "F010_060_001", out ModuleControl report);
                    Pick(dialog, "pcbe_Brand", "青春派");
                    Press(dialog, "btn_OK");
                    // Unlike warehouse and fabric, the brand is sent as its quoted name under
                    // FGD_Brand.
                    Assert.Equal("'青春派'", P100.M010.F001.HtArr["FGD_Brand"]);
                    DataRow[] rows = Rows(report, "gc_OtherReport");
                    // seed: brand B02 has 16 goods codes (goods × sizes)
                    Assert.Equal(16, rows.Length);
                    Assert.All(rows, r => Assert.Equal("青春派", r["BrandName"]));
                }
            });
        }

        [Fact]
        public void CancelLeavesTheReportAndItsConditionsAsTheyWere()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    P100.M015.F001 dialog = Dialog(centre, "F010_030_001", out ModuleControl report);
                    // The report is run once without conditions while the dialog is still open,
                    // which gives the baseline rows.
                    App.Click(centre, "btnSearch");
                    DataRow[] before = Rows(report, "gc_StockReport_1");
                    // Storage is cleared first so that any write by the cancelled dialog would
                    // show below.
                    P100.M015.F001.Storage = "";
                    // The HtArr keys are captured so that an added or removed condition would show
                    // as a changed list.
                    string[] conditions = P100.M010.F001.HtArr.Keys.Cast<string>().ToArray();
                    Pick(dialog, "pceb_Storage", "S003");
                    Press(dialog, "btn_Cancel");
                    Assert.True(dialog.IsDisposed);
                    Assert.Equal("", P100.M015.F001.Storage);
                    Assert.Equal(conditions, P100.M010.F001.HtArr.Keys.Cast<string>().ToArray());
                    // DataRow has no value equality, so this compares row instances: the report
                    // must keep the very rows it had, without a reload.
                    Assert.Equal(before, Rows(report, "gc_StockReport_1"));
                    // The baseline holds rows of other warehouses, so a narrowing to S003 would
                    // have been caught.
                    Assert.Contains(before, r => (string)r["StoCode"] != "S003");
                }
            });
        }
            [Fact]
        public void QuoteInATypedCodeStaysInsideItsLiteral()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M015.F001 dialog = Dialog(app.ReportCentre(), "F010_030_004", out ModuleControl report);
                    // The typed text carries quotes that would split it into two codes if they
                    // were passed through as they stand.
                    Reflect.Get<Control>(dialog, "txt_GoodsCode").Text = "B26001','A26001";
                    Press(dialog, "btn_OK");
                    // Worked: each ' in B26001','A26001 is doubled, giving B26001'',''A26001,
                    // which is then wrapped in one pair of quotes, so the report searches for a
                    // single code.
                    Assert.Equal("'B26001'',''A26001'", P100.M010.F001.HtArr["FGT_Goods"]);
                    // That single code matches no goods, so the grid is empty.
                    Assert.Empty(Rows(report, "gc_PassageReport_4"));
                }
            });
        }

        [Fact]
        public void LocationPickedInTheOrganisationScopeReachesTheReportAsLocale()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M015.F001 dialog = Dialog(app.ReportCentre(), "F010_030_005", out ModuleControl report);
                    // The locale is picked after the organisation, within that organisation's
                    // scope.
                    Pick(dialog, "pceb_Organization", "ORG02");
                    Pick(dialog, "pceb_Locale", "L003");
                    Press(dialog, "btn_OK");
                    // The picked locale is stored in Locale as "3".
                    Assert.Equal("3", P100.M015.F001.Locale);
                    DataRow[] rows = Rows(report, "gc_StockReport_1");
                    // seed: S006 received 30, sent 12 and sold 9 wholesale; S007 received those 12 and sold 1 at its POS
                    Assert.All(rows, r => Assert.Equal("L003", r["LocCode"]));
                    // Worked from the seed: S006 holds 30 − 12 − 9 = 9 and S007 holds 12 − 1 = 11,
                    // which makes 20 together.
                    Assert.Equal(20m, rows.Sum(r => (decimal)r["BalQuantity"]));
                }
            });
        }
    }
}
