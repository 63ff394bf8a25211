/*
 * Defines two DataSets in code whose table and column names must match what fills them.
 * DSFGoodsSelect has one table of chosen goods ranges, each with its SQL text, type and display
 * order. DSFOrderCompare has a per-size comparison table and a per-size stock table keyed by
 * storage, goods group and color.
 */
using System;
using System.Data;

namespace MIVETRO.PublicModule.PublicForm
{
    /// <summary>Goods ranges chosen in FormGoodsSelect (table SelectRange).</summary>
    public class DSFGoodsSelect : DataSet
    {
        public DSFGoodsSelect()
        {
            DataSetName = "DSFGoodsSelect";
            DataTable t = Tables.Add("SelectRange");
            t.Columns.Add("RangeID", typeof(int));
            t.Columns.Add("RangeName", typeof(string));
            t.Columns.Add("RangeSql", typeof(string));
            t.Columns.Add("TypeID", typeof(int));
            t.Columns.Add("TypeCode", typeof(string));
            t.Columns.Add("TypeName", typeof(string));
            t.Columns.Add("ShowOrder", typeof(int));
        }
    }

    /// <summary>Order against this bill per size (OrderCompare) and the stock per size (View_JXC_Goods), both filled by SQL.</summary>
    public class DSFOrderCompare : DataSet
    {
        public DSFOrderCompare()
        {
            DataSetName = "DSFOrderCompare";
            DataTable t = Tables.Add("OrderCompare");
            foreach (string c in new[] { "GoodsGroupID", "ColorID", "SizeGroupID", "ShowOrder" }) t.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "GoodsGroupName", "ColorName", "Unit", "Remark" }) t.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "Quantity", "OQuantity", "TQuantity", "Price", "Discount", "DiscPrice", "Amount" }) t.Columns.Add(c, typeof(decimal));
            t.Columns.Add("LastDate", typeof(DateTime));
            // Twenty size slots with three columns each, sixty in all; for example, i = 3 adds F3,
            // F3T and F3S.
            for (int i = 1; i <= 20; i++)
                foreach (string s in new[] { "", "T", "S" }) t.Columns.Add("F" + i + s, typeof(decimal));
            DataTable k = Tables.Add("View_JXC_Goods");
            foreach (string c in new[] { "StoID", "GoodsGroupID", "ColorID" }) k.Columns.Add(c, typeof(int));
            // Stock has one column per slot, S1 to S20, matching the twenty slots above.
            for (int i = 1; i <= 20; i++) k.Columns.Add("S" + i, typeof(decimal));
        }
    }
}
