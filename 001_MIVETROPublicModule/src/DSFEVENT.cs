/*
 * Defines two DataSets in code. DSFEVENT holds one table, BP_SheetEvent, with a column for each
 * event field: location, sheet type, sheet id and code, operate date, operator, action and remark.
 * DsImport holds ImportTable and ImportMainTable with no columns, so their columns come from
 * whatever fills them. Callers find the tables and columns by these names, so renaming one breaks
 * the lookup.
 */
using System;
using System.Data;

namespace MIVETRO.PublicModule
{
    /// <summary>Sheet event log row (BP_SheetEvent) that FormBase.AddEvent fills.</summary>
    public class DSFEVENT : DataSet
    {
        public DSFEVENT()
        {
            DataSetName = "DSFEVENT";
            DataTable t = Tables.Add("BP_SheetEvent");
            t.Columns.Add("LocID", typeof(int));
            t.Columns.Add("SheetTypeID", typeof(string));
            t.Columns.Add("SheetTypeName", typeof(string));
            t.Columns.Add("SheetID", typeof(int));
            t.Columns.Add("SheetCode", typeof(string));
            t.Columns.Add("OperateDate", typeof(DateTime));
            t.Columns.Add("OperatorID", typeof(int));
            t.Columns.Add("ActionID", typeof(int));
            t.Columns.Add("Remark", typeof(string));
        }
    }

    /// <summary>Import tables that FormBase.SaveDataByImport sends.</summary>
    public class DsImport : DataSet
    {
        public DsImport()
        {
            DataSetName = "DsImport";
            Tables.Add("ImportTable");
            Tables.Add("ImportMainTable");
        }
    }
}
