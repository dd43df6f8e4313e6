using System;
using System.Drawing;
using System.Drawing.Text;
using OPI;

namespace OfficeAPI.Fonts
{
    public static class FontManager
    {
        /// <summary>
        /// A FontAwesome glyph, drawn as a bitmap of Size pixels in ForeColor.
        /// </summary>
        public class Properties
        {
            private readonly FontIcon _icon;

            public Properties(FontIcon icon)
            {
                _icon = icon;
            }

            public Color ForeColor { get; set; } = Color.Black;

            public int Size { get; set; } = 16;

            public Image AsImage()
            {
                Bitmap bitmap = new Bitmap(Size, Size);
                try
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    using (Font font = new Font("FontAwesome", Size * 0.85f, GraphicsUnit.Pixel))
                    using (Brush brush = new SolidBrush(ForeColor))
                    using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    {
                        graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        graphics.DrawString(char.ConvertFromUtf32((int)_icon), font, brush, new RectangleF(0, 0, Size, Size), format);
                    }
                }
                catch (Exception ex)
                {
                    LogFileManager.Error("", typeof(FontManager), ex);
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Darker for a negative factor, lighter for a positive one (-1 to 1).
        /// </summary>
        public static Color ChangeColorBrightness(Color color, float factor)
        {
            float red = color.R;
            float green = color.G;
            float blue = color.B;
            if (factor < 0)
            {
                factor = 1 + factor;
                red *= factor;
                green *= factor;
                blue *= factor;
            }
            else
            {
                red = (255 - red) * factor + red;
                green = (255 - green) * factor + green;
                blue = (255 - blue) * factor + blue;
            }
            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
    }
}
