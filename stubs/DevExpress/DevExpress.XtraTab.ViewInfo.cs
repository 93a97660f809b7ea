// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTab.ViewInfo, written from the callers in this repository.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }
    public class XtraTabHitInfo { public Point HitPoint { get; set; } public XtraTabPage Page { get; set; } public XtraTabHitTest HitTest { get; set; } }
}
