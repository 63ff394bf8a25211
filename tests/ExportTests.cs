/*
 * Checks the report centre's exports to Excel and csv on the seeded data. A test opens a report
 * through the centre, types the seed's month into every date editor and searches. It then triggers
 * an export while Answering's timer fills in the save dialog and collects message box texts. The
 * written files are read back with ClosedXML or as GB2312 text and compared with captions, sheet
 * codes, row counts and footer sums. GridMenu covers the grid's own context-menu exports, with the
 * 备注 column hidden first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using Xunit;

namespace MIVETRO.Tests
{
    public class ExportTests
    {
        /// <summary>Runs a click while a timer answers its modal dialogs as a user would: the save dialog gets
        /// <paramref name="path"/>, message boxes are read and answered OK. Returns the messages shown.</summary>
        internal static List<string> Answering(string path, Action click)
        {
            // Unlike WithDialogs, each tick answers every save dialog and message box it finds, in
            // no set order, with no handler list or count check.
            List<string> said = new List<string>();
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first, since answering a dialog closes it and changes the
                // collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A save dialog's form is recognised by a private owner field holding a
                    // FileDialog; forms without that field give null and fall through.
                    FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (owner?.GetValue(f) is FileDialog fd)
                    {
                        Reflect.Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                        Reflect.Get<Button>(fd, "openSaveButton").PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        said.Add(Reflect.Get<string>(f, "msgbox_text"));
                        Button ok = Reflect.Get<Button[]>(f, "buttons").FirstOrDefault(x => x != null && (x.Text == "OK" || x.Text == "Yes"));
                        if (ok != null) ok.PerformClick(); else f.Close();
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even if click throws, so it does not go on
            // answering dialogs opened later.
            try { click(); } finally { timer.Stop(); timer.Dispose(); }
            return said;
        }

        internal static string NewFile(string ext)
        {
            // A GUID in N form (32 hex digits) sits between a prefix and ext, so each call gives a
            // new path; no file is created.
            return Path.Combine(Path.GetTempPath(), "mivetro-test-" + Guid.NewGuid().ToString("N") + ext);
        }

        /// <summary>Opens a report from the report centre with the seed's month typed into its dates.</summary>
        static ModuleControl Opened(App app, string code, out P100.M010.F001 centre)
        {
            // centre is handed back through out because the search and export buttons belong to
            // the centre, not to the report control.
            centre = app.ReportCentre();
            ModuleControl report = App.OpenReport(centre, code);
            SeedMonth(report);
            return report;
        }

        /// <summary>Types the seed's month into a screen's date editors, as a user would (start dates 03-01, end dates 03-31).</summary>
        static void SeedMonth(Control screen)
        {
            // Walks every child recursively, so date editors inside panels are set too. A name
            // containing end in any case gets the 31st and every other name the 1st; for example
            // dt_EndDate gets 2026-03-31 and dt_BeginDate 2026-03-01.
            foreach (Control c in screen.Controls)
            {
                if (c is DevExpress.XtraEditors.DateEdit d) d.EditValue = new DateTime(2026, 3, c.Name.IndexOf("end", StringComparison.OrdinalIgnoreCase) >= 0 ? 31 : 1);
                SeedMonth(c);
            }
        }

        [Fact]
        public void ExportReportWritesTheReportRowsUnderTheFieldListCaptions()
        {
            string file = NewFile(".xlsx");
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // The centre's own export, not the grid menu: no message box is expected, and
                    // the workbook holds the report's sheet plus a 透视表 sheet.
                    Opened(app, "F030_010_003", out P100.M010.F001 centre);
                    App.Click(centre, "btnSearch");
                    Assert.Empty(Answering(file, () => App.Click(centre, "btnExport")));
                }
            });
            using (XLWorkbook wb = new XLWorkbook(file))
            {
                IXLWorksheet data = wb.Worksheet("其他出入库明细查询");
                Assert.True(wb.Worksheets.Contains("透视表"));
                // The captions sit at fixed columns I, J, Z and BF of row 1.
                Assert.Equal(new[] { "单据类型", "单号", "折扣", "备注1" }, new[] { "I1", "J1", "Z1", "BF1" }.Select(c => data.Cell(c).GetString()));
                // seed: 5 lines of other out/in sheets, ordered by date and code; QTCK2603001 carries remark1 仓库抽检.
                Assert.Equal(6, data.LastRowUsed().RowNumber());
                Assert.Equal(new[] { "QTCK2603001", "QTRK2603001", "QTCK2603002", "QTCK2603002", "QTRK2603002" },
                    Enumerable.Range(2, 5).Select(r => data.Cell(r, "J").GetString()));
                Assert.Equal("仓库抽检", data.Cell("BF2").GetString());
                // Z is the 折扣 column; the first data row's discount is 1.
                Assert.Equal(1.0, data.Cell("Z2").GetDouble());
            }
        }

        [Fact]
        public void EveryReportExportMethodWritesAllItsRows()
        {
            List<string> faults = new List<string>();
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    // Every control type in P100.M010 that declares its own public Export method
                    // is opened by its type name, searched over the month and exported.
                    foreach (Type t in typeof(P100.M010.F001).Assembly.GetTypes().Where(t => t.Namespace == "P100.M010" && typeof(ModuleControl).IsAssignableFrom(t)
                        && t.GetMethod("Export", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) != null))
                    {
                        ModuleControl report = App.OpenReport(centre, t.Name);
                        SeedMonth(report);
                        App.Click(centre, "btnSearch");
                        int rows = report.ds.Tables[0].Rows.Count;
                        string file = NewFile(".xlsx");
                        string said = string.Join("|", Answering(file, () => App.Click(centre, "btnExport")));
                        // A report whose export writes no file is recorded and skipped.
                        if (!File.Exists(file)) { faults.Add(t.Name + ": " + rows + " rows, nothing written " + said); continue; }
                        using (XLWorkbook wb = new XLWorkbook(file))
                        {
                            IXLWorksheet data = wb.Worksheets.First(w => w.Name != "透视表");
                            int cols = data.Row(1).LastCellUsed().Address.ColumnNumber;
                            // A report is recorded as faulty when its search gave no rows, any
                            // message was shown, or the sheet's last row is not the header plus
                            // the rows (12 rows need last row 13). A blank row-1 cell up to the
                            // last used column also counts.
                            if (rows == 0 || said != "" || data.LastRowUsed().RowNumber() != rows + 1 || Enumerable.Range(1, cols).Any(c => data.Cell(1, c).GetString() == ""))
                                faults.Add(t.Name + ": " + rows + " rows, " + (data.LastRowUsed().RowNumber() - 1) + " written " + said);
                        }
                        File.Delete(file);
                    }
                }
            });
            // All faults are gathered and asserted once, so a single run names every failing
            // report.
            Assert.Equal("", string.Join("\n", faults));
        }

        [Fact]
        public void AnEmptyReportShowsNoDataAndWritesNothing()
        {
            string file = NewFile(".xlsx");
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    ModuleControl report = Opened(app, "F010_060_001", out P100.M010.F001 centre);
                    // A style code with no seed goods leaves the search empty, and the export then
                    // only shows the no-data message.
                    Reflect.Get<Control>(report, "txt_GoodsCode").Text = "NO-SUCH-STYLE";
                    App.Click(centre, "btnSearch");
                    Assert.Equal(new[] { "没有可分析的数据,系统无法生成报表！" }, Answering(file, () => App.Click(centre, "btnExport")));
                }
            });
            Assert.False(File.Exists(file));
        }

        /// <summary>
        /// Captions of the first seven columns, shared by the Excel and csv grid checks.
        /// </summary>
        static readonly string[] FirstCaptions = { "组织编号", "组织名称", "区域编号", "区域名称", "地区编号", "地区名称", "地点编号" };
        /// <summary>
        /// The five seed sheet codes in report order, one per data line, with QTCK2603002 appearing
        /// twice.
        /// </summary>
        static readonly string[] SheetCodes = { "QTCK2603001", "QTRK2603001", "QTCK2603002", "QTCK2603002", "QTRK2603002" };

        /// <summary>Searches 其他出入库明细查询 over the seed's month, hides its 备注 column and chooses a grid menu entry.</summary>
        static List<string> GridMenu(string item, string file)
        {
            return Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    ModuleControl report = Opened(app, "F030_010_003", out P100.M010.F001 centre);
                    App.Click(centre, "btnSearch");
                    // Remark is hidden before exporting so the tests can check that hidden columns
                    // are left out. item names the report's ToolStripMenuItem field.
                    Reflect.Get<GridView>(report, "gv_Report_MoveOutputSheet").Columns["Remark"].Visible = false;
                    return Answering(file, () => Reflect.Get<ToolStripMenuItem>(report, item).PerformClick());
                }
            });
        }

        [Fact]
        public void GridExportToExcelWritesTheVisibleColumnsInTheirOrder()
        {
            string file = NewFile(".xls");
            Assert.Equal(new[] { "导出成功！" }, GridMenu("导出ExcelToolStripMenuItem", file));
            using (FileStream fs = File.OpenRead(file))
            using (XLWorkbook wb = new XLWorkbook(fs))
            {
                IXLWorksheet sheet = wb.Worksheet(1);
                string[] header = sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToArray();
                // 单据类型 is shown before 地点名称 (VisibleIndex 7 and 8); the hidden 备注 is left out, 备注1 stays.
                Assert.Equal(FirstCaptions.Concat(new[] { "单据类型", "地点名称", "单号" }), header.Take(10));
                Assert.DoesNotContain("备注", header);
                Assert.Contains("备注1", header);
                Assert.Equal(SheetCodes, Enumerable.Range(2, 5).Select(r => sheet.Cell(r, 10).GetString()));
                // 零售额 keeps its editor's mask (amounts: f2); its footer sum is a number
                int amount = Array.IndexOf(header, "零售额") + 1;
                // The amount column is found by caption: IndexOf is 0-based and sheet columns
                // 1-based, hence + 1. Row 7 is the footer under the five data rows 2–6.
                Assert.Equal("0.00", sheet.Cell(2, amount).Style.NumberFormat.Format);
                Assert.Equal(Enumerable.Range(2, 5).Sum(r => sheet.Cell(r, amount).GetDouble()), sheet.Cell(7, amount).GetDouble());
            }
        }

        [Fact]
        public void GridExportToCsvWritesTheVisibleColumnsInGb2312()
        {
            string file = NewFile(".csv");
            Assert.Equal(new[] { "导出成功！" }, GridMenu("导出CsvToolStripMenuItem", file));
            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("GB2312"));
            string[] header = lines[0].Split(',');
            // ExportToSvc follows the column collection, where 地点名称 comes before 单据类型.
            Assert.Equal(FirstCaptions.Concat(new[] { "地点名称", "单据类型", "单号" }), header.Take(10));
            Assert.DoesNotContain("备注", header);
            // Header plus five lines; unlike the Excel export, the csv has no footer row.
            Assert.Equal(6, lines.Length);
            // Index 9 is the tenth column, 单号.
            Assert.Equal(SheetCodes, lines.Skip(1).Select(l => l.Split(',')[9]));
            // a folder where no file can be written: the export tells why it failed
            Assert.Equal(new[] { "Could not find file \"/proc/mivetro-test.csv\"" }, GridMenu("导出CsvToolStripMenuItem", "/proc/mivetro-test.csv"));
        }
    }
}
