using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Уменьшение фотографий до размера карточки.
    /// </summary>
    public static class ImageResizer
    {
        /// <summary>
        /// Вписывает изображение в прямоугольник width x height с сохранением пропорций
        /// (меньшее изображение не увеличивается) и возвращает его в формате JPEG.
        /// </summary>
        public static byte[] ResizePicture(Image image, int width, int height)
        {
            var scale = Math.Min(1d, Math.Min((double)width / image.Width, (double)height / image.Height));
            var newWidth = Math.Max(1, (int)Math.Round(image.Width * scale));
            var newHeight = Math.Max(1, (int)Math.Round(image.Height * scale));

            using (var bitmap = new Bitmap(newWidth, newHeight))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(image, 0, 0, newWidth, newHeight);
                }

                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Jpeg);
                    return stream.ToArray();
                }
            }
        }
    }
}
