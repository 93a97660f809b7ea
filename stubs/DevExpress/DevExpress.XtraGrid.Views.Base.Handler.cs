// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Base.Handler, written from the callers in this repository.
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    /// <summary>Handles a view's keys after the grid control.</summary>
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view) { BaseView = view; }
        public BaseView BaseView { get; }
        internal void ProcessKeyDown(KeyEventArgs e) => OnKeyDown(e);
        protected virtual void OnKeyDown(KeyEventArgs e) { }
    }
}
