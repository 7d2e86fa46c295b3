// Stand-in for DevExpress.Data: data option enums and the selection and summary events of data views.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>One step of a custom summary: Start, then Calculate for each row, then Finalize.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess process, int rowHandle, object row, object fieldValue)
        {
            Item = item; Set(process, rowHandle, row, fieldValue);
        }
        internal void Set(CustomSummaryProcess process, int rowHandle, object row, object fieldValue) { SummaryProcess = process; RowHandle = rowHandle; Row = row; FieldValue = fieldValue; }
        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public object FieldValue { get; private set; }
        public object TotalValue { get; set; }
        /// <summary>
        /// Fixed in this stub, which reports every summary as a total one; DevExpress sets these by
        /// whether the summary being computed is a group or a total summary.
        /// </summary>
        public bool IsGroupSummary => false;
        public bool IsTotalSummary => true;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
