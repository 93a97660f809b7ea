// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Repository, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : List<BaseView> { public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); } }
}
