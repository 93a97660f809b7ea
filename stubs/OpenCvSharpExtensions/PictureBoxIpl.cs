// Stand-in for OpenCvSharp4.Extensions' PictureBoxIpl (not served): a PictureBox that shows the Mat it is given.
using System.Windows.Forms;
using OpenCvSharp.Extensions;

namespace OpenCvSharp.UserInterface
{
    public class PictureBoxIpl : PictureBox
    {
        private Mat imageIpl;

        /// <summary>The frame shown; each new frame replaces (and disposes) the bitmap of the last one.</summary>
        public Mat ImageIpl
        {
            get { return imageIpl; }
            set
            {
                imageIpl = value;
                System.Drawing.Image old = Image;
                Image = value == null ? null : BitmapConverter.ToBitmap(value);
                old?.Dispose();
            }
        }
    }
}
