using System.Data;

namespace P001
{
    /// <summary>Typed DataSet of the advanced-query dialogs: one scratch row FGT_Goods that their popup editors write into.</summary>
    public class DSF001 : DataSet
    {
        public const string GoodsColumns = "BrandID BrandName BrandCode BBTypeID BBTypeName BBTypeCode BSTypeID BSTypeName BSTypeCode "
            + "SeriesID SeriesName SeriesCode PostSeasonID PostSeasonName PostSeasonCode SeasonID SeasonName SeasonCode DecadeID DecadeName DecadeCode "
            + "FabricID FabricName FabricCode FabircID FabircName FabircCode RelID RelName RelCode Address ContactPerson StoID StoName StoCode "
            + "PosID PosName PosCode LocID LocName LocCode GoodsID GoodsCode GoodsName Color Unit GoodsGroupID GoodsGroupCode GoodsGroupName ColorGroupID";

        public DSF001()
        {
            DataSetName = GetType().Name;
            AddTable(this, "FGT_Goods", GoodsColumns);
        }

        /// <summary>Adds a table of string columns named by a space-separated list.</summary>
        public static DataTable AddTable(DataSet ds, string name, string columns)
        {
            DataTable t = ds.Tables.Add(name);
            foreach (string c in columns.Split(' '))
                t.Columns.Add(c, typeof(string));
            return t;
        }
    }
}
