// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Grid.Handler, written from the callers in this repository.

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
        public GridView View => (GridView)BaseView;
    }
}
