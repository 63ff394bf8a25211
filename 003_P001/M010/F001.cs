using System.Collections;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M010
{
    /// <summary>Report data for one caller: the same call as P100.M010.F001.ReturnReportDataSet.</summary>
    public static class F001
    {
        public static DataSet ReturnReportDataSet(string StoredName, ArrayList ParameterName, ArrayList ParameterValue, GridView gv, ArrayList customer = null)
        {
            return ClientUtility.DataManage.DataExport(StoredName, ParameterName, ParameterValue, customer);
        }
    }
}
