/*
 * Extension methods that map a one-letter menu level onto the visibility and enabled state of
 * WinForms controls, DevExpress bar items, DevExpress tab pages and tool strip items. Every
 * overload upper-cases the level first, so "y" and "Y" act alike, then switches on Y, N or H. Any
 * other value matches no case and leaves the target unchanged. The overloads share no state, and
 * each swallows any exception so the target keeps its prior state.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 메뉴레벨 변경을 위한 extension method
    /// </summary>
    public static class MenuLevelControlExtensions
    {
        /// <summary>
        /// 메뉴레벨에 따른 컨트롤 처리
        /// H => Invisible, Disable
        /// Y => Visible, Enable
        /// N => Visible, Disable
        /// </summary>
        /// <param name="control">Winforms Control</param>
        /// <param name="menuLevel">풀그레이드 레벨('Y', 'N', 'H')</param>
        public static void SetMenuLevel(this Control control, string menuLevel)
        {
            try
            {
                // ToUpper throws on a null menuLevel, and the empty catch below absorbs that, so a
                // null level is a silent no-op rather than an error.
                switch (menuLevel.ToUpper())
                {
                    case "Y":
                        control.Visible = true;
                        control.Enabled = true;
                        break;
                    case "N":
                        control.Visible = true;
                        control.Enabled = false;
                        break;
                    // H disables as well as hides, so the control stays disabled even if something
                    // later sets Visible back to true.
                    case "H":
                        control.Visible = false;
                        control.Enabled = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 메뉴레벨에 따른 ToolBar Menu 컨트롤 처리
        /// H => Invisible, Disable
        /// Y => Visible, Enable
        /// N => Invisible, Disable
        /// </summary>
        /// <param name="control">Winforms Control</param>
        /// <param name="menuLevel">풀그레이드 레벨('Y', 'N', 'H')</param>
        public static void SetMenuLevel_ToolbarMenu(this Control control, string menuLevel)
        {
            // This overload matches SetMenuLevel for Control except for N, and it is picked by
            // name, not by type, because both take a Control.
            try
            {
                switch (menuLevel.ToUpper())
                {
                    case "Y":
                        control.Visible = true;
                        control.Enabled = true;
                        break;
                    // Unlike the Control overload, N hides the control here as well, so for
                    // toolbar menus N and H give the same visible result.
                    case "N":
                        control.Visible = false;
                        control.Enabled = false;
                        break;
                    case "H":
                        control.Visible = false;
                        control.Enabled = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 메뉴레벨에 따른 BarItem 컨트롤 처리
        /// H => Invisible, Disable
        /// Y => Visible, Enable
        /// N => Visible, Disable
        /// </summary>
        /// <param name="barItem">BarItem</param>
        /// <param name="menuLevel">풀그레이드 레벨('Y', 'N', 'H')</param>
        public static void SetMenuLevel(this BarItem barItem, string menuLevel)
        {
            try
            {
                // A level such as "X" or an empty string falls through every case and leaves
                // Visibility and Enabled untouched.
                switch (menuLevel.ToUpper())
                {
                    case "Y":
                        // BarItem takes the BarItemVisibility enum rather than a bool: Always for
                        // Y and N, Never for H.
                        barItem.Visibility = BarItemVisibility.Always;
                        barItem.Enabled = true;
                        break;
                    case "N":
                        barItem.Visibility = BarItemVisibility.Always;
                        barItem.Enabled = false;
                        break;
                    case "H":
                        barItem.Visibility = BarItemVisibility.Never;
                        barItem.Enabled = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 메뉴레벨에 따른 TabPage 컨트롤 처리
        /// H => Invisible, Disable
        /// Y => Visible, Enable
        /// N => Visible, Disable
        /// </summary>
        /// <param name="tabPage">TabPage</param>
        /// <param name="menuLevel">풀그레이드 레벨('Y', 'N', 'H')</param>
        public static void SetMenuLevel(this XtraTabPage tabPage, string menuLevel)
        {
            try
            {
                switch (menuLevel.ToUpper())
                {
                    // XtraTabPage is driven through PageVisible and PageEnabled instead of Visible
                    // and Enabled, with the same Y/N/H mapping as for Control.
                    case "Y":
                        tabPage.PageVisible = true;
                        tabPage.PageEnabled = true;
                        break;
                    case "N":
                        tabPage.PageVisible = true;
                        tabPage.PageEnabled = false;
                        break;
                    case "H":
                        tabPage.PageVisible = false;
                        tabPage.PageEnabled = false;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 메뉴레벨에 따른 ToolStripItem 컨트롤 처리
        /// H => Invisible, Disable
        /// Y => Visible, Enable
        /// N => Visible, Disable
        /// </summary>
        /// <param name="toolStripItem">ToolStripItem</param>
        /// <param name="menuLevel">풀그레이드 레벨('Y', 'N', 'H')</param>
        public static void SetMenuLevel(this ToolStripItem toolStripItem, string menuLevel)
        {
            try
            {
                // ToolStripItem is not a Control, so it needs its own overload, although the
                // mapping is identical to the Control one.
                switch (menuLevel.ToUpper())
                {
                    case "Y":
                        toolStripItem.Visible = true;
                        toolStripItem.Enabled = true;
                        break;
                    case "N":
                        toolStripItem.Visible = true;
                        toolStripItem.Enabled = false;
                        break;
                    case "H":
                        toolStripItem.Visible = false;
                        toolStripItem.Enabled = false;
                        break;
                }
            }
            catch
            {
            }
        }
    }
}
