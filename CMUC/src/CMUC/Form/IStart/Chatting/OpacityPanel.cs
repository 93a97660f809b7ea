using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CMUC.Form.IStart.Chatting
{
    /// <summary>
    /// Panel that paints its background with a partly transparent fill over whatever lies behind
    /// it.
    /// </summary>
    public class OpacityPanel : DevExpress.XtraEditors.PanelControl
    {
        /// <summary>
        /// WS_EX_TRANSPARENT flag
        /// </summary>
        private const int WS_EX_TRANSPARENT = 0x20;

        /// <summary>
        /// Internal field for Opacity property
        /// </summary>
        int opacity = 50;

        /// <summary>
        /// Creates a new instance of OpacityPanel class
        /// </summary>
        public OpacityPanel()
        {
            //SetStyle must be call to force a OnPaint
            this.SetStyle(ControlStyles.Opaque, true);
        }

        /// <summary>
        /// Gets or sets the opacity.
        /// 
        /// The defaults opacity is 50, the value must be between 0 (full transparent) and 
        /// 100 (full opaque)
        /// </summary>
        /// <value>The opacity.</value>
        [DefaultValue(50)]
        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                // Out of range values throw rather than clamp, so 0 and 100 are the only limits
                // allowed.
                if (value < 0 || value > 100)
                    throw new ArgumentException("value must be between 0 and 100");

                opacity = value;
            }
        }

        /// <summary>
        /// Gets the CreateParams property and add 
        /// WS_EX_TRANSPARENT window style flag
        /// to the ExStyle
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_TRANSPARENT makes windows below paint first, so the alpha fill blends over
                // them.
                createParams.ExStyle |= WS_EX_TRANSPARENT;

                return createParams;
            }
        }

        /// <summary>
        /// Custom painting of the panel. All child control are painted by Windows, because of the WS_EX_TRANSPARENT
        /// style we only have to paint the background to acheive the transparency.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Maps 0 to 100 onto alpha 0 to 255; the default 50 gives 50 * 255 / 100 = 127.
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(opacity * 255 / 100, this.BackColor)))
            {
                e.Graphics.FillRectangle(sb, this.ClientRectangle);
            }

            base.OnPaint(e);
        }
    }
}
