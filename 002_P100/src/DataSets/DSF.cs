using System.Data;

namespace P100
{
    /// <summary>Scratch row FGT_Goods of the M015 dialogs and M025 (M025 merges its report tables into it).</summary>
    public class DSF001 : P001.DSF001
    {
    }

    /// <summary>Scratch rows of the report filters: FGT_Goods (first table) and OrgAndLoc.</summary>
    public class DSF002 : DataSet
    {
        public DSF002()
        {
            DataSetName = GetType().Name;
            P001.DSF001.AddTable(this, "FGT_Goods", P001.DSF001.GoodsColumns);
            DSF003.AddOrgAndLoc(this);
        }
    }

    /// <summary>Scratch row OrgAndLoc (first table) of the organisation/location filters.</summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = GetType().Name;
            AddOrgAndLoc(this);
        }

        internal static void AddOrgAndLoc(DataSet ds)
        {
            P001.DSF001.AddTable(ds, "OrgAndLoc", "OrgID OrgCode OrgName LocID LocCode LocName");
        }
    }
}

namespace HXDB.DB
{
    /// <summary>The same DataSet as P100.DSF002 under the name one report uses.</summary>
    public class DSF002 : P100.DSF002
    {
    }
}
