// Stand-in for DevExpress DevExpress.Data (DevExpress is not available here): only the members this project calls.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess process, int rowHandle, object fieldValue)
        { Item = item; SummaryProcess = process; RowHandle = rowHandle; FieldValue = fieldValue; }
        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public int RowHandle { get; }
        public object FieldValue { get; }
        public object TotalValue { get; set; }
        /// <summary>
        /// IsTotalSummary is true unless a caller sets it, whereas in DevExpress it reflects
        /// whether the event is for a total or a group summary.
        /// </summary>
        public bool IsTotalSummary { get; set; } = true;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}
