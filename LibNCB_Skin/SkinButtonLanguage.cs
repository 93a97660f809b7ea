using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LibNCB_Skin
{
    /// <summary>
    /// A skin button that writes a text of the current language over its state picture, in the
    /// colour SetBackTextColor gives for the state (normal, hover, pressed, inactive).
    /// </summary>
    public class SkinButtonLanguage : SkinButton
    {
        /// <summary>The text written over the picture.</summary>
        public string SetBackText { get; set; }

        /// <summary>The text colour of each state; a missing entry takes the button's ForeColor.</summary>
        public List<Color> SetBackTextColor { get; set; }

        /// <summary>True: the picture keeps its size in the middle; false: it fills the button.</summary>
        public bool SetBackImageAlign { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (SetBackImage == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            int state = CurrentState;
            Rectangle source = GetStateRectangle(state);
            Rectangle target = ClientRectangle;
            if (SetBackImageAlign)
                target = new Rectangle((Width - source.Width) / 2, (Height - source.Height) / 2, source.Width, source.Height);
            e.Graphics.DrawImage(SetBackImage, target, source, GraphicsUnit.Pixel);

            Color textColor = ForeColor;
            if (SetBackTextColor != null && state < SetBackTextColor.Count)
                textColor = SetBackTextColor[state];
            TextRenderer.DrawText(e.Graphics, SetBackText, Font, ClientRectangle, textColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
