/*
 * Replaces a DevExpress text editor's right-click menu with an empty popup menu.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace CMUC.Controls.Extensions
{
    using Form = System.Windows.Forms.Form;

    public static class DevTextEditExtensions
    {
        /// <summary>
        /// Popup 메뉴 비활성화
        /// </summary>
        /// <param name="txtEdit"></param>
        /// <param name="form"></param>
        public static void DisablePopupMenu(this TextEdit txtEdit, Form form)
        {
            // Each call builds a new BarManager bound to the form, and giving the editor an empty
            // PopupMenu hides its default menu.
            new BarManager { Form = form }.SetPopupContextMenu(txtEdit, new PopupMenu());
        }
    }
}
