using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibNCB_Skin
{
    /// <summary>
    /// A button drawn from one skin image that holds its state pictures side by side
    /// (normal, hover, pressed, inactive). SetBackImageCut tells how many pictures the image holds.
    /// A check button keeps the pressed picture while Checked; a radio check button unchecks the
    /// other radio check buttons of its parent.
    /// </summary>
    public class SkinButton : Button
    {
        private const int StateNormal = 0;
        private const int StateHover = 1;
        private const int StatePressed = 2;
        private const int StateInactive = 3;

        private bool isChecked;
        private bool isHover;
        private bool isMouseDown;
        private bool isInactive;

        public SkinButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            SetBackImageCut = 1;
        }

        /// <summary>The skin image; it holds SetBackImageCut state pictures.</summary>
        public Image SetBackImage { get; set; }

        /// <summary>True: the state pictures stand side by side; false: one above the other.</summary>
        public bool SetBackImageArrange { get; set; }

        /// <summary>How many state pictures the skin image holds.</summary>
        public long SetBackImageCut { get; set; }

        /// <summary>A click toggles Checked.</summary>
        public bool CheckButton { get; set; }

        /// <summary>With CheckButton, a click checks this button and unchecks its radio siblings.</summary>
        public bool RadioButton { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Invalidate();
            }
        }

        /// <summary>Shows the normal picture and leaves the pressed look.</summary>
        public void buttonNomal()
        {
            isInactive = false;
            Checked = false;
        }

        /// <summary>Shows the inactive picture.</summary>
        public void buttonInactive()
        {
            isInactive = true;
            Invalidate();
        }

        /// <summary>Shows the pressed picture until buttonNomal.</summary>
        public void buttonClick()
        {
            isInactive = false;
            Checked = true;
        }

        /// <summary>The state picture to draw: inactive, pressed, hover or normal.</summary>
        protected int CurrentState
        {
            get
            {
                if (isInactive || !Enabled)
                    return StateInactive;
                if (isChecked || isMouseDown)
                    return StatePressed;
                if (isHover)
                    return StateHover;
                return StateNormal;
            }
        }

        /// <summary>
        /// The part of the skin image that holds the picture of the given state; an image without
        /// that picture gives its normal one.
        /// </summary>
        protected Rectangle GetStateRectangle(int state)
        {
            int cut = (int)Math.Max(1, SetBackImageCut);
            int index = state < cut ? state : StateNormal;
            if (SetBackImageArrange)
            {
                int width = SetBackImage.Width / cut;
                return new Rectangle(width * index, 0, width, SetBackImage.Height);
            }
            int height = SetBackImage.Height / cut;
            return new Rectangle(0, height * index, SetBackImage.Width, height);
        }

        protected override void OnClick(EventArgs e)
        {
            if (CheckButton)
            {
                if (RadioButton && Parent != null)
                {
                    foreach (Control control in Parent.Controls)
                    {
                        SkinButton button = control as SkinButton;
                        if (button != null && button != this && button.CheckButton && button.RadioButton)
                            button.Checked = false;
                    }
                    Checked = true;
                }
                else
                    Checked = !Checked;
            }
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            isHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isHover = false;
            isMouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isMouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (SetBackImage == null)
            {
                base.OnPaint(e);
                return;
            }
            OnPaintBackground(e);
            e.Graphics.DrawImage(SetBackImage, ClientRectangle, GetStateRectangle(CurrentState), GraphicsUnit.Pixel);
        }
    }
}
