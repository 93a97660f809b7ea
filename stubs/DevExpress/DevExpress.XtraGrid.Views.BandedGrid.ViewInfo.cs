// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.BandedGrid.ViewInfo, written from the callers in this repository.
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    using System;
    public enum BandedGridHitTest { None, Column, ColumnEdge, ColumnButton, ColumnFilterButton, ColumnPanel, Band, BandEdge, BandButton, BandPanel, RowCell, Row, RowIndicator, EmptyRow, GroupPanel }
    /// <summary>A hit test that compares with both GridHitTest and BandedGridHitTest values of the same name.</summary>
    public struct BandedHitTestValue
    {
        readonly GridHitTest value;
        public BandedHitTestValue(GridHitTest v) { value = v; }
        public static implicit operator GridHitTest(BandedHitTestValue v) => v.value;
        public static implicit operator BandedGridHitTest(BandedHitTestValue v) => Enum.TryParse(v.value.ToString(), out BandedGridHitTest t) ? t : BandedGridHitTest.None;
        public static bool operator ==(BandedHitTestValue a, GridHitTest b) => a.value == b;
        public static bool operator !=(BandedHitTestValue a, GridHitTest b) => a.value != b;
        public static bool operator ==(BandedHitTestValue a, BandedGridHitTest b) => (BandedGridHitTest)a == b;
        public static bool operator !=(BandedHitTestValue a, BandedGridHitTest b) => (BandedGridHitTest)a != b;
        public override bool Equals(object o) => o is BandedHitTestValue v && v.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public override string ToString() => value.ToString();
    }
    public class BandedGridHitInfo : GridHitInfo
    {
        public GridBand Band { get; set; }
        /// <summary>
        /// DevExpress types this as the BandedGridHitTest enum; here a wrapper converts the grid
        /// value by name and gives None for any grid value with no banded name.
        /// </summary>
        public new BandedHitTestValue HitTest => new BandedHitTestValue(base.HitTest);
        public bool InBandPanel => base.HitTest == GridHitTest.BandPanel || base.HitTest == GridHitTest.Band;
    }
    public class BandedGridViewInfo : GridViewInfo { public BandedGridViewInfo(BandedGridView v) : base(v) { } }
    public class AdvBandedGridViewInfo : BandedGridViewInfo { public AdvBandedGridViewInfo(AdvBandedGridView v) : base(v) { } }
}
