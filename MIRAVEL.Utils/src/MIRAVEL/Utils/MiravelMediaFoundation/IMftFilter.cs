/*
 * Media Foundation helper types: an interface exposing a filter as an untyped object, result codes
 * for setting a bitmap, and an RGBA pixel with a transparency flag.
 */
namespace MIRAVEL.Utils.MiravelMediaFoundation
{
    public interface IMftFilter
    {
        object Filter { get; }
    }

    public enum EErrorSetBitmap : int
    {
        SetBitmap_NoError = 0,
        SetBitmap_FileNotExist = 1,
        SetBitmap_FileNoBmp = 2,
        SetBitmap_BitsPixelNot32 = 3,
        SetBitmap_WrongDimension = 4,
        SetBitmap_ErrorInFillRgbArrayFromBitmapBits = 5
    }

    public struct RgbValue
    {
        public byte Red, Green, Blue, Alpha;
        public sbyte Transparent; // if true, the overlay color will be shown
    }
}
