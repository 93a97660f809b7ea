// Stand-in for OpenCvSharp4.Extensions' BitmapConverter (not served): copies 8-bit pixels row by row between
// a System.Drawing.Bitmap and an OpenCvSharp Mat (1 channel = gray, 3 = BGR, 4 = BGRA, as both lay them out).
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Mat ToMat(Bitmap src)
        {
            // Every format other than 24-bit RGB and 32-bit ARGB, 8-bit gray included, is drawn
            // into a 24-bit copy, so ToMat here never returns one channel, unlike OpenCvSharp,
            // which turns an 8-bit indexed bitmap into a one-channel Mat.
            if (src.PixelFormat != PixelFormat.Format24bppRgb && src.PixelFormat != PixelFormat.Format32bppArgb)
            {
                using (Bitmap rgb = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb))
                {
                    using (Graphics graphics = Graphics.FromImage(rgb))
                        graphics.DrawImage(src, 0, 0, src.Width, src.Height);
                    return ToMat(rgb);
                }
            }
            Mat dst = new Mat(src.Height, src.Width, src.PixelFormat == PixelFormat.Format24bppRgb ? MatType.CV_8UC3 : MatType.CV_8UC4);
            BitmapData data = src.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.ReadOnly, src.PixelFormat);
            try
            {
                CopyRows(data.Scan0, data.Stride, dst.Data, (int)dst.Step(), src.Height, src.Width * dst.Channels());
            }
            finally
            {
                src.UnlockBits(data);
            }
            return dst;
        }

        public static Bitmap ToBitmap(Mat src)
        {
            if (src.Depth() != MatType.CV_8U)
                throw new ArgumentException("only 8-bit images are supported", nameof(src));
            int channels = src.Channels();
            PixelFormat format = channels == 1 ? PixelFormat.Format8bppIndexed : channels == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            Bitmap dst = new Bitmap(src.Width, src.Height, format);
            if (channels == 1)
            {
                ColorPalette palette = dst.Palette;
                for (int i = 0; i < 256; i++)
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                dst.Palette = palette;
            }
            BitmapData data = dst.LockBits(new Rectangle(0, 0, dst.Width, dst.Height), ImageLockMode.WriteOnly, format);
            try
            {
                CopyRows(src.Data, (int)src.Step(), data.Scan0, data.Stride, src.Height, src.Width * channels);
            }
            finally
            {
                dst.UnlockBits(data);
            }
            return dst;
        }

        private static unsafe void CopyRows(IntPtr from, int fromStride, IntPtr to, int toStride, int rows, int rowBytes)
        {
            for (int y = 0; y < rows; y++)
                Buffer.MemoryCopy((byte*)from + (long)y * fromStride, (byte*)to + (long)y * toStride, rowBytes, rowBytes);
        }
    }
}
