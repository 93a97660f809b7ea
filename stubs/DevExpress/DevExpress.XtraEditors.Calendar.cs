// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.Calendar, written from the callers in this repository.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(Graphics g, DateTime date, Rectangle bounds) { Cache = new GraphicsCache(g); Date = date; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public DateTime Date { get; }
        public Rectangle Bounds { get; }
        /// <summary>
        /// Starts blank here, whereas the suite fills it with the appearance the cell would be
        /// painted with.
        /// </summary>
        public AppearanceObject Style { get; } = new AppearanceObject();
        public AppearanceObject Appearance => Style;
        public bool Selected { get; set; }
        public bool Inactive { get; set; }
        public bool IsPressed { get; set; }
        public bool Holiday { get; set; }
        public bool Today => Date.Date == DateTime.Today;
        public bool Handled { get; set; }
        public ObjectState State { get; set; }
        public DevExpress.XtraEditors.Controls.DateEditCalendarViewType View { get; set; }
    }
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}
