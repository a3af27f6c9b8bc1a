/*
 * Takes DirectShow sample-grabber callbacks and, when switched on, turns each raw frame buffer
 * into a Bitmap for OnSampleBitmap subscribers. BufferCB does this work. It returns at once unless
 * FireOnSampleBitmap is set. Otherwise it reads the buffer as a 24-bit RGB image, using the width,
 * height and stride fixed at construction. It then flips the image and passes it through
 * VideoAspectRatio with the stored ratio. SampleCB does nothing but release the sample it is
 * handed.
 */
using System;

using System.Drawing;
using DirectShowLib;

using System.Runtime.InteropServices;

namespace MIRAVEL.Utils.ZalteRen
{
    public class miravelStatusOverlay :ISampleGrabberCB
    {
        private int m_VideoWidth;
        private int m_VideoHeight;
        private int m_Stride;
        private MIRAVEL.Hardware.Interface.Video.VideoAspectRatio.Relation m_AspectRatio;

        public event SampleEvent OnSampleBitmap;

        public miravelStatusOverlay(int aVideoWidth, int aVideoHeight, int aStride, MIRAVEL.Hardware.Interface.Video.VideoAspectRatio.Relation aAspectRatio)
        {
            m_VideoHeight = aVideoHeight;
            m_VideoWidth = aVideoWidth;
            m_Stride = aStride;
            m_AspectRatio = aAspectRatio;
        }

        public bool FireOnSampleBitmap
        {
            get;
            set;
        }

        /// <summary>
        /// Returns 0 on every path. A bitmap is still built while FireOnSampleBitmap is true even
        /// if no handler is attached.
        /// </summary>
        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            if (!FireOnSampleBitmap) return 0;

            Bitmap bitmap = ImagePointerToBmp(pBuffer);

            if (OnSampleBitmap != null) OnSampleBitmap(SampleTime,bitmap);
            
            return 0;
        }

        private Bitmap ImagePointerToBmp(IntPtr aImagePointer)
        {
            // The stride must match the buffer's real row length, or rows come out skewed. The
            // wrapping bitmap lives only inside this using block.
            using (Bitmap bitmap = new Bitmap(m_VideoWidth, m_VideoHeight, m_Stride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, aImagePointer))
            {
                // Rotate180FlipX amounts to a vertical flip, so the row order of the frame is
                // reversed before rescaling.
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                return MIRAVEL.Hardware.Interface.Video.VideoAspectRatio.CreateBitmapWithTheResolutionToTheAspectRatio(bitmap, m_AspectRatio);
            }
        }


        public int SampleCB(double SampleTime, IMediaSample pSample)
        {
            // The media sample is not used here; its COM reference is released and 0 is returned.
            Marshal.ReleaseComObject(pSample);
            return 0;
        }

    }
}
