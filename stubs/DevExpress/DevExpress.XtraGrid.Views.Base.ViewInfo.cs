// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Base.ViewInfo, written from the callers in this repository.

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>The layout of a view.</summary>
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}
