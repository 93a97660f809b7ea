/*
 * Places a popup form relative to an owner XtraForm's location and size, then applies a fixed
 * pixel offset and keeps the result on the primary screen. Each public *_Click method picks a
 * placement and an offset and calls ScreenPosition. ScreenPosition computes the point, sets the
 * popup's StartPosition to Manual and moves it there.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace CMUC.Class.Common
{
    using Form = System.Windows.Forms.Form;

	public class FormLocation
	{
		public enum ScreenPositionEnum
		{
			SCREEN_RELATIVE,
			SCREEN_LEFT_TOP,
			SCREEN_LEFT_CENTER,
			SCREEN_LEFT_BOTTOM,
			SCREEN_RIGHT_TOP,
			SCREEN_RIGHT_CENTER,
			SCREEN_RIGHT_BOTTOM,
			SCREEN_CENTER,
			SCREEN_UPPER,
			SCREEN_BOTTOM
		}

		/// <summary>
		/// Owner form; every placement is measured from its Location and Size. It is set once in
		/// the constructor.
		/// </summary>
		XtraForm myForm;
		public FormLocation(XtraForm myForm)
		{
			this.myForm = myForm;
		}

		Point ScreenPosition(Form newForm, ScreenPositionEnum position, Point offset)
		{
			Point point = new Point();

			// A null popup yields (0,0), and no form is moved.
			if (newForm == null)
			{
				point.X = 0;
				point.Y = 0;
				return point;
			}

			switch (position)
			{
				case ScreenPositionEnum.SCREEN_RELATIVE:
					// The offset is added once, after the switch: (-160,50) shifts the popup by
					// (-160,50).
					point.X = myForm.Location.X;
					point.Y = myForm.Location.Y;
					break;
				case ScreenPositionEnum.SCREEN_LEFT_TOP:
					point.X = myForm.Location.X - newForm.Size.Width;
					point.Y = myForm.Location.Y;
					break;
				case ScreenPositionEnum.SCREEN_LEFT_CENTER:
					point.X = myForm.Location.X - newForm.Size.Width;
					// Vertical centering: with the owner at Y 100 and 300 high, a popup 100 high
					// gets 100 + (300 - 100) / 2 = 200.
					point.Y = myForm.Location.Y + (myForm.Size.Height - newForm.Size.Height) / 2;
					break;
				case ScreenPositionEnum.SCREEN_LEFT_BOTTOM:
					point.X = myForm.Location.X - newForm.Size.Width;
					point.Y = myForm.Location.Y + (myForm.Size.Height - newForm.Size.Height);
					break;
				case ScreenPositionEnum.SCREEN_RIGHT_TOP:
					point.X = myForm.Location.X + myForm.Size.Width;
					point.Y = myForm.Location.Y;
					break;
				case ScreenPositionEnum.SCREEN_RIGHT_CENTER:
					point.X = myForm.Location.X + myForm.Size.Width;
					point.Y = myForm.Location.Y + (myForm.Size.Height - newForm.Size.Height) / 2;
					break;
				case ScreenPositionEnum.SCREEN_RIGHT_BOTTOM:
					point.X = myForm.Location.X + myForm.Size.Width;
					point.Y = myForm.Location.Y + (myForm.Size.Height - newForm.Size.Height);
					break;
				case ScreenPositionEnum.SCREEN_CENTER:
					point.X = myForm.Location.X + (myForm.Size.Width - newForm.Size.Width) / 2;
					point.Y = myForm.Location.Y + (myForm.Size.Height - newForm.Size.Height) / 2;
					break;
				case ScreenPositionEnum.SCREEN_UPPER:
					point.X = myForm.Location.X + (myForm.Size.Width - newForm.Size.Width) / 2;
					point.Y = myForm.Location.Y - newForm.Size.Height;
					break;
				case ScreenPositionEnum.SCREEN_BOTTOM:
					point.X = myForm.Location.X + (myForm.Size.Width - newForm.Size.Width) / 2;
					point.Y = myForm.Location.Y + (myForm.Size.Height);
					break;
				default:
					point.X = 0;
					point.Y = 0;
					break;
			}
			point.X += offset.X;
			point.Y += offset.Y;

			// Negative coordinates are clamped to 0. For example, a left placement beside an owner
			// at X 100 for a popup 200 wide gives 100 - 200 = -100, which becomes 0.
			if (point.X < 0) point.X = 0;
			if (point.Y < 0) point.Y = 0;

			// Only the top-left corner is compared with the primary screen bounds. When it lies
			// past the width or height, the popup is moved back by its own width or height, so X
			// 2000 with a popup 200 wide becomes 1800.
			if (point.X > Screen.PrimaryScreen.Bounds.Width)
			{
				point.X -= newForm.Size.Width;
			}
			if (point.Y > Screen.PrimaryScreen.Bounds.Height)
			{
				point.Y -= newForm.Size.Height;
			}

			// StartPosition is set to Manual so the Location assigned next is the one used when
			// the form is shown.
			newForm.StartPosition = FormStartPosition.Manual;
			newForm.Location = new Point(point.X, point.Y);
			return point;
		}

		public void leftCenter_Click(Form popupForm)
		{
			Point offset = new Point(0, 0);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_LEFT_CENTER, offset);
		}

		public void center_Click(Form popupForm)
		{
			Point offset = new Point(0, 0);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_CENTER, offset);
		}

		public void leftCenterLine_Click(Form popupForm)
		{
			// With the owner at (500,300), this puts the popup's corner at (340,350).
			Point offset = new Point(-160, 50);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
		}

		public void position_centerTop_Click(Form popupForm)
		{
			Point offset = new Point(30, 20);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
		}

		public void position_centerBottom_Click(Form popupForm)
		{
			Point offset = new Point(30, 80);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
		}

		public void leftBottom_Click(Form popupForm)
		{
			Point offset = new Point(0, 0);
			ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_LEFT_BOTTOM, offset);
		}
	}
}
