using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using log4net;

namespace MIRAVEL.Common.Image
{
    using Image = System.Drawing.Image;

    /// <summary>
    /// Stellt Funktionen für Operationen rund um Bildern bereit.
    /// </summary>
    public static class ImageHelper
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Erstellt ein Image von einer bestehenden Datei
        /// </summary>
        /// <param name="aImagePath">Pfad zu einer bestehenden Datei, für welche das Image erstellt werden soll.</param>
        /// <returns>Bild der an den Parameter übergebenen Datei.<br/>Null falls die Datei nicht existiert oder bei Image.FromFile() eine OutOfMemoryException geworfen wird.</returns>
        public static Image CreateImageFromStream(string aImagePath)
        {
            // Returns null for a missing file or for an OutOfMemoryException, which GDI+ also
            // throws for unsupported formats; any other exception is logged and rethrown.
            Image image = null;
            try
            {
                if (File.Exists(aImagePath))
                {
                    var originalImage = Image.FromFile(aImagePath);
                    var stream = new MemoryStream();
                    // Re-encoding as JPEG releases the file lock, but it is lossy and drops
                    // transparency.
                    originalImage.Save(stream, ImageFormat.Jpeg);
                    originalImage.Dispose();
                    // GDI+ needs the stream to stay open for the image's lifetime, so it is
                    // not disposed here.
                    image = Image.FromStream(stream);
                }
            }
            catch(OutOfMemoryException ex)
            {
                log.Error("Fehler beim Erstellen eines Bildes von einem Stream.");
                log.Error(ex.Message);
            }
            catch(Exception ex)
            {
                log.Error(ex.Message);
                throw;
            }
            return image;
        }

        /// <summary>
        /// Erstellt aus image einen MemoryStream und gibt diesen zurück (es wird die position des Streams auf 0 gesetzt!!).
        /// </summary>
        public static Stream ToStream(Image aImage, ImageFormat aFormat) 
        {
            // Position is reset to 0 so callers can read immediately. The caller owns and disposes
            // the stream.
            var stream = new MemoryStream();
            aImage.Save(stream, aFormat);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Schneidet eine Region aus dem Image auf aCropArea.
        /// </summary>
        /// <param name="aImagePath">Pfad zu einer Datei.</param>
        /// <param name="aCropArea">Auszuschneidender Bereich. (Koordinaten weggepuffert verwenden!)</param>
        /// <returns>Null, falls die Datei nicht existiert oder wenn aCropArea ungültig bezüglich des Bildes ist.</returns>
        public static Image CropImage(string aImagePath, Rectangle aCropArea)
        {
            Image image = null;
            if (!string.IsNullOrEmpty(aImagePath) && File.Exists(aImagePath))
            {
                using (var originalImage = Image.FromFile(aImagePath))
                {
                    // The crop must finish before the source is disposed; Bitmap.Clone gives a
                    // result with its own copy of the pixels.
                    image = CropImage(originalImage, aCropArea);
                }
            }
            return image;
        }

        /// <summary>
        /// Schneidet eine Region eines Image auf aCropArea. Diese Funktion ist innerhalb von CropImage(string,...) um die Möglichkeit die Funktion zu mocken.
        /// </summary>
        /// <param name="aImage">Bild.</param>
        /// <param name="aCropArea">Auszuschneidender Bereich. (Koordinaten weggepuffert verwenden!)</param>
        /// <returns>Null, falls das Bild null ist oder wenn aCropArea ungültig bezüglich des Bildes ist.</returns>
        public static Image CropImage(Image aImage, Rectangle aCropArea)
        {
            Image image = null;
            if (IsImageValid(aImage) && 
                IsAreaValid(aCropArea) && 
                DoesImageContainArea(aImage, aCropArea))
            {
                // The intermediate Bitmap is never disposed, so its GDI handle lasts until
                // finalisation.
                var bmpImage = new Bitmap(aImage);
                image = bmpImage.Clone(aCropArea, bmpImage.PixelFormat);
            }
            return image;
        }

        /// <summary>
        /// Prüft, ob ein Image gültig ist. (Für weitere Verwendungen innerhalb dieser Klasse.)
        /// </summary>
        /// <param name="aImage">Bild.</param>
        /// <returns>True falls es nicht null ist, mindestens 1px Weite und 1px Höhe besitzt.</returns>
        private static bool IsImageValid(Image aImage)
        {
            return aImage != null && aImage.Width > 0 && aImage.Height > 0;
        }

        /// <summary>
        /// Prüft, ob Abmessungen gültig sind. (Für weitere Verwendungen innerhalb dieser Klasse.)
        /// </summary>
        /// <param name="aArea">Rectangle mit Breite, Höhe, x, y Angaben.</param>
        /// <returns>True falls die Breite und die Höhe größer als 0 sind und die x- und y-Koordinaten >= 0.</returns>
        private static bool IsAreaValid(Rectangle aArea)
        {
            // Width and height greater than 0 already exclude IsEmpty only partly; IsEmpty is true
            // only when every field is 0.
            return !aArea.IsEmpty && aArea.Width > 0 && aArea.Height > 0 && aArea.Left >= 0 && aArea.Top >= 0;
        }

        /// <summary>
        /// Prüft, ob ein Bild den zuzuschneidenden Bereich enthält.
        /// </summary>
        /// <param name="aImage">Bild.</param>
        /// <param name="aArea">Area welche zusätzlich mit einzugliedern ist.</param>
        /// <returns>true falls aArea als Schnittmenge aus Breite und Länge und x- und y-Koordinaten im Image eingeschlossen ist.</returns>
        private static bool DoesImageContainArea(Image aImage, Rectangle aArea)
        {
            var imageRectangle = new Rectangle(0, 0, aImage.Width, aImage.Height);
            // Contains requires the whole area to lie inside. For example, with a 100x100 image,
            // x=90 and width=20 is rejected.
            return imageRectangle.Contains(aArea);
        }
    }
}
