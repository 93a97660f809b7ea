/*
 * Reads the vertical scroll position of a DevExpress GridView through reflection on its non-public
 * scrollInfo field. Both checks look at the scroll bar's view info: a zero-height area before the
 * thumb means the top, and a zero-height area after it means the bottom. With no scroll bar, both
 * checks return false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Reflection;

namespace CMUC.Controls.Extensions
{
    public static class DevGridViewExtensions
    {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DevGridViewExtensions));
        public static IScrollBar GetScrollBar(this GridView gridView)
        {
            try
            {
                // If no such field exists, fieldInfo is null, the next line throws, and the catch
                // logs the error and returns null.
                FieldInfo fieldInfo = typeof(GridView).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance);
                ScrollInfo scrollInfo = (ScrollInfo)fieldInfo.GetValue(gridView);
                return scrollInfo.VScroll;
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "GetScrollBar");
                return null;
            }
        }

        /// <summary>
        /// IsVerticalScrollBarPositionAtTop
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool IsVerticalScrollBarPositionAtTop(this GridView gridView)
        {
            IScrollBar scrollBar = gridView.GetScrollBar();
            if (scrollBar == null)
                return false;

            return scrollBar.ViewInfo.DecAreaBounds.Height == 0;
        }
        /// <summary>
        /// IsVerticalScrollBarPositionAtBottom
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool IsVerticalScrollBarPositionAtBottom(this GridView gridView)
        {
            IScrollBar scrollBar = gridView.GetScrollBar();
            if (scrollBar == null)
                return false;

            return scrollBar.ViewInfo.IncAreaBounds.Height == 0;
        }
    }
}
