using System.Data;
using System.Linq;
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
                    Assert.IsType<MIVETRO.PublicModule.FormNav>(app.Main.MdiChildren[0]);
                    P100.M010.F001 centre = app.ReportCentre();
                    TreeList tree = Reflect.Get<TreeList>(centre, "tl_treelists");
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
    }
}
