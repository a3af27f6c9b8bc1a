namespace MIRAVEL.Hardware.Interface.Video
{
    // returns an index, so as to access the specific byte
    // http://wiki.videolan.org/YUV
    public interface IVitecImageMapper
    {
        /// <summary>
        /// Each method returns an index into the YUV byte array for pixel (x, y); Y, U and V are
        /// looked up separately because they are stored apart in the format.
        /// </summary>
        int GetByteArrayIndexY(int aPixelX, int aPixelY);
        int GetByteArrayIndexU(int aPixelX, int aPixelY);
        int GetByteArrayIndexV(int aPixelX, int aPixelY);
    }
}
