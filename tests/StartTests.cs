/*
 * Checks the report centre and the generic report grid. The first test uses reflection to find
 * every report control in the P100.M010 assembly and requires each to sit two levels deep in the
 * centre's tree. The second shows that user01's tree contains only granted reports. The third
 * sorts and filters the grid through its embedded DataGridView, then checks that the rows and the
 * footer total follow.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace MIVETRO.Tests
{
    public class StartTests
    {
        [Fact]
        public void ReportCentreFromTheMenuShowsEveryReportUnderItsGroup()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    // The navigation form has to be the first MDI child before the report centre
                    // is opened.
                    Assert.IsType<MIVETRO.PublicModule.FormNav>(app.Main.MdiChildren[0]);
                    P100.M010.F001 centre = app.ReportCentre();
                    TreeList tree = Reflect.Get<TreeList>(centre, "tl_treelists");
                    // F001 is the centre itself. Every other ModuleControl in the namespace is a
                    // report that must appear in the tree.
                    string[] controls = typeof(P100.M010.F001).Assembly.GetTypes()
                        .Where(t => t.Namespace == "P100.M010" && t.Name != "F001" && typeof(MIVETRO.PublicModule.ModuleControl).IsAssignableFrom(t))
                        .Select(t => t.Name).ToArray();
                    Assert.Equal(42, controls.Length);
                    foreach (string code in controls)
                        Assert.Equal(2, tree.FindNodeByFieldValue("TreeListCode", code).Level);
                }
            });
        }

        [Fact]
        public void AnOrdinaryUserSeesOnlyTheGrantedReports()
        {
            Ui.Run(() =>
            {
                using (App app = new App("user01"))
                {
                    TreeList tree = Reflect.Get<TreeList>(app.ReportCentre(), "tl_treelists");
                    Assert.NotNull(tree.FindNodeByFieldValue("TreeListCode", "F010_010_001"));
                    Assert.Null(tree.FindNodeByFieldValue("TreeListCode", "F070_010_002"));
                }
            });
        }
    
        [Fact]
        public void ReportGridRowsAndFooterFollowTheUsersSortAndFilter()
        {
            Ui.Run(() =>
            {
                using (App app = new App("admin"))
                {
                    P100.M010.F001 centre = app.ReportCentre();
                    MIVETRO.PublicModule.ModuleControl report = App.OpenReport(centre, "F010_010_001");
                    Reflect.Get<Control>(report, "deStartTime").Text = "2026-03-01";
                    Reflect.Get<Control>(report, "deEndTime").Text = "2026-03-31";
                    App.Click(centre, "btnSearch");
                    GridControl grid = Reflect.Get<GridControl>(report, "gc_OrderReport");
                    GridView gv = (GridView)grid.MainView;
                    // The grid hosts a DataGridView, and the header clicks and the typed filter
                    // value are passed to it.
                    DataGridView shown = grid.Controls.OfType<DataGridView>().First();
                    int quantity = gv.Columns["ReceiveQuantity"].VisibleIndex, supplier = gv.Columns["RelCode"].VisibleIndex;
                    for (int click = 0; click < 2; click++)   // the second click on the header sorts descending
                        Reflect.Call(shown, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(quantity, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                    // Pushing G001 into row 0's supplier cell filters the grid on that supplier.
                    Reflect.Call(shown, "OnCellValuePushed", new DataGridViewCellValueEventArgs(supplier, 0) { Value = "G001" });
                    // DoEvents lets the grid apply the sort and the filter before the rows are
                    // read.
                    Application.DoEvents();
                    Assert.Equal(8, gv.RowCount);
                    decimal[] q = Enumerable.Range(0, gv.RowCount).Select(i => Convert.ToDecimal(gv.GetDataRow(i)["ReceiveQuantity"])).ToArray();
                    Assert.All(Enumerable.Range(0, gv.RowCount), i => Assert.Equal("G001", gv.GetDataRow(i)["RelCode"].ToString()));
                    // The quantities read from the view must already be in descending order.
                    Assert.Equal(q.OrderByDescending(x => x), q);
                    // The footer must be 72, the total over the eight filtered rows rather than
                    // over the whole search result.
                    Assert.Equal(72m, Convert.ToDecimal(gv.Columns["ReceiveQuantity"].SummaryItem.SummaryValue));
                }
            });
        }
    }
}
