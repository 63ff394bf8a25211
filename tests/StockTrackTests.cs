/*
 * Tests the single-style stock tracking screen as user01. Searched opens the screen, types the
 * style and the March day range, and clicks search. Codes reduces rows to sorted sheet codes so
 * comparisons ignore order. The grid, the print preview and the exported workbook are each checked
 * against the same expected list, March.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace MIVETRO.Tests
{
    /// <summary>单品库存跟踪 (menu 100020) as user01, whose location is L001 上海公司.</summary>
    public class StockTrackTests
    {
        /// <summary>
        /// The print preview's document carries a DataSet with the data that was printed. It is
        /// used to compare the preview with the search result.
        /// </summary>
        static DataSet Printed(Form preview) => ((DevReport.DevPrint.TablePrintDocument)((DevReport.DevPrint.PrintPreview)preview).Document).Data;

        // seed, L001's lines of style B26002 in March: CGRK2603003 ×6 (S001), DBFC2603003 ×3, XSFH2603003, DBFC2603002 (S001),
        // DBJS2603002 ×3 (S004, 03-13), LS2603140001 ×2 (S004, 03-14); 广州公司's lines of B26002 are not L001's.
        static readonly string[] March = { "CGRK2603003", "CGRK2603003", "CGRK2603003", "CGRK2603003", "CGRK2603003", "CGRK2603003",
            "DBFC2603002", "DBFC2603003", "DBFC2603003", "DBFC2603003", "XSFH2603003", "DBJS2603002", "DBJS2603002", "DBJS2603002",
            "LS2603140001", "LS2603140001" };

        /// <summary>Opens the screen from the menu and searches a style over a date range, as typed by a user.</summary>
        static Form Searched(App app, string style, int from, int to)
        {
            Form f = app.OpenMenu("100020");
            Reflect.Get<TextEdit>(f, "txtGoodsCode").Text = style;
            // from and to are days of March.
            Reflect.Get<DateEdit>(f, "de_StartDate").EditValue = new DateTime(2026, 3, from);
            Reflect.Get<DateEdit>(f, "de_EndDate").EditValue = new DateTime(2026, 3, to);
            App.Click(f, "btnSearch");
            return f;
        }

        static string[] Codes(IEnumerable<DataRow> rows)
        {
            // Sorting makes comparisons independent of the grid's row order. A row whose SheetCode
            // is not a string makes the cast throw.
            return rows.Select(r => (string)r["SheetCode"]).OrderBy(c => c).ToArray();
        }

        /// <summary>The rows the grid shows.</summary>
        static List<DataRow> Shown(Form f)
        {
            GridView gv = Reflect.Get<GridView>(f, "gv");
            // GetDataRow follows the view's visible rows, so sorting or filtering in the view
            // changes what is returned.
            return Enumerable.Range(0, gv.RowCount).Select(gv.GetDataRow).ToList();
        }

        [Fact]
        public void SearchListsTheStyleMovementsAtTheUserLocationNarrowedByWarehouseAndDates()
        {
            Ui.Run(() =>
            {
                using (App app = new App("user01"))
                {
                    Form f = Searched(app, "B26002", 1, 31);
                    List<DataRow> all = Shown(f);
                    Assert.Equal(March.OrderBy(c => c), Codes(all));
                    Assert.All(all, r => Assert.Equal("上海公司", r["LocName"]));
                    // The six receipt lines must add up to 60.
                    Assert.Equal(60m, all.Where(r => (string)r["SheetCode"] == "CGRK2603003").Sum(r => (decimal)r["Quantity"]));

                    // the warehouse picked in its popup (typed code, Enter) and one day: the 03-13 receipt into S004 only
                    var sto = Reflect.Get<P001.M010.PopupContainerEditSearchBase>(f, "pceb_SendStorage");
                    sto.Text = "S004";
                    Reflect.Call(sto, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    // Pressing Enter on the typed warehouse code fills the neighbouring name box,
                    // which proves the code was resolved.
                    Assert.Equal("淮海路店仓", Reflect.Get<TextEdit>(f, "txtStoCode").Text);
                    // The chained assignment sets start and end to the same day.
                    Reflect.Get<DateEdit>(f, "de_StartDate").EditValue = Reflect.Get<DateEdit>(f, "de_EndDate").EditValue = new DateTime(2026, 3, 13);
                    App.Click(f, "btnSearch");
                    List<DataRow> one = Shown(f);
                    Assert.Equal(new[] { "DBJS2603002", "DBJS2603002", "DBJS2603002" }, Codes(one));
                    Assert.All(one, r => Assert.Equal("S004", r["StoCode"]));

                    Reflect.Get<TextEdit>(f, "txtGoodsCode").Text = "NO-SUCH-STYLE";
                    // An unknown style must bring up no message box and leave the grid empty.
                    Assert.Empty(ExportTests.Answering("", () => App.Click(f, "btnSearch")));
                    Assert.Equal(0, Reflect.Get<GridView>(f, "gv").RowCount);
                }
            });
        }

        [Fact]
        public void PrintAsksAndPreviewsTheListedRows()
        {
            Ui.Run(() =>
            {
                using (App app = new App("user01"))
                {
                    Form f = Searched(app, "B26002", 1, 31);
                    // Printing asks for confirmation first, and the preview opens once the prompt
                    // is answered.
                    Assert.Equal(new[] { "您确定打印吗？" }, ExportTests.Answering("", () => App.Click(f, "btnPrint")));
                    Form preview = Application.OpenForms.Cast<Form>().Single(x => x.Text == "打印预览 - R100.R10020");
                    try
                    {
                        // The preview must not be modal, otherwise the test thread would stay
                        // blocked until it closed.
                        Assert.False(preview.Modal);
                        // A PictureBox in the preview's FlowLayoutPanel shows that at least one
                        // page was rendered.
                        Assert.NotEmpty(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>());
                        Assert.Equal(March.OrderBy(c => c), Codes(Printed(preview).Tables["jxc"].Rows.Cast<DataRow>()));
                    }
                    finally { preview.Close(); }
                }
            });
        }

        [Fact]
        public void DataExportWritesTheGridRows()
        {
            // ExportTests.Answering takes this path as its answer to the export.
            string file = ExportTests.NewFile(".xls");
            List<string> said = Ui.Run(() =>
            {
                using (App app = new App("user01"))
                {
                    Form f = Searched(app, "B26002", 1, 31);
                    return ExportTests.Answering(file, () => App.Click(f, "btnMagicExport"));
                }
            });
            Assert.Equal(new[] { "导出成功！" }, said);
            using (FileStream fs = File.OpenRead(file))
            using (XLWorkbook wb = new XLWorkbook(fs))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                string[] header = sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToArray();
                // IndexOf is 0-based and worksheet columns start at 1, so a missing header gives 0
                // and fails the next assertion.
                int code = Array.IndexOf(header, "单据号") + 1;
                Assert.True(code > 0, string.Join(",", header));
                // Data rows start at row 2, below the header, and the sixteen exported codes must
                // equal March in any order.
                Assert.Equal(March.OrderBy(c => c), Enumerable.Range(2, March.Length).Select(r => sheet.Cell(r, code).GetString()).OrderBy(c => c));
                // The row after the last expected one must be empty, so the export wrote no extra
                // rows.
                Assert.True(sheet.Cell(March.Length + 2, code).IsEmpty());
            }
        }
    }
}
