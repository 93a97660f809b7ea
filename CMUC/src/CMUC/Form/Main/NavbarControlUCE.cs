/*
 * Subclasses the DevExpress navigation bar so outside code can trigger its mouse-wheel handling.
 */
using DevExpress.XtraNavBar;
using System.Windows.Forms;

namespace CMUC.Form.Main
{
    public class NavbarControlUCE : NavBarControl
    {
        /// <summary>
        /// Public wrapper needed because OnMouseWheelCore is protected and only reachable from
        /// subclasses.
        /// </summary>
        public void OnMouseWheelCoreUCE(MouseEventArgs ev)
        {
            this.OnMouseWheelCore(ev);
        }
    }
}
