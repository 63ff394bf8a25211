/*
 * Exercises P001's popup, date and lookup editors as the report screens and the advanced search
 * dialog use them. Picks are made by typing and pressing Enter, popups are opened to read the rows
 * they offer, and grids are read after a search to check values derived from the seed. SetOption
 * writes a system option straight into the database through Pg, and any test that changes an
 * option restores it in finally, because other tests share that database. Where a step opens a
 * modal form, a timer polls Application.OpenForms, drives the form once found and then stops
 * itself.
 */
using System;
using System.Data;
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
    /// <summary>P001's editors as the report screens and dialogs use them.</summary>
    public class P001EditorTests
    {
        /// <summary>Rows the popup offers when the user opens it.</summary>
        static DataRow[] Offered(PopupContainerEditBase p)
        {
            // ShowPopup fills the popup's private grid, whose DataTable is read here. CancelPopup
            // then closes it without picking, so the editor's value stays unchanged.
            p.ShowPopup();
            DataRow[] rows = ((DataTable)Reflect.Get<DataGridView>(p, "grid").DataSource).Rows.Cast<DataRow>().ToArray();
            p.CancelPopup();
            return rows;
        }

        /// <summary>Types into a popup editor and presses Enter: the one matching row is picked.</summary>
        static void Pick(PopupContainerEditBase p, string text)
        {
            p.Text = text;
            // The key handler does the matching, so it is invoked directly with Enter. The text
            // may be a code or part of a name, for example "南京路" picks S003.
            Reflect.Call(p, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        static void March(object screen)
        {
            // Uses the screen's exact editor names, unlike SeedMonth, which matches by name, and
            // covers the seed's whole month.
            Reflect.Get<DateEdit>(screen, "deStartTime").EditValue = new DateTime(2026, 3, 1);
            Reflect.Get<DateEdit>(screen, "deEndTime").EditValue = new DateTime(2026, 3, 31);
        }

        static DataRow[] Rows(GridView gv)
        {
            // Row handles run from 0 to RowCount - 1, so the rows come back in the view's display
            // order.
            return Enumerable.Range(0, gv.RowCount).Select(gv.GetDataRow).ToArray();
        }

        /// <summary>Sets a system option (BD_SysOption) through the server, as the options screen saves it.</summary>
        static void SetOption(string code, string value)
        {
            // The arguments are bound by position, so code becomes @p0 and value becomes @p1
            // whatever order they appear in the SQL text. The change stays in the database for
            // every later test until it is set back.
            Pg.Execute("update BD_SysOption set OptionValue = @p1 where OptionCode = @p0", code, value);
        }

        [Fact]
        public void WarehousePickedOnTheStockReportFillsItsRowAndNarrowsTheSearch()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, "F010_030_001");
                    PopupContainerEditBase sto = Reflect.Get<PopupContainerEditBase>(report, "pcbe_StoCode");
                    // All eight seeded warehouses are offered before any pick.
                    Assert.Equal(8, Offered(sto).Length);
                    Pick(sto, "南京路");
                    // Picking by name shows the code in the box and keeps the key as StoID 3 in
                    // ValueList.
                    Assert.Equal("S003", sto.Text);
                    Assert.Equal(3, sto.ValueList["StoID"]);
                    // The pick also writes the name into the first row of the DataSet bound
                    // through bsGoods.
                    DataRow bound = ((DataSet)Reflect.Get<BindingSource>(report, "bsGoods").DataSource).Tables[0].Rows[0];
                    Assert.Equal("南京路店仓", bound["StoName"]);
                    App.Click(centre, "btnSearch");
                    DataRow[] rows = Rows(Reflect.Get<GridView>(report, "gv_StockReport_1"));
                    // seed: S003 received 19 by transfer receipts and sold 5 at its POS
                    Assert.All(rows, r => Assert.Equal("S003", r["StoCode"]));
                    // Received 19 minus sold 5 gives a balance of 14 across the S003 rows.
                    Assert.Equal(14m, rows.Sum(r => (decimal)r["BalQuantity"]));
                    sto.Text = "";
                    // Clearing the text empties ValueList, so a later search is no longer narrowed
                    // by warehouse.
                    Assert.Empty(sto.ValueList);
                }
            });
        }

        [Fact]
        public void StorePickNarrowedByThePickedLocationNarrowsThePaymentReport()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, "F010_040_004");
                    March(report);
                    PopupContainerEditSearchBase loc = Reflect.Get<PopupContainerEditSearchBase>(report, "pcbe_LocName");
                    PopupContainerEditSearchBase pos = Reflect.Get<PopupContainerEditSearchBase>(report, "pcbe_PosCode");
                    // The POS popup offers nothing until a location is picked.
                    Assert.Empty(Offered(pos));
                    Pick(loc, "L001");
                    // Picking by the code L001 shows the location's name in the box.
                    Assert.Equal("上海公司", loc.Text);
                    // The offered codes are sorted because the popup's own order is not part of
                    // what is checked.
                    Assert.Equal(new[] { "P001", "P002" }, Offered(pos).Select(r => (string)r["PosCode"]).OrderBy(c => c));
                    Pick(pos, "淮海路");
                    // Picking by part of a name leaves the POS code in the box.
                    Assert.Equal("P002", pos.Text);
                    App.Click(centre, "btnSearch");
                    DataRow[] rows = Rows(Reflect.Get<GridView>(report, "gv_PosPay"));
                    // seed: one POS sale at P002 on 03-14, paid 477.00
                    Assert.All(rows, r => Assert.Equal("P002", r["PosCode"]));
                    Assert.Equal(477m, rows.Sum(r => (decimal)r["Amount"]));
                }
            });
        }

        [Fact]
        public void AmountColumnsShowTheDecimalPlacesOfTheSystemOption()
        {
            // The finally block puts option 1003 back to 2 even when an assertion fails.
            try
            {
                // The option is set before the App is created, so the new session starts with 3
                // decimal places.
                SetOption("1003", "3");
                Ui.Run(() =>
                {
                    using (App app = new App("admin"))
                    {
                        P100.M010.F001 centre = app.ReportCentre();
                        ModuleControl report = App.OpenReport(centre, "F010_040_004");
                        March(report);
                        App.Click(centre, "btnSearch");
                        GridView gv = Reflect.Get<GridView>(report, "gv_PosPay");
                        int row = Rows(gv).ToList().FindIndex(r => (string)r["PosCode"] == "P002");
                        // With option 3, the 477 payment is displayed as 477.000.
                        Assert.Equal("477.000", gv.GetRowCellDisplayText(row, "Amount"));
                    }
                });
            }
            finally { SetOption("1003", "2"); }
        }

        [Fact]
        public void DateColumnsShowTheDateOrTheDateAndTime()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, "F010_040_001");
                    March(report);
                    App.Click(centre, "btnSearch");
                    GridView gv = Reflect.Get<GridView>(report, "gv_TerminalReport");
                    int row = Rows(gv).ToList().FindIndex(r => (string)r["SheetCode"] == "LS2603140001");
                    // SheetDate is shown as the date alone, while AccDate below keeps its time of
                    // day.
                    Assert.Equal("2026-03-14", gv.GetRowCellDisplayText(row, "SheetDate"));
                    Assert.Equal("2026-03-14 11:05:00", gv.GetRowCellDisplayText(row, "AccDate"));
                }
            });
        }
            [Fact]
        public void MorePickerHandsBackTheTickedSuppliers()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    ModuleControl report = App.OpenReport(centre, "F010_010_001");
                    // The advanced search dialog opens modally and is held in the centre's private
                    // field form.
                    App.Click(centre, "btnAdvancedSearch");
                    Form dialog = Reflect.Get<P100.M015.F001>(centre, "form");
                    March(dialog);
                    // The timer polls every 100 ms until the supplier picker appears, then stops
                    // so it drives the picker only once.
                    using (Timer timer = new Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            P001.M160.F001 picker = Application.OpenForms.OfType<P001.M160.F001>().FirstOrDefault();
                            if (picker == null) return;
                            timer.Stop();
                            foreach (DataGridViewRow r in Reflect.Get<DataGridView>(picker, "grid").Rows)
                                r.Cells[0].Value = new[] { "G002", "B001" }.Contains(r.Cells["RelCode"].Value);
                            // OK is found by its caption 确定 among the buttons inside the picker's
                            // panels.
                            picker.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "确定").PerformClick();
                        };
                        timer.Start();
                        // Raising OnClick opens the picker modally, and the timer acts on it while
                        // this call is blocked.
                        Reflect.Raise(Reflect.Get<Control>(dialog, "btn_RelatedUnit"), "OnClick");
                    }
                    // The picked suppliers come back as single-quoted names separated by commas.
                    Assert.Equal("'宁波贸易公司','杭州丝绸有限公司'", Reflect.Get<Control>(dialog, "txt_RelatedUnit").Text);
                    Reflect.Raise(Reflect.Get<Control>(dialog, "btn_OK"), "OnClick");
                    // The picked keys are kept in the static HtArr under FOT_RelatedUnit.
                    Assert.Equal("8,2", P100.M010.F001.HtArr["FOT_RelatedUnit"]);
                    // No search click follows: the rows read here are the ones the dialog's OK
                    // left in the grid.
                    DataRow[] rows = Rows(Reflect.Get<GridView>(report, "gv_OrderReport"));
                    // seed: audited receipts from G002 (55) and B001 (60) in March
                    Assert.Equal(new[] { "B001", "G002" }, rows.Select(r => (string)r["RelCode"]).Distinct().OrderBy(c => c));
                    // 55 from G002 plus 60 from B001 gives 115.
                    Assert.Equal(115m, rows.Sum(r => (decimal)r["ReceiveQuantity"]));
                }
            });
        }
            [Fact]
        public void LookupDialogOfACustomReportPagesThroughTheWarehouses()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // A page size of 3 makes the four warehouses span two pages. The finally block
                    // sets both sizes to 200.
                    ClientSys.User.PageSize = ClientSys.User.InitPageSize = 3;
                    try
                    {
                        Form custom = app.OpenMenu("100025");
                        DevExpress.XtraTreeList.TreeList tree = Reflect.Get<DevExpress.XtraTreeList.TreeList>(custom, "tl_treelists");
                        // The report with ReportID 51 is focused and double-clicked, which loads
                        // its parameter editors into pc_ParamControl.
                        tree.FocusedNode = tree.FindNodeByFieldValue("ReportID", 51);
                        Reflect.Raise(tree, "OnDoubleClick");
                        SelectEdit sto = Reflect.Get<Control>(custom, "pc_ParamControl").Controls.OfType<SelectEdit>().First();
                        string seen = null, name = null;
                        using (Timer timer = new Timer { Interval = 100 })
                        {
                            timer.Tick += (s, e) =>
                            {
                                MIVETRO.PublicModule.F001 lookup = Application.OpenForms.OfType<MIVETRO.PublicModule.F001>().FirstOrDefault();
                                if (lookup == null) return;
                                timer.Stop();
                                P001.M080.MyDataNavigator nav = Reflect.Get<P001.M080.MyDataNavigator>(lookup, "mydn");
                                GridView gv = Reflect.Get<GridView>(lookup, "gvSelect");
                                // The navigator's buttons are found by their text inside its first
                                // child control.
                                Func<string, Button> button = t => nav.Controls[0].Controls.OfType<Button>().First(b => b.Text == t);
                                seen = gv.RowCount + " " + nav.NavigatorText;
                                Reflect.Raise(button(">>"), "OnClick");
                                // The grid keeps the first page and appends the second: 3 rows at
                                // "1/2", then 4 rows at "2/2" with focus on handle 3, the first
                                // row of the new page.
                                seen += ", " + gv.RowCount + " " + nav.NavigatorText + " " + gv.FocusedRowHandle + " "
                                    + string.Join(",", Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetDataRow(i)["StoCode"]).OrderBy(c => c));
                                // The focused code is kept before OK so the box text can be
                                // compared with it afterwards.
                                name = (string)gv.GetDataRow(gv.FocusedRowHandle)["StoCode"];
                                Reflect.Raise(Reflect.Get<Control>(lookup, "btnOK"), "OnClick");
                            };
                            timer.Start();
                            // Double-clicking the box opens the lookup dialog modally, and the
                            // timer drives it during this call.
                            Reflect.Raise(sto, "OnDoubleClick");
                        }
                        // seed: admin may use the 4 warehouses of his location L001; 3 a page, the second page starts at the 4th
                        Assert.Equal("3 1/2, 4 2/2 3 S001,S002,S003,S004", seen);
                        Assert.Equal(name, sto.Text);
                    }
                    finally { ClientSys.User.PageSize = ClientSys.User.InitPageSize = 200; }
                }
            });
        }
    }
}
