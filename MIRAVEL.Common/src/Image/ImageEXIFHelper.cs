using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace MIRAVEL.Common.Image
{
    using Image = System.Drawing.Image;

    /// <summary>
    /// Turns photos upright using the EXIF orientation tag.
    /// </summary>
    public class ImageEXIFHelper
    {
        /// <summary>
        /// Only the orientation values 3, 6 and 8 map to a rotation; mirrored orientations end up
        /// with no rotation applied.
        /// </summary>
        private const byte FLIP_180DEGREES = 0x03;
        private const byte FLIP90_DEGREES_CLOCKWISE = 0x06;
        private const byte FLIP90_DEGREES_COUNTERCLOCKWISE = 0x08;
        /// <summary>
        /// 0x0112 is the EXIF/TIFF orientation tag ID.
        /// </summary>
        private const int EXIF_ORIENTATION_FLAG = 0x0112;

        /// <summary>
        /// Lädt ein Bild und rotiert, falls erforderlich, wenn bei diesem EXIF Informationen vorhanden sind.
        /// </summary>
        /// <param name="aFileName">Pfad zu einem bestehenden Bild.</param>
        /// <returns>Bild im Original Zustand (falls keine EXIF Daten vorhanden sind und damit keine Rotation nötig ist) oder rotiert.<br/>NULL falls der Pfad null oder leer ist.</returns>
        public static Image LoadImageAndRotateAccordingToEXIF(string aFileName)
        {
            if (string.IsNullOrEmpty(aFileName))
            {
                return null;
            }
            // A missing file makes Image.FromFile throw; only null or empty paths return null. The
            // loaded image stays locked until it is disposed.
            var loadedImage = Image.FromFile(aFileName);
            var resultImage = RotateAccordingToEXIF(loadedImage);
            if (!ReferenceEquals(resultImage, loadedImage))
            {
                loadedImage.Dispose();
            }
            return resultImage;
        }

        /// <summary>
        /// Rotiert ein Bild, wenn bei diesem EXIF Informationen vorhanden sind.
        /// </summary>
        /// <param name="aImage"></param>
        /// <returns>Bild im Original Zustand (falls keine Rotation nötig ist) oder rotiert.<br/>NULL falls das Objekt, welches an den Parameter gegeben wurde, null ist.</returns>
        public static Image RotateAccordingToEXIF(Image aImage)
        {
            if (aImage == null)
            {
                return null;
            }
            var exifInfo = GetExifInfo(aImage);
            // If a rotation happens, a new Bitmap is returned and the input image is not disposed;
            // the caller owns both.
            return RotateImageIfNeeded(aImage, exifInfo);
        }

        /// <summary>
        /// Rotiert ein Bild aufgrund von EXIF Informationen einer bestehenden Datei
        /// </summary>
        /// <param name="aImage">Das Bild zu dem die EXIF Informationen hinzugefügt werden sollen.</param>
        /// <param name="aFileContainingEXIFInfo">Pfad zu einer Datei in welcher sich EXIF Informationen befinden.</param>
        /// <returns>Bild im Original Zustand (falls keine EXIF Daten vorhanden sind und damit keine Rotation nötig ist) oder rotiert.<br/>NULL falls das Objekt, welches an den ersten Parameter gegeben wurde, null ist.</returns>
        public static Image RotateAccordingToEXIFFromFile(Image aImage, string aFileContainingEXIFInfo)
        {
            if (aImage == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(aFileContainingEXIFInfo))
            {
                // Without a source file the image is returned unrotated.
                return aImage;
            }
            var exifInfo = GetExifInfoFromFile(aFileContainingEXIFInfo);
            return RotateImageIfNeeded(aImage, exifInfo);
        }

        /// <summary>
        /// Any value other than 1 goes through RotatePicture, so an unknown value still produces a
        /// copy that is not rotated.
        /// </summary>
        private static Image RotateImageIfNeeded(Image aImage, byte aExifInfo)
        {
            if (NeedsRotatation(aExifInfo))
            {
                aImage = RotatePictureAccordingToExif(aImage, aExifInfo);
            }
            return aImage;
        }

        /// <summary>
        /// A missing tag is treated as 1, which means upright.
        /// </summary>
        private static byte GetExifInfo(Image aImage)
        {
            if (!aImage.PropertyIdList.Contains(EXIF_ORIENTATION_FLAG))
            {
                return 0x01;
            }
            // Only the first byte of the value is read; the tag is a short, and on little-endian
            // data its low byte comes first.
            return aImage.GetPropertyItem(EXIF_ORIENTATION_FLAG).Value[0];
        }

        private static byte GetExifInfoFromFile(string aFileName)
        {
            if (!File.Exists(aFileName))
            {
                // A missing file also means upright, so no exception is thrown.
                return 0x01;
            }
            using (var stream = File.OpenRead(aFileName))
            using (var image = Image.FromStream(stream, false, false))
            {
                return GetExifInfo(image);
            }
        }

        private static bool NeedsRotatation(byte aExifInfo)
        {
            return aExifInfo != 0x01;
        }

        private static RotateFlipType GetRotationType(byte aExifInfo)
        {
            switch (aExifInfo)
            {
                case FLIP_180DEGREES: return RotateFlipType.Rotate180FlipNone;
                // Orientation 6 is undone by a clockwise turn of 90 degrees, and 8 by 270 degrees.
                case FLIP90_DEGREES_CLOCKWISE: return RotateFlipType.Rotate90FlipNone;
                case FLIP90_DEGREES_COUNTERCLOCKWISE: return RotateFlipType.Rotate270FlipNone;
                default: return RotateFlipType.RotateNoneFlipNone;
            }
        }

        private static Bitmap RotatePicture(Image aImange, RotateFlipType aRotationFLipType)
        {
            // Drawing into a copy first gives a result that no longer depends on the source file
            // or stream.
            var bmp = new Bitmap(aImange);
            var graphicsHandle = Graphics.FromImage(bmp);
            // A white fill shows through any transparent areas after the redraw.
            graphicsHandle.Clear(Color.White);
            graphicsHandle.DrawImage(aImange, 0, 0, aImange.Width, aImange.Height);
            graphicsHandle.Dispose();
            // RotateFlip swaps width and height for turns of 90 and 270 degrees.
            bmp.RotateFlip(aRotationFLipType);
            return bmp;
        }

        private static Image RotatePictureAccordingToExif(Image aImage, byte aExifInfo)
        {
            var rotationType = GetRotationType(aExifInfo);
            return RotatePicture(aImage, rotationType);
        }
    }
}
