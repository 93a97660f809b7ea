// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Repository, written from the callers in this repository.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : List<BaseView> { public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); } }
}
