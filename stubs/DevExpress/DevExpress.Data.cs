// Stands in for the DevExpress WinForms suite (not served): DevExpress.Data, written from the callers in this repository.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        /// <summary>Read by nothing here: the grids stand-in makes no thread check to disable.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
