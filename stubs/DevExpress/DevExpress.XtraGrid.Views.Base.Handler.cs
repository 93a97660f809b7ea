// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Base.Handler, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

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
