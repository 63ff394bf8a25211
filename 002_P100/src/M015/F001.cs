using System.Collections;

namespace P100.M015
{
    /// <summary>Base of the advanced-query (高级查询) dialogs: hands the chosen conditions to the report centre.</summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        public delegate void AdSearch(ArrayList conditions);
        public delegate void AdvancedSearch(ArrayList paramName, ArrayList paramValue);

        /// <summary>Delegate fields (not events): the report centre combines into them and the dialogs invoke them.</summary>
        public AdSearch Search;
        public AdvancedSearch AdvancedQuery;

        /// <summary>Warehouse IDs (StoID list) chosen in the last dialog, read by the reports as @StoID.</summary>
        public static string Storage = "";
        /// <summary>Location scope of the last dialog, read as @LocID.</summary>
        public static string Locale = "";

        public F001()
        {
            Text = "高级查询";
        }
    }
}
