// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Grid.Handler, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
        public GridView View => (GridView)BaseView;
    }
}
