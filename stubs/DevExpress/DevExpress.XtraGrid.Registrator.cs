// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Registrator, written from the callers in this repository.
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Registrator
{
    using DevExpress.XtraGrid.Views.Base.Handler;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.BandedGrid;

    /// <summary>Makes a view kind: the view, its layout info and its key handler.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
        /// <summary>
        /// Views of other kinds get null, and banded views get the plain grid view info and handler
        /// here, where DevExpress builds banded ones.
        /// </summary>
        public virtual BaseViewInfo CreateViewInfo(BaseView view) => view is GridView g ? new Views.Grid.ViewInfo.GridViewInfo(g) : null;
        public virtual BaseViewHandler CreateHandler(BaseView view) => view is GridView g ? new Views.Grid.Handler.GridHandler(g) : new BaseViewHandler(view);
    }
    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
    }
    public class BandedGridInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName => "BandedGridView";
        public override BaseView CreateView(GridControl grid) => new BandedGridView(grid);
    }
    public class AdvBandedGridInfoRegistrator : BandedGridInfoRegistrator
    {
        public override string ViewName => "AdvBandedGridView";
        public override BaseView CreateView(GridControl grid) => new AdvBandedGridView(grid);
    }
    public class InfoCollection : List<BaseInfoRegistrator> { }
}
