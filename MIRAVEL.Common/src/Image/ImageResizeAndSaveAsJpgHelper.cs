using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MIRAVEL.Common.Image
{
    using Image = System.Drawing.Image;

    /// <summary>
    /// Normalises certain video frame sizes to square pixels and saves everything as JPEG at
    /// quality 95.
    /// </summary>
    public static class ImageResizeAndSaveAsJpgHelper
    {
        private static ImageCodecInfo m_ImageCodecInfo;        
        private static Encoder m_Encoder;
        private static EncoderParameter m_EncoderParameter;
        private static EncoderParameters m_EncoderParameters;

        /// <summary>
        /// Returns false on any exception and writes the message to the console; an output path
        /// that equals the input path fails, because FromFile keeps the file locked.
        /// </summary>
        public static bool ResizeImageAndSaveAsJpg(string aOutputImageFileName, string aInputImageFileName)
        {
            var OK = false;
            try
            {
                using (Image image = Image.FromFile(aInputImageFileName))
                {
                    // 720x576 is stretched to 768x576, a widening of 768/720 ≈ 1.067. Any other
                    // size keeps its dimensions but is still re-encoded.
                    if (image.Size.Equals(new Size(720, 576)))
                    {
                        //resize the image from 720x576 to 768x576
                        //keep the aspect ratio
                        using (Image bitmap = new Bitmap(image, 768, 576))
                        {
                            bitmap.Save(aOutputImageFileName, MyImageCodecInfo, MyEncoderParameters);
                        }
                    }
                    else if (image.Size.Equals(new Size(720, 480)) || image.Size.Equals(new Size(720, 488)))
                    {
                        //resize the image from 720x480 to 640x480
                        //keep the aspect ratio
                        using (Image bitmap = new Bitmap(image, 640, 480))
                        {
                            bitmap.Save(aOutputImageFileName, MyImageCodecInfo, MyEncoderParameters);
                        }
                    }
                    else
                    {
                        //save the image with the original size
                        image.Save(aOutputImageFileName, MyImageCodecInfo, MyEncoderParameters);
                    }
                }
                OK = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                OK = false;
            }
            finally
            {
                // WICHTIG: Ressourcen freigeben! GC hilft da leider Millisekunden lang gar nicht..
                GC.Collect();
            }
            return OK;
        }

        #region Private Member
        /// <summary>
        /// Lazily initialised static state with no locking; parallel first calls may build the
        /// objects more than once.
        /// </summary>
        private static EncoderParameters MyEncoderParameters
        {
            get
            {
                if (m_EncoderParameters == null)
                {
                    m_EncoderParameters = new EncoderParameters(1);
                    // EncoderParameter implementiert IDisposable,
                    // muss aber nicht Disposed werden, da MSDN examples und (etlicher
                    // Code auch im Netz explizit hier verzichtet wird!
                    // Die intern verwendeten Strukturen sind aber auch nicht unmanaged.
                    m_Encoder = Encoder.Quality;
                    // Quality must be a long; an int would select a different EncoderParameter
                    // constructor and GDI+ rejects it.
                    m_EncoderParameter = new EncoderParameter(m_Encoder, 95L);
                    m_EncoderParameters.Param[0] = m_EncoderParameter;
                }
                return m_EncoderParameters;
            }
        }
        private static ImageCodecInfo MyImageCodecInfo
        {
            get
            {
                // If no JPEG encoder is found the value stays null, it is looked up again on the
                // next access, and Save throws.
                if (m_ImageCodecInfo == null)
                    m_ImageCodecInfo = GetEncoderInfo("image/jpeg");
                return m_ImageCodecInfo;
            }
        }
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            var encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; j++)
            {
                if (encoders[j].MimeType == mimeType)
                {
                    return encoders[j];
                }
            }
            return null;
        }
        #endregion
    }
}
