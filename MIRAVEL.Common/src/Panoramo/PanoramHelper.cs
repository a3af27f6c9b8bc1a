/*
 * Helpers for Panoramo film handling: turning integer codes into fraction strings, angles in
 * degrees into positions 1 to 12, millimetres into metres, file extensions into EPanoramoFilmType,
 * and re-encoding an image file in the format named by its own extension. The methods are
 * independent and share only the static log4net logger, which records exceptions that
 * GetPanoramoFilmType and SaveOroginalExtensionImageInOtherFormat catch instead of rethrowing.
 * DN2NPS is static; the rest are instance methods that read no instance state, and the image
 * method relies on the private GetEncoder to pick a codec.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using MIRAVEL.Common.Interface.Panoramo;
using log4net;

namespace MIRAVEL.Common.Panoramo
{
    public class PanoramHelper
    {

        /// <summary>
        /// Named after the declaring class; every use checks IsErrorEnabled first.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Looks up exact matches only, with no rounding to a nearest entry: 65 gives "2 1/2" but
        /// 66 gives an empty string. Every other listed code returns its fraction text, e.g. 15
        /// gives "1/2" and 2700 gives "108".
        /// </summary>
        public static string DN2NPS(int aDN)
        {
            string retString;

               
                switch (aDN)
                {
                    // -1 and 0 come back as "-1" and "0", distinct from the empty string of an
                    // unlisted code.
                    case -1:
                        retString = "-1";
                    break;     
                    case 0:
                        retString = "0";
                    break;     
//НПС-1/8''
                    case 6:
                        retString = "1/8";
                    break;     
//НПС-1/4''
                    case 8:
                        retString = "1/4";
                    break;
//НПС-3/8''
                    case 10:
                        retString = "3/8";
                    break;
//НПС-1/2''
                    case 15:
                        retString = "1/2";
                    break;
//НПС-3/4''
                    case 20:
                        retString = "3/4";
                    break;
//НПС-1''
                    case 25:
                        retString = "1";
                    break;
//НПС-1 1/4''
                    case 32:
                        retString = "1 1/4";
                    break;
//НПС-1 1/2''
                    case 40:
                        retString = "1 1/2";
                    break;
//НПС-2''
                    case 50:
                        retString = "2";
                    break;
//НПС-2 1/2''
                    case 65:
                        retString = "2 1/2";
                    break;
//НПС-3''
                    case 80:
                        retString = "3";
                    break;
//НПС-3 1/2''
                    case 90:
                        retString = "3 1/2";
                    break;
//НПС-4''
                    case 100:
                        retString = "4";
                    break;
//НПС-4 1/2''
                    case 115:
                        retString = "4 1/2";
                    break;
//НПС-5''
                    case 125:
                        retString = "5";
                    break;
//НПС-6''
                    case 150:
                        retString = "6";
                    break;
//НПС-8''
                    case 200:
                        retString = "8";
                    break;
//НПС-10''
                    case 250:
                        retString = "10";
                    break;
//НПС-12''
                    case 300:
                        retString = "12";
                    break;
//НПС-14''
                    case 350:
                        retString = "14";
                    break;
//НПС-16''
                    case 400:
                        retString = "16";
                    break;
//НПС-18''
                    case 450:
                        retString = "18";
                    break;
//НПС-20''
                    case 500:
                        retString = "20";
                    break;
//НПС-22''
                    case 550:
                        retString = "22";
                    break;
//НПС-24''
                    case 600:
                        retString = "24";
                    break;
//НПС-26''
                    case 650:
                        retString = "26";
                    break;
//НПС-28''
                    case 700:
                        retString = "28";
                    break;
//НПС-30''
                    case 750:
                        retString = "30";
                    break;
//НПС-32''
                    case 800:
                        retString = "32";
                    break;
//НПС-34''
                    case 850:
                        retString = "34";
                    break;
//НПС-36''
                    case 900:
                        retString = "36";
                    break;
//НПС-40''
                    case 1000:
                        retString = "40";
                    break;
//НПС-42''
                    case 1050:
                        retString = "42";
                    break;
//НПС-44''
                    case 1100:
                        retString = "44";
                    break;
//НПС-46''
                    case 1150:
                        retString = "46";
                    break;
//НПС-48''
                    case 1200:
                        retString = "48";
                    break;
//НПС-52''
                    case 1300:
                        retString = "52";
                    break;
//НПС-56''
                    case 1400:
                        retString = "56";
                    break;
//НПС-60''
                    case 1500:
                        retString = "60";
                    break;
//НПС-64''
                    case 1600:
                        retString = "64";
                    break;
//НПС-68''
                    case 1700:
                        retString = "68";
                    break;
//НПС-72''
                    case 1800:
                        retString = "72";
                    break;
//НПС-76''
                    case 1900:
                        retString = "76";
                    break;
//НПС-80''
                    case 2000:
                        retString = "80";
                    break;
//НПС-88''
                    case 2200:
                        retString = "88";
                    break;
//НПС-92''
                    case 2300:
                        retString = "92";
                    break;
//НПС-96''
                    case 2400:
                        retString = "96";
                    break;
//НПС-100''
                    case 2500:
                        retString = "100";
                    break;
//НПС-104''
                    case 2600:
                        retString = "104";
                    break;
//НПС-108''
                    case 2700:
                        retString = "108";
                    break;
                    // Any code not listed, including other negatives, yields string.Empty rather
                    // than null.
                    default:
                        retString = string.Empty;
                        break;
                }
           
        return retString;
    }

        /// <summary>
        /// Splits the circle into twelve 30-degree sectors with 3 centred on 0/360 and numbers
        /// rising as the angle falls: 100 lies in 76..105 and gives 12, 200 gives 8, 350 gives 3.
        /// Only 1..360 is covered; 0, negatives and anything above 360 give 0.
        /// </summary>
        public int PosDegree2PosClock(int aPosDegree)
        {

            int retval;

            // Each branch checks an inclusive range, so every boundary value belongs to exactly
            // one sector, e.g. 45 gives 2 and 46 gives 1.
            if (aPosDegree>=46 && aPosDegree<=75)
                    
           {
               retval = 1;
                    
           }
            else if (aPosDegree >= 16 && aPosDegree <= 45)
            {
                retval = 2;

            }
            else if ((aPosDegree >= 346 && aPosDegree <= 360) || (aPosDegree >= 1 && aPosDegree <= 15))
            {
                retval = 3;

            }
            else if (aPosDegree >= 316 && aPosDegree <= 345)
            {
                retval = 4;

            }
            else if (aPosDegree >= 286 && aPosDegree <= 315)
            {
                retval = 5;

            }
            else if (aPosDegree >= 256 && aPosDegree <= 285)
            {
                retval = 6;

            }
            else if (aPosDegree >= 226 && aPosDegree <= 255)
            {
                retval = 7;

            }
            else if (aPosDegree >= 196 && aPosDegree <= 225)
            {
                retval = 8;

            }
            else if (aPosDegree >= 166 && aPosDegree <= 195)
            {
                retval = 9;

            }
            else if (aPosDegree >= 136 && aPosDegree <= 165)
            {
                retval = 10;

            }
            else if (aPosDegree >= 106 && aPosDegree <= 135)
            {
                retval = 11;

            }
            else if (aPosDegree >= 76 && aPosDegree <= 105)
            {
                retval = 12;

            }
            else
            {
                retval = 0;
            }

            return retval;
        }

        /// <summary>
        /// Divides by 1000.0 so the result keeps its fraction: 1500 gives 1.5 and 250 gives 0.25; 0
        /// returns 0.0 without dividing.
        /// </summary>
        public double GetMeterFromMillimeter(int aMilimeter)
        {
            var retVal = 0.0;
            if (aMilimeter != 0)
            {
                retVal = aMilimeter / 1000.0;
            }

            return retVal;
        }

        public EPanoramoFilmType GetPanoramoFilmType(string aPath)
        {
            // Stays Unknown for a null path, a missing extension, any other extension or any
            // exception, which is logged rather than thrown.
            var retValue = EPanoramoFilmType.Unknown;
            try
            {
                // The extension includes its dot and is lowercased, so "film.IPS" matches ".ips".
                switch (Path.GetExtension(aPath)?.ToLower())
                {
                    case ".ips":
                        retValue = EPanoramoFilmType.IPS;
                        break;
                    case ".ipf":
                        retValue = EPanoramoFilmType.IPF;
                        break;
                    case ".ipw":
                        retValue = EPanoramoFilmType.IPW;
                        break;                    
                }
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error("PanoramoHelper.GetPanoramoFilmType:" + ex.Message);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Lowercase, dotted extensions that GetEncoder maps to image formats; any other extension
        /// falls back to JPEG there.
        /// </summary>
        private const string JPG = ".jpg";
        private const string BMP = ".bmp";
        private const string PNG = ".png";

        /// <summary>  
        /// Hilfsmethode zur Speicherung der Ziel-Datei im Originalformat. 
        /// </summary>  
        /// <param name="aSaveFileFullPath">Endziel der Datei</param>  
        /// <param name="aTempPath">Zwischenziel der Datei</param>
        /// <param name="aOroginalExtension">Dateityp der Datei(JPG,BMP,PNG)</param>        
        /// <returns>Wenn die Operation erfolgreich ist, gibt es true. Ansonsten gibt es false.</returns>  
        public bool SaveOroginalExtensionImageInOtherFormat(string aSaveFileFullPath,
                                                            string aTempPath,
                                                            string aOroginalExtension)
        {
            // Re-encodes the existing file at aSaveFileFullPath with the codec chosen from its own
            // extension, unless that extension already equals aOroginalExtension; a missing file
            // returns false. E.g. "img.png" with ".jpg": the file moves to aTempPath as
            // "img#~#.png", is loaded, saved back as "img.png" with the PNG codec at quality 100,
            // and the temp copy is deleted.
            if (File.Exists(aSaveFileFullPath))
            {
                string sExtention = Path.GetExtension(aSaveFileFullPath);
                string fileNameWouthExtension = Path.GetFileNameWithoutExtension(aSaveFileFullPath);
                string specialString = "#~#";
                // Only the file's extension is lowercased, so aOroginalExtension must be passed
                // lowercase with its dot, e.g. ".jpg", to match; a match returns true and leaves
                // the file untouched.
                if (sExtention.ToLower(CultureInfo.InvariantCulture) == aOroginalExtension)
                {
                    return true;
                }
                string fullPathToMoveImageFile = null;
                bool movedToTemp = false;
                try
                {

                    // The "#~#" marker keeps the temporary name apart from a plain file of the
                    // same base name in aTempPath; a leftover with this name is deleted first so
                    // File.Move does not fail on an existing target.
                    fullPathToMoveImageFile = Path.Combine(aTempPath, fileNameWouthExtension + specialString + sExtention);
                    if (File.Exists(fullPathToMoveImageFile))
                    {
                        File.Delete(fullPathToMoveImageFile);
                    }
                    // Moving rather than copying frees the target path for the new file;
                    // movedToTemp records that the original now exists only as the temp file,
                    // which the catch block needs to restore it.
                    if (File.Exists(aSaveFileFullPath))
                    {
                        File.Move(aSaveFileFullPath, fullPathToMoveImageFile);
                        movedToTemp = true;
                    }

                    // The bitmap is read from the temp copy and disposed before that file is
                    // deleted, since the image file stays open while the Bitmap exists.
                    using (Bitmap bmp1 = new Bitmap(fullPathToMoveImageFile))
                    {
                        // The single encoder parameter sets quality to 100, the top of the 0..100
                        // scale.
                        ImageCodecInfo imageCodecInfo = GetEncoder(sExtention);
                        Encoder encoder = Encoder.Quality;
                        EncoderParameters encoderParameters = new EncoderParameters(1);

                        EncoderParameter encoderParameter = new EncoderParameter(encoder, 100L);
                        encoderParameters.Param[0] = encoderParameter;

                        bmp1.Save(aSaveFileFullPath, imageCodecInfo, encoderParameters);
                        bmp1.Dispose();

                    }
                    // After a successful save the temp copy is removed; any failure above skips
                    // this and lands in the catch.
                    if (File.Exists(fullPathToMoveImageFile))
                    {
                        File.Delete(fullPathToMoveImageFile);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                    {
                        log.Error("PanoramoHelper.SaveOroginalExtensionImageInOtherFormat:" + ex.Message);
                    }
                    // The original file is put back in place if it was already moved away.
                    if (movedToTemp && File.Exists(fullPathToMoveImageFile))
                    {
                        // Restoring removes a partly written target first, since File.Move fails
                        // when the destination exists; a failure here is only logged, and the
                        // method still returns false.
                        try
                        {
                            if (File.Exists(aSaveFileFullPath))
                            {
                                File.Delete(aSaveFileFullPath);
                            }
                            File.Move(fullPathToMoveImageFile, aSaveFileFullPath);
                        }
                        catch (Exception restoreEx)
                        {
                            if (log.IsErrorEnabled)
                            {
                                log.Error("PanoramoHelper.SaveOroginalExtensionImageInOtherFormat:" + restoreEx.Message);
                            }
                        }
                    }
                    return false;
                }

            }
            return false;
        }

        /// <summary>  
        /// Hilfsmethode zu Filmformat des Ornals(JPG,BMP,PNG)abzufinden 
        /// </summary>          
        /// <param name="aFileformat">Datei aus der Filmformat bestimmt wird</param>        
        /// <returns>ImageCodecInfo</returns>
        private ImageCodecInfo GetEncoder(string aFileformat)
        {
            /* --------------------------------------
            * setting image codec info to jpeg
            *---------------------------------------*/
            ImageFormat imgf = ImageFormat.Jpeg;
            // Comparison is against lowercase constants, so ".PNG" also selects PNG; any other
            // value, such as ".gif", falls back to JPEG.
            aFileformat = aFileformat.ToLower(CultureInfo.InvariantCulture);

            switch (aFileformat)
            {
                case JPG:
                    imgf = ImageFormat.Jpeg;
                    break;
                case BMP:
                    imgf = ImageFormat.Bmp;
                    break;
                case PNG:
                    imgf = ImageFormat.Png;
                    break;
                default:
                    imgf = ImageFormat.Jpeg;
                    break;
            }
            // Scans the installed GDI+ codecs for one whose FormatID equals the chosen format's
            // Guid and returns the first match.
            ImageCodecInfo[] myImgCodecInfo = ImageCodecInfo.GetImageDecoders();

            // iterate through the image decoders for supported format                
            foreach (ImageCodecInfo enc in myImgCodecInfo)
            {
                if (enc.FormatID == imgf.Guid)
                {
                    return enc;
                }
            }
            // Null when no installed codec matches.
            return null;
        }
    }
}
