// Stand-in for DevExpress (namespace DevExpress.Data), written for this project's calls:
// the kinds of grid summaries and the arguments of the CustomSummaryCalculate event, which the
// grid raises once with Start, once per row with Calculate (FieldValue = the row's value) and
// once with Finalize; the handler accumulates into TotalValue, which the grid then shows.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Custom }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public enum UnboundColumnType { Bound, Decimal, String, Boolean }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object fieldValue, CustomSummaryProcess summaryProcess, object totalValue)
        {
            FieldValue = fieldValue;
            SummaryProcess = summaryProcess;
            TotalValue = totalValue;
        }

        public object FieldValue { get; internal set; }

        public CustomSummaryProcess SummaryProcess { get; internal set; }

        public object TotalValue { get; set; }
    }
}
