using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MIRAVEL.Common.Image
{
    using Image = System.Drawing.Image;

    /// <summary>
    /// Maps images or file extensions to the built-in GDI+ ImageFormat instances.
    /// </summary>
    public static class ImageFormatHelper
    {
        private static ImageFormat[] m_AvailableFormats;

        private static void InitFormats()
        {
            // The array is rebuilt on every call and released afterwards, and since the field is
            // static, concurrent calls can interfere with each other.
            m_AvailableFormats = new[]
            {
                ImageFormat.Bmp,
                ImageFormat.Png,
                ImageFormat.Emf,
                ImageFormat.Exif,
                ImageFormat.Gif,
                ImageFormat.Icon,
                ImageFormat.Jpeg,
                ImageFormat.MemoryBmp,
                ImageFormat.Tiff,
                ImageFormat.Wmf
            };
        }

        /// <summary>
        /// Gibt ein passendes ImageFormat basierend auf einem Image zurück.
        /// </summary>
        /// <param name="aImage">Das Image, für welches das passende Format gesucht werden soll.</param>
        /// <returns>null falls kein passendes Format gefunden wurde oder falls das an den Parameter übergebene Image null ist.</returns>
        public static ImageFormat GetImageFormat(Image aImage)
        {
            ImageFormat retVal = null;
            if (aImage != null)
            {
                InitFormats();
                foreach (var format in m_AvailableFormats)
                {
                    // RawFormat is compared by GUID through Equals; the first match wins, so the
                    // order matters only if duplicates are ever added.
                    if (format.Equals(aImage.RawFormat))
                    {
                        retVal = format;
                        break;
                    }
                }
                DisposeFormats();
            }
            return retVal;
        }

        private static void DisposeFormats()
        {
            m_AvailableFormats = null;
        }

        /// <summary>
        /// Gibt ein passendes ImageFormat basierend auf einer Dateiendung zurück.
        /// </summary>
        /// <param name="aFileExtension">die Dateiendung für welche das passende Format gesucht werden soll.</param>
        /// <returns>Bei null, leerem String oder falls das ImageFormat für die Dateiendung nicht gefunden oder nicht gesetzt wurde.</returns>
        public static ImageFormat GetImageFormat(string aFileExtension)
        {
            // Returns null for null, empty or unknown extensions; Emf, Exif and MemoryBmp have no
            // extension mapping.
            if (string.IsNullOrEmpty(aFileExtension))
            {
                return null;
            }
            // ToLower uses the current culture. A single leading dot is stripped, so ".JPG" and
            // "jpg" both give Jpeg.
            var ext = aFileExtension.ToLower();
            if (ext.StartsWith("."))
            {
                ext = ext.Remove(0, 1);
            }
            switch (ext)
            {
                case "bmp":
                    return ImageFormat.Bmp;
                case "gif":
                    return ImageFormat.Gif;
                case "ico":
                    return ImageFormat.Icon;
                case "jpg":
                case "jpeg":
                    return ImageFormat.Jpeg;
                case "png":
                    return ImageFormat.Png;
                case "tif":
                case "tiff":
                    return ImageFormat.Tiff;
                case "wmf":
                    return ImageFormat.Wmf;
                default:
                    return null;
            }
        }
    }
}
