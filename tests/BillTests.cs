/*
 * Drives the client's bill screens end to end through their own controls, each test inside Ui.Run
 * with an App logged in as a given user. Private controls and protected handlers are reached
 * through Reflect, so the tests press buttons and leave boxes as a user would rather than calling
 * business methods. Results are checked both on screen and in the database, through Db (the
 * client's own data access) or Pg. Modal questions and print dialogs are answered by Answering,
 * which must wrap every step that opens one or the step would block. OpenReceipt, Listed, Codes
 * and Click are the shared steps the later tests build on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MIVETRO.PublicModule;
using Xunit;

namespace MIVETRO.Tests
{
    public class BillTests
    {
        /// <summary>
        /// Sends the SQL through the client's remoting data access as the logged-in host and
        /// returns only the first table of the result.
        /// </summary>
        static DataTable Db(string sql)
        {
            return ClientSys.User.RemotingFactory.CreatePDataAccess().DataSetLoad(ClientSys.User.HostName, "T", sql).Tables[0];
        }

        /// <summary>
        /// Reads the SheetCode of every row in the grid's current row order, so a filter or sort
        /// applied by the screen shows up in the result.
        /// </summary>
        static string[] Codes(GridView gv)
        {
            return Enumerable.Range(0, gv.RowCount).Select(i => gv.GetDataRow(i)["SheetCode"].ToString()).ToArray();
        }

        [Fact]
        public void BillListFromTheMenuListsNarrowsAndSavesAnAnnotation()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormBillList list = (FormBillList)app.OpenMenu("40121");
                    // The list searches only inside this date range, which covers the seeded
                    // receipts.
                    Reflect.Get<DateEdit>(list, "de_StartDate").EditValue = new DateTime(2026, 3, 1);
                    Reflect.Get<DateEdit>(list, "de_EndDate").EditValue = new DateTime(2026, 3, 31);
                    list.MainFormEvents("Search");
                    GridView gv = Reflect.Get<GridView>(list, "gridView1");
                    // seed: receipts of location L001 in March
                    Assert.Equal(new[] { "CGRK2603001", "CGRK2603002", "CGRK2603003", "CGRK2603005" }, Codes(gv).OrderBy(c => c));
                    Assert.Contains(gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>(), c => c.FieldName == "RelName" && c.Caption == "供应商");
                    // The filter box is found by its control name; typing G002 there narrows the
                    // next search to that supplier's one receipt.
                    list.Controls.Find("@RelCode", true).Single().Text = "G002";
                    list.MainFormEvents("Search");
                    Assert.Equal(new[] { "CGRK2603002" }, Codes(gv));
                    // The annotation is written into the bound data row, and Save must carry it
                    // back to the table, as the query below confirms.
                    gv.GetDataRow(0)["Remark"] = "已核对";
                    list.MainFormEvents("Save");
                    Assert.Equal("已核对", Db("select Remark from BBT_BuyReceiveSheet where SheetCode = 'CGRK2603002'").Rows[0][0]);
                }
            });
        }

        [Fact]
        public void BillScreenFromTheStartPageTakesATypedSheetNumbersSavesPostsPrintsAndCancelsIt()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // MdiChildren[0] is the start page; raising its button's click opens a new
                    // receipt screen as the active MDI child.
                    Reflect.Raise(Reflect.Get<Control>(app.Main.MdiChildren[0], "button1"), "OnClick");     // 采购管理 › 采购入库单
                    BuyReceiveSheet f = (BuyReceiveSheet)app.Main.ActiveMdiChild;
                    DataRow h = f.ds.Tables[0].Rows[0];
                    // A SheetID of -1 marks a header row that has not been saved yet.
                    Assert.Equal(-1, h["SheetID"]);
                    foreach (LookUpEdit e in Reflect.Get<Control>(f, "pcHeader").Controls.OfType<LookUpEdit>())
                    {
                        e.ItemIndex = 0;
                        // Raising OnValidating makes each lookup act on its first item as if the
                        // user had chosen it and tabbed away.
                        Reflect.Call(e, "OnValidating", new System.ComponentModel.CancelEventArgs());     // the user leaves the box
                    }
                    GridView gv = Reflect.Get<GridView>(f, "gvDetail");
                    // Adds two lines of goods 1, sizes 1 and 2, each 3 pieces at 80, so each
                    // line's amount is 3 × 80 = 240.
                    foreach (int size in new[] { 1, 2 })
                    {
                        f.MainFormEvents("Add");
                        gv.FocusedRowHandle = gv.RowCount - 1;
                        gv.SetFocusedRowCellValue("GoodsID", 1); gv.SetFocusedRowCellValue("SizeID", size);
                        gv.SetFocusedRowCellValue("Quantity", 3); gv.SetFocusedRowCellValue("DiscPrice", 80);
                    }
                    // Only the integer part is compared, so the check holds however many decimals
                    // the amount column shows.
                    Assert.Equal("240", gv.GetRowCellDisplayText(1, "Amount").Split('.')[0]);
                    f.MainFormEvents("Save");
                    int id = (int)h["SheetID"];
                    string code = (string)h["SheetCode"];
                    // Packs the header as StatusID:AuditorID (-1 when none):Quantity:Amount:StoID,
                    // then after a slash the action IDs of the sheet's events in order.
                    Func<string> state = () => Pg.Scalar("select StatusID || ':' || coalesce(AuditorID, -1) || ':' || Quantity::int || ':' || Amount::int || ':' || StoID from BBT_BuyReceiveSheet where SheetID = @p0", id) + "/"
                        + string.Join(",", Pg.Query("select ActionID from BP_SheetEvent where SheetID = @p0 order by EventID", id).Rows.Cast<DataRow>().Select(r => r[0]));
                    // A new sheet number starts with the code of location 1 followed by today's
                    // date as yyyyMMdd.
                    Assert.StartsWith(Db("select LocCode from FOT_Location where LocID = 1").Rows[0][0] + DateTime.Today.ToString("yyyyMMdd"), code);
                    // Saved draft: status 0, no auditor, 6 pieces (2 × 3), amount 480 (2 × 240),
                    // warehouse 1, and one event with action 0.
                    Assert.Equal("0:-1:6:480:1/0", state());
                    Assert.Equal("2", Pg.Scalar("select count(*) from BBT_BuyReceiveSheetDetail where SheetID = @p0", id));
                    // Posting sets status 1 with auditor 1 and adds action 2; the question it
                    // asked is kept to check its wording at the end.
                    List<string> asked = Answering(() => Click(f, "btn_OK"));
                    Assert.Equal("1:1:6:480:1/0,2", state());
                    // After posting, only undoing the post is offered.
                    Assert.Equal(new[] { false, true }, new[] { Reflect.Get<Control>(f, "btn_OK").Enabled, Reflect.Get<Control>(f, "btn_UndoOK").Enabled });
                    Assert.Equal(2, gv.RowCount);      // the posted sheet is read back with its lines
                    // Printing opens one dialog, and the answer helper reads its text from the
                    // dialog's string fields.
                    Assert.Equal(new[] { "40120、采购入库单打印" }, Answering(() => f.MainFormEvents("Print")));
                    // The newest print preview holds the data it printed: the header in table 0
                    // and the lines in table 1.
                    DataSet printed = ((DevReport.DevPrint.TablePrintDocument)Application.OpenForms.OfType<DevReport.DevPrint.PrintPreview>().Last().Document).Data;
                    Assert.Equal(new object[] { code, 2 }, new object[] { printed.Tables[0].Rows[0]["SheetCode"], printed.Tables[1].Rows.Count });
                    // Undoing the post returns to status 0 but keeps the auditor and adds action
                    // 3.
                    asked.AddRange(Answering(() => Click(f, "btn_UndoOK")));
                    Assert.Equal("0:1:6:480:1/0,2,3", state());
                    PopupContainerEdit func = Reflect.Get<PopupContainerEdit>(f, "btn_Func");
                    func.ShowPopup();
                    Assert.Same(func, Reflect.Get<PopupContainerControl>(f, "pop_Func").OwnerEdit);
                    func.ClosePopup();
                    // Cancelling sets status 2 (action 4); undoing the cancel returns to 0 (action
                    // 5).
                    asked.AddRange(Answering(() => Click(f, "btn_Cancel")));
                    Assert.Equal("2:1:6:480:1/0,2,3,4", state());
                    asked.AddRange(Answering(() => Click(f, "btn_UndoCancel")));
                    Assert.Equal("0:1:6:480:1/0,2,3,4,5", state());
                    string[] want = { "您确认单据过帐吗?", "您确认单据撤消过帐吗?", "您确认取消单据吗?", "您确认撤消取消单据吗?" };
                    // Each asked text is matched to the first expected question it contains, so a
                    // text matching none gives null and fails the comparison.
                    Assert.Equal(want, asked.Select(q => want.FirstOrDefault(q.Contains)));
                }
            });
        }

        [Fact]
        public void BillScreenOpensFromTheListWithItsLinesNavigatesAndPrints()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormBillList list = (FormBillList)app.OpenMenu("40121");
                    Reflect.Get<DateEdit>(list, "de_StartDate").EditValue = new DateTime(2026, 3, 1);
                    Reflect.Get<DateEdit>(list, "de_EndDate").EditValue = new DateTime(2026, 3, 31);
                    list.MainFormEvents("Search");
                    GridView gv = Reflect.Get<GridView>(list, "gridView1");
                    // The list's codes are captured here so later positions on the bill screen can
                    // be compared with the list's rows.
                    string[] codes = Codes(gv);
                    gv.FocusedRowHandle = 1;
                    Click(list, "btn_OK");
                    BuyReceiveSheet f = (BuyReceiveSheet)app.Main.ActiveMdiChild;
                    // Gives the sheet the screen's main binding source is currently on.
                    Func<string> at = () => ((DataRowView)Reflect.Get<BindingSource>(f, "bsMain").Current)["SheetCode"].ToString();
                    Assert.Equal(codes[1], at());
                    Func<int> lines = () => Reflect.Get<GridView>(f, "gvDetail").RowCount;
                    Assert.Equal(Pg.Scalar("select count(*) from BBT_BuyReceiveSheetDetail d join BBT_BuyReceiveSheet s on s.SheetID = d.SheetID where SheetCode = @p0", codes[1]), lines().ToString());
                    // The screen's navigation follows the list's order: from row 1, Next goes to
                    // 2, First to 0, Last to 3, and Previous back to 2.
                    f.MainFormEvents("Next");
                    Assert.Equal(codes[2], at());
                    f.MainFormEvents("First");
                    Assert.Equal(codes[0], at());
                    f.MainFormEvents("Last");
                    Assert.Equal(codes[3], at());
                    f.MainFormEvents("Previous");
                    Assert.Equal(codes[2], at());
                    Assert.Equal(new[] { "40120、采购入库单打印" }, Answering(() => f.MainFormEvents("Print")));
                    // Printing once raises the sheet's PrintCount to 1.
                    Assert.Equal("1", Pg.Scalar("select PrintCount from BBT_BuyReceiveSheet where SheetCode = @p0", codes[2]));
                    DataSet printed = ((DevReport.DevPrint.TablePrintDocument)Application.OpenForms.OfType<DevReport.DevPrint.PrintPreview>().Last().Document).Data;
                    Assert.Equal(codes[2], printed.Tables[0].Rows[0]["SheetCode"]);
                    Assert.Equal(Pg.Scalar("select count(*) from BBT_BuyReceiveSheetDetail d join BBT_BuyReceiveSheet s on s.SheetID = d.SheetID where SheetCode = @p0", codes[2]),
                        printed.Tables[1].Rows.Count.ToString());
                    // Called with null sender and arguments; the handler opens a fresh list rather
                    // than focusing the old one.
                    Reflect.Call(f, "SheetCode_ButtonClick", null, null);     // the sheet-code box's button opens the list again
                    Assert.NotSame(list, app.Main.ActiveMdiChild);
                    Assert.Equal("40121、采购入库单浏览", ((FormBillList)app.Main.ActiveMdiChild).SheetName);
                    // Back on the first list, rows 0 and 3 are selected, and Report prints each
                    // selected sheet, so two dialogs are answered.
                    gv.ClearSelection();
                    gv.SelectRow(0);
                    gv.SelectRow(3);
                    Assert.Equal(2, Answering(() => Click(list, "btn_Report")).Count);
                    // Rows 0 and 3 now count 1 each, row 2 keeps the 1 from its earlier print, and
                    // row 1 was never printed.
                    Assert.Equal("1,0,1,1", string.Join(",", codes.Select(c => Pg.Scalar("select PrintCount from BBT_BuyReceiveSheet where SheetCode = @p0", c))));
                    // The open forms are copied first because closing a form changes
                    // Application.OpenForms while it is being read.
                    foreach (Form p in Application.OpenForms.Cast<Form>().Where(x => x.Text.StartsWith("打印预览")).ToList()) p.Close();
                }
            });
        }

        [Fact]
        public void ReturnAndTransferReceiptScreensOpenNewFromTheStartPageAndAtTheListsSheetAndPrint()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // Each entry gives the start-page button, the screen type it opens, the list's
                    // menu code and a seeded sheet to open from that list.
                    foreach (object[] t in new[] { new object[] { "button3", typeof(BuyReturnSheet), "40141", "CGTH2603001" }, new object[] { "button9", typeof(MoveReceiveSheet), "25151", "DBJS2603001" } })
                    {
                        Reflect.Raise(Reflect.Get<Control>(app.Main.MdiChildren[0], (string)t[0]), "OnClick");
                        Assert.IsType((Type)t[1], app.Main.ActiveMdiChild);
                        Assert.Equal(-1, ((FormBase)app.Main.ActiveMdiChild).ds.Tables[0].Rows[0]["SheetID"]);
                        FormBillList list = (FormBillList)app.OpenMenu((string)t[2]);
                        Reflect.Get<DateEdit>(list, "de_StartDate").EditValue = new DateTime(2026, 3, 1);
                        Reflect.Get<DateEdit>(list, "de_EndDate").EditValue = new DateTime(2026, 3, 31);
                        list.MainFormEvents("Search");
                        GridView gv = Reflect.Get<GridView>(list, "gridView1");
                        // Focuses the list row holding that sheet code.
                        gv.FocusedRowHandle = Array.IndexOf(Codes(gv), t[3]);
                        Click(list, "btn_OK");
                        FormBase f = (FormBase)app.Main.ActiveMdiChild;
                        Assert.IsType((Type)t[1], f);
                        // The screen's header table is expected to hold the list's sheets in list
                        // order, so the focused row index finds the opened sheet.
                        Assert.Equal(t[3], f.ds.Tables[0].Rows[gv.FocusedRowHandle]["SheetCode"]);
                        // The detail and main table names come from the screen itself, so the same
                        // count works for both screen types.
                        int lines = int.Parse(Pg.Scalar("select count(*) from " + f.DetailTableName + " d join " + f.MainTableName + " s on s.SheetID = d.SheetID where SheetCode = @p0", t[3]));
                        Assert.Equal(lines, Reflect.Get<GridView>(f, "gvDetail").RowCount);
                        // The print dialog's text is not checked here, only the printed data
                        // below.
                        Answering(() => f.MainFormEvents("Print"));
                        DataSet printed = ((DevReport.DevPrint.TablePrintDocument)Application.OpenForms.OfType<DevReport.DevPrint.PrintPreview>().Last().Document).Data;
                        Assert.Equal(new object[] { t[3], lines }, new object[] { printed.Tables[0].Rows[0]["SheetCode"], printed.Tables[1].Rows.Count });
                    }
                    foreach (Form p in Application.OpenForms.Cast<Form>().Where(x => x.Text.StartsWith("打印预览")).ToList()) p.Close();
                }
            });
        }

        [Fact]
        public void CustomReportDrillOpensTheBillScreenOnTheRowsSheet()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M025.F001 f = (P100.M025.F001)app.OpenMenu("100025");
                    DevExpress.XtraTreeList.TreeList tree = Reflect.Get<DevExpress.XtraTreeList.TreeList>(f, "tl_treelists");
                    // Focuses the report whose rows carry sheet links; double-clicking it builds
                    // the report's parameter controls.
                    tree.FocusedNode = tree.FindNodeByFieldValue("ReportCode", "100025004");     // 采购入库明细, rows with _SheetTypeID 40120
                    Reflect.Raise(tree, "OnDoubleClick");
                    foreach (DateEdit d in Reflect.Get<Control>(f, "pc_ParamControl").Controls.OfType<DateEdit>())
                        d.EditValue = new DateTime(2026, 3, d.Name == "_EndDate" ? 31 : 1);
                    Click(f, "btnSearch");
                    BindingSource bs = Reflect.Get<BindingSource>(f, "bsResult");
                    bs.Position = 1;
                    // The hidden _SheetID column of the focused result row is what 单据浏览 opens the
                    // bill screen on.
                    object id = ((DataRowView)bs.Current)["_SheetID"];
                    Reflect.Get<ContextMenuStrip>(f, "cms").Items.Cast<ToolStripItem>().First(i => i.Text == "单据浏览").PerformClick();
                    BuyReceiveSheet sheet = (BuyReceiveSheet)app.Main.ActiveMdiChild;
                    Assert.Equal(id, sheet.ds.Tables[0].Rows[0]["SheetID"]);
                    Assert.Equal(Pg.Scalar("select count(*) from BBT_BuyReceiveSheetDetail where SheetID = @p0", id), Reflect.Get<GridView>(sheet, "gvDetail").RowCount.ToString());
                }
            });
        }

        /// <summary>Opens the 采购入库单 list of March 2026 and the bill screen at the given sheet.</summary>
        static FormBillSheetEdit OpenReceipt(App app, string code)
        {
            FormBillList list = (FormBillList)app.OpenMenu("40121");
            Reflect.Get<DateEdit>(list, "de_StartDate").EditValue = new DateTime(2026, 3, 1);
            Reflect.Get<DateEdit>(list, "de_EndDate").EditValue = new DateTime(2026, 3, 31);
            list.MainFormEvents("Search");
            GridView gv = Reflect.Get<GridView>(list, "gridView1");
            // If the code is not listed, IndexOf gives -1 and the screen opens on whatever the
            // list passes for no focused row.
            gv.FocusedRowHandle = Array.IndexOf(Codes(gv), code);
            Click(list, "btn_OK");
            return (FormBillSheetEdit)app.Main.ActiveMdiChild;
        }

        /// <summary>The rows a P001 row-list screen (事件查看器, 单据追踪) shows, the named columns joined by '|'.</summary>
        static string[] Listed(Form f, params string[] columns)
        {
            // Uses FormattedValue, so the values are compared as the grid displays them.
            DataGridView g = Reflect.Get<DataGridView>(f, "grid");
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].FormattedValue))).ToArray();
        }

        [Fact]
        public void PostingMovesTheStockAndTheEventViewerListsThePostAndItsUndo()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    FormBillSheetEdit f = OpenReceipt(app, "CGRK2603005");     // draft: 2 pieces of goods 1, size 4, into warehouse 1
                    // Stock of the draft's goods and size in warehouse 1; the draft adds 2 pieces,
                    // so posting moves it from 8 to 10 and undoing back to 8.
                    Func<string> stock = () => Pg.Scalar("select Quantity::int from BP_Stock where StoID = 1 and GoodsID = 1 and SizeID = 4");
                    Assert.Equal("8", stock());
                    Answering(() => Click(f, "btn_OK"));
                    Assert.Equal("10", stock());
                    // Posting also writes the stock movement of the 2 pieces under the sheet's
                    // code.
                    Assert.Equal("2", Pg.Scalar("select sum(Quantity)::int from BP_JXC where SheetCode = 'CGRK2603005'"));
                    Answering(() => Click(f, "btn_UndoOK"));
                    Assert.Equal("8", stock());
                    Click(f, "btn_ViewEvent");
                    Form events = app.Main.ActiveMdiChild;
                    Assert.Equal("P001.M050.F001", events.GetType().FullName);
                    // The event viewer lists the post and its undo in that order, with the acting
                    // user's display name.
                    Assert.Equal(new[] { "确认过账|系统管理员", "取消过账|系统管理员" }, Listed(events, "ActionName", "UserName"));
                    Assert.Equal("动作", Reflect.Get<DataGridView>(events, "grid").Columns["ActionName"].HeaderText);
                }
            });
        }

        [Fact]
        public void EditingADraftNeedsTheEditRightAndClearingItEmptiesTheScreen()
        {
            string refs = "update BBT_BuyReceiveSheetDetail d set RefSheetID = @p0, RefDetailID = @p1 from BBT_BuyReceiveSheet s where s.SheetID = d.SheetID and s.SheetCode = 'CGRK2603005'";
            // Clearing the order reference makes the draft count as not copied from an order; the
            // finally block restores the seeded 1 and 4 even when an assertion fails.
            Pg.Execute(refs, -1, -1);     // a draft not copied from the order
            try
            {
                Ui.Run(() =>
                {
                    using (App app = new App("user01"))     // may open the list, holds not 40120999
                        Assert.False(Reflect.Get<GridView>(OpenReceipt(app, "CGRK2603005"), "gvDetail").OptionsBehavior.Editable);
                    using (App app = new App("admin"))
                    {
                        FormBillSheetEdit f = OpenReceipt(app, "CGRK2603005");
                        Assert.True(Reflect.Get<Control>(f, "btn_Clear").Enabled);
                        Answering(() => Click(f, "btn_Clear"));
                        // Clearing only empties the screen's header table; the draft and its one
                        // line stay in the database.
                        Assert.Equal(0, f.ds.Tables[0].Rows.Count);
                        Assert.Equal("1", Pg.Scalar("select count(*) from BBT_BuyReceiveSheetDetail d join BBT_BuyReceiveSheet s using (SheetID) where SheetCode = 'CGRK2603005'"));
                    }
                });
            }
            finally { Pg.Execute(refs, 1, 4); }
        }

        [Fact]
        public void TrackingListsTheOrderTheSheetItsReturnsAndPayments()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // Each entry gives the receipt to open and then the sheet codes its tracking
                    // list must show, in order.
                    foreach (string[] t in new[] { new[] { "CGRK2603001", "CGDD2603001", "CGRK2603001", "CGTH2603001", "FK2603001" }, new[] { "CGRK2603003", "CGRK2603003" } })
                    {
                        Click(OpenReceipt(app, t[0]), "btn_Tracking");
                        Form track = app.Main.ActiveMdiChild;
                        Assert.Equal("P001.M150.F001", track.GetType().FullName);
                        // A receipt with no linked sheets lists only itself.
                        Assert.Equal(t.Skip(1), Listed(track, "SheetCode"));
                    }
                }
            });
        }

        [Fact]
        public void GoodsRangeDialogReturnsTheWhereTextOfTheChosenRanges()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                using (MIVETRO.PublicModule.PublicForm.FormGoodsSelect f = new MIVETRO.PublicModule.PublicForm.FormGoodsSelect())
                {
                    string where = null;
                    // Captures the where text the dialog hands back when OK is pressed.
                    f.goodsSelectEvent = (d, w, stock) => where = w;
                    f.Show();
                    GridView gv = Reflect.Get<GridView>(f, "gv_Range");
                    // the placeholder row's range popup offers every range ("*" filters nothing away)
                    gv.FocusedColumn = gv.Columns["RangeName"];
                    gv.ShowEditor();
                    // The grid view's private overlay field is the range popup editor shown in the
                    // focused cell.
                    P001.M010.PopupContainerEditBase ranges = Reflect.Get<P001.M010.PopupContainerEditBase>(gv, "overlay");
                    ranges.ShowPopup();
                    // The popup lists one row per range in BD_Rang.
                    Assert.Equal(Db("select RangeID from BD_Rang").Rows.Count, ((DataTable)Reflect.Get<DataGridView>(ranges, "grid").DataSource).Rows.Count);
                    ranges.CancelPopup();
                    foreach (string[] pick in new[] { new[] { "商品品牌", "都市丽影" }, new[] { "性别", "男" } })
                    {
                        // what the range and object popups put into the row, from the ranges' own lists
                        DataRow range = Db("select RangeID, RangeName, RangeSql from BD_Rang").Select("RangeName = '" + pick[0] + "'")[0];
                        // Each range's RangeSql lists its targets, and the one with the wanted
                        // TypeName is picked.
                        DataRow type = Db(range["RangeSql"].ToString()).Select("TypeName = '" + pick[1] + "'")[0];
                        // The last row is the empty placeholder row that each pick fills.
                        DataRow row = gv.GetDataRow(gv.RowCount - 1);
                        foreach (string c in new[] { "RangeID", "RangeName", "RangeSql" }) row[c] = range[c];
                        foreach (string c in new[] { "TypeID", "TypeName", "TypeCode" }) row[c] = type[c];
                        gv.FocusedRowHandle = gv.RowCount - 1;
                        gv.FocusedColumn = gv.Columns["TypeName"];
                        // Return on the TypeName cell commits the filled row and adds a new
                        // placeholder, so two picks leave 3 rows.
                        Reflect.Call(f, "FormKeyDown", gv, new KeyEventArgs(Keys.Return));
                    }
                    Assert.Equal(3, gv.RowCount);
                    // brand 1 and gender 1 are two targets of different ranges, not a duplicate
                    Assert.Empty(Answering(() => Click(f, "btnOK")));
                    // Each chosen range becomes one view column condition, joined with or.
                    Assert.Equal(" View_ArchiveGoods.BrandID=1 or  View_ArchiveGoods.GenderID=1", where);
                    Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Db("select GoodsID from View_ArchiveGoods where" + where + " order by 1").Rows.Cast<DataRow>().Select(r => (int)r[0]));
                }
            });
        }

        [Fact]
        public void OrderComparisonShowsPerSizeDifferencesAndImportsTheOrderRemainder()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // what a receipt screen passes: order 1 against receipt 1 per size position (F ordered, FT this bill, FS still open)
                    string q = "sum(case when z.ShowOrder = {0} then d.Quantity * d.o end) as F{0}, sum(case when z.ShowOrder = {0} then d.Quantity * (1 - d.o) end) as F{0}T, "
                        + "sum(case when z.ShowOrder = {0} then d.Quantity * (2 * d.o - 1) else 0 end) as F{0}S";
                    // Builds four such column triples over the union of order 1's and receipt 1's
                    // lines, grouped by style and colour.
                    string sql = "select gg.GoodsGroupID, g.ColorID, gg.GSizeGID as SizeGroupID, gg.GoodsGroupName, g.Color as ColorName, "
                        + string.Join(", ", Enumerable.Range(1, 4).Select(i => string.Format(q, i)))
                        + " from (select GoodsID, SizeID, Quantity, 1 as o from BBT_BuyOrderSizeSheetDetail where SheetID = 1 union all"
                        + " select GoodsID, SizeID, Quantity, 0 from BBT_BuyReceiveSheetDetail where SheetID = 1) d join FGT_Goods g on g.GoodsID = d.GoodsID"
                        + " join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID join FGR_GoodsGroupSize z on z.GroupID = gg.GSizeGID and z.SizeID = d.SizeID"
                        + " group by gg.GoodsGroupID, g.ColorID, gg.GSizeGID, gg.GoodsGroupName, g.Color order by gg.GoodsGroupID";
                    DataTable imported = null;
                    using (MIVETRO.PublicModule.PublicForm.FormOrderCompare f = new MIVETRO.PublicModule.PublicForm.FormOrderCompare(sql, "1"))
                    {
                        // Copies the imported table so it can still be read after the form is
                        // disposed.
                        f.orderImportEvent = t => imported = t.Copy();
                        f.Show();
                        DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv = Reflect.Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(f, "gv_Detail");
                        // Reads the footer tag of each size column with the given suffix, as
                        // integers joined by commas.
                        Func<string, string> sizes = s => string.Join(",", Enumerable.Range(1, 4).Select(i => Convert.ToInt32(gv.Columns["F" + i + s].SummaryItem.Tag)));
                        Assert.Equal("2,0,0,2", sizes(""));     // style A26001 black: ordered 10 each, received 8,10,10,8
                        Assert.Equal("3,3,6,8", sizes("T"));    // its stock in warehouse 1 (BP_Stock)
                        Assert.Equal("2", gv.Columns["F1"].SummaryItem.GetDisplayText(gv.Columns["F1"].SummaryItem.SummaryValue));  // the footer shows it
                        // Runs the grid's cell-style handler on a fresh appearance and returns the
                        // back colour it set.
                        Func<int, string, Color> colour = (h, c) =>
                        {
                            DevExpress.Utils.AppearanceObject ap = new DevExpress.Utils.AppearanceObject();
                            Reflect.Call(f, "gv_Detail_RowCellStyle", gv, new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs(h, gv.Columns[c], ap));
                            return ap.BackColor;
                        };
                        // Size 1 with an open remainder of 2 and size 2 with none get different
                        // colours.
                        Assert.Equal(new[] { Color.FromArgb(220, 101, 54), Color.FromArgb(136, 194, 54) }, new[] { colour(0, "F1"), colour(0, "F2") });
                        // A size with no remainder value is coloured like one with none.
                        gv.GetDataRow(1)["F1S"] = DBNull.Value;   // a size without an open remainder
                        Assert.Equal(Color.FromArgb(136, 194, 54), colour(1, "F1T"));
                        // Moving to row 1 recomputes the footers from that row, which counts the
                        // emptied size as 0.
                        Reflect.Get<BindingSource>(f, "bsDetail").Position = 1;   // its footer counts that size as 0
                        Assert.Equal("0,0,0,4", sizes(""));
                        // Restores a numeric remainder before importing.
                        gv.GetDataRow(1)["F1S"] = 0m;
                        Click(f, "btn_Order");
                    }
                    // The import puts each size's open remainder into the bill quantity column:
                    // 2,0,0,2 for the first row and 0,0,0,4 for the second.
                    Assert.Equal(new object[] { 2m, 0m, 0m, 2m }, Enumerable.Range(1, 4).Select(i => imported.Rows[0]["F" + i + "T"]).ToArray());
                    Assert.Equal(new object[] { 0m, 0m, 0m, 4m }, Enumerable.Range(1, 4).Select(i => imported.Rows[1]["F" + i + "T"]).ToArray());
                }
            });
        }

        static void Click(Form f, string button)
        {
            // The click is raised through reflection, then pending messages are processed so forms
            // it opens exist before the next step.
            Reflect.Raise(Reflect.Get<Control>(f, button), "OnClick");
            Application.DoEvents();
        }

        /// <summary>Runs a step that opens modal dialogs and answers each (message box: OK or Yes; print dialog: 打印); returns what they asked.</summary>
        static List<string> Answering(Action step)
        {
            List<string> asked = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still runs while the step waits
            // in a modal dialog's message loop.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += delegate
                {
                    // The modal forms are copied to a list first because answering one closes it
                    // and changes Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        // A message box records its caption and is answered with its btnnormal
                        // button.
                        if (f is DevReport.MessageBoxForm) { asked.Add(f.Text); ((Button)f.Controls.Find("btnnormal", true)[0]).PerformClick(); continue; }
                        FieldInfo[] fs = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                        // Any other modal form records all its private string fields joined by '|'
                        // as what it asked.
                        asked.Add(string.Join("|", fs.Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        object b = fs.Where(x => x.FieldType == typeof(MessageBoxButtons)).Select(x => x.GetValue(f)).FirstOrDefault();
                        // A dialog holding a YesNo button set is answered Yes and any other OK;
                        // setting DialogResult closes the modal form.
                        f.DialogResult = b != null && b.ToString().StartsWith("YesNo") ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                t.Start();
                step();
            }
            // Empty when the step opened no modal dialog; the timer stops when it is disposed
            // after the step.
            return asked;
        }
    }
}
