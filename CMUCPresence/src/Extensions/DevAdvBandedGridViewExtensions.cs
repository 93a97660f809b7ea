using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraGrid.Views.Grid;

namespace CMUCPresence.Extensions
{
    public static class DevAdvBandedGridViewExtensions
    {
        /// <summary>
        /// 현재 보이는 DataRow를 IEnumerable&lt;DataRow&gt; 타입으로 반환합니다.
        /// </summary>
        public static IEnumerable<DataRow> GetVisibleDataRows(this AdvBandedGridView advBandedGridView)
        {
            DataView view = advBandedGridView.DataSource as DataView;

            if (view != null)
            {
                for (int i1 = 0; i1 < view.Count; i1++)
                {
                    // The loop index is passed as a data source index, and the row at that index
                    // in the view is what gets yielded.
                    int rhandle = advBandedGridView.GetRowHandle(i1);

                    if (advBandedGridView.IsRowVisible(rhandle) == RowVisibleState.Visible)
                    {
                        yield return view[i1].Row;
                    }
                }
            }
        }
    }
}
