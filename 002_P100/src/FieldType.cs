namespace P100
{
    /// <summary>Role of an exported column in the pivot table (行/列/数据/报表筛选字段/隐藏字段), read by ExcelEdit.CreatExcel.</summary>
    public enum FieldType { Row, Column, Data, PageField, Hide }
}

// Named only by a using line in ExportReport.ReceivablePayable.cs.
namespace P100.Controller { public static class _Ns { } }
