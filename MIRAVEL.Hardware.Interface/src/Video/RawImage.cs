using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// One raw frame of the frame grabber: its bytes (a new, empty frame of the buffer's size when none are
    /// given) and the frame size of its video norm.
    /// </summary>
    public class RawImage : IRawImage
    {
        private readonly byte[] m_Data;

        public RawImage(byte[] aData, EVideoNorm aVideoNorm, int aBufferSize)
        {
            m_Data = aData ?? new byte[aBufferSize];
            VideoNorm = aVideoNorm;
            switch (aVideoNorm)
            {
                case EVideoNorm.NTSC:
                case EVideoNorm.ntsc:
                    Width = 720; Height = 480;
                    break;
                case EVideoNorm.HD_1080:
                case EVideoNorm.BT709_1080p_50:
                    Width = 1920; Height = 1080;
                    break;
                default:
                    Width = 720; Height = 576;
                    break;
            }
        }

        public int Width { get; }

        public int Height { get; }

        public EVideoNorm VideoNorm { get; }

        public byte[] GetDataArray()
        {
            return m_Data;
        }
    }
}
