/*
 * Builds a module screen: a goods-code text box above a read-only product grid with a CSV/Excel
 * export menu, all laid out by the constructor's single designer call.
 */
using System.Windows.Forms;
using MIVETRO.PublicModule;
using ClientSys.M910;
using RemotingUtility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using P001.M080;
using ClientSys;

namespace P100.M010
{
    /// <summary>
    /// M010-->P10
    /// 同款报表
    /// </summary>
    public partial class F010_070_001 : ModuleControl
    {

        public F010_070_001()
        {
            InitializeComponent();
        }
    }
}
