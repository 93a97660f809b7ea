using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CMUC.Class.Lib
{
    /// <summary>
    /// Draws counts and marks ("N") onto icons, and composes a chat room's picture from its members'
    /// pictures. Each call returns a new bitmap; the given images stay as they are.
    /// </summary>
    public static class TextInImage
    {
        /// <summary>
        /// A tab icon with the text in a red badge at its top right.
        /// </summary>
        public static Image MakeTextInImage(Image backImage, string text)
        {
            return DrawBadge(backImage, text, 7f);
        }

        /// <summary>
        /// A top menu icon with the text in a red badge at its top right.
        /// </summary>
        public static Image MakeTextInImage_MidMenu(Image backImage, string text)
        {
            return DrawBadge(backImage, text, 8f);
        }

        /// <summary>
        /// The member count written in the middle of its background.
        /// </summary>
        public static Image MakeTextInImage_ChatMemberCount(Image backImage, string text)
        {
            Bitmap result = new Bitmap(backImage);
            using (Graphics graphics = Graphics.FromImage(result))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                graphics.DrawString(text, font, Brushes.White, new RectangleF(0, 0, result.Width, result.Height), format);
            }
            return result;
        }

        /// <summary>
        /// The members' pictures in the size of baseImage: one fills it, two stand side by side,
        /// three or four share its quarters. With no member picture, baseImage itself is drawn.
        /// </summary>
        public static Image MakeTextInImage_ChatMemberImg(Image baseImage, List<Image> memberImages)
        {
            if (baseImage == null)
                return null;

            Bitmap result = new Bitmap(baseImage.Width, baseImage.Height);
            int count = (memberImages == null) ? 0 : Math.Min(memberImages.Count, 4);
            int half = baseImage.Width / 2;
            int halfHeight = baseImage.Height / 2;
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                if (count == 0)
                    graphics.DrawImage(baseImage, 0, 0, baseImage.Width, baseImage.Height);
                else if (count == 1)
                    graphics.DrawImage(memberImages[0], 0, 0, baseImage.Width, baseImage.Height);
                else if (count == 2)
                {
                    graphics.DrawImage(memberImages[0], 0, halfHeight / 2, half, halfHeight);
                    graphics.DrawImage(memberImages[1], half, halfHeight / 2, half, halfHeight);
                }
                else
                {
                    for (int i = 0; i < count; i++)
                        graphics.DrawImage(memberImages[i], (i % 2) * half, (i / 2) * halfHeight, half, halfHeight);
                }
            }
            return result;
        }

        private static Image DrawBadge(Image backImage, string text, float fontSize)
        {
            Bitmap result = new Bitmap(backImage);
            using (Graphics graphics = Graphics.FromImage(result))
            using (Font font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                SizeF textSize = graphics.MeasureString(text, font);
                float height = fontSize + 4f;
                float width = Math.Max(height, textSize.Width + 2f);
                RectangleF badge = new RectangleF(result.Width - width, 0, width, height);
                graphics.FillEllipse(Brushes.Red, badge);
                graphics.DrawString(text, font, Brushes.White, badge, format);
            }
            return result;
        }
    }
}
