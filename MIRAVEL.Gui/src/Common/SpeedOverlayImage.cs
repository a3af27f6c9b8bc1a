using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Common
{
    using System;
    using System.Drawing;

    /// <summary>
    /// This class generates the speed graph image (inclusinve transparent area) for the OSD.
    /// The current speed will be visualized as partially pointed area within the image, which is used as OSD element.
    /// </summary>
    public class SpeedOverlayImage : ISpeedOverlayImage
    {
        /// <summary>
        /// The bitmap is null until SetImageSize is called; GetSpeedImage returns null before that.
        /// </summary>
        private Bitmap m_SpeedGraphOsdImage { get; set; }

        private double SpeedPerc { get; set; }

        /// <summary>
        /// Full-scale speed in mm/s; any speed at or above it fills the whole bar.
        /// </summary>
        private int MAX_SPEED = 30;

        /// <summary>
        /// Full-scale speed used for every unit other than mm/s.
        /// </summary>
        private int MAX_SPEED_INCH = 12;



        public void SetImageSize(int aWidth, int aHeight)
        {
            m_SpeedGraphOsdImage = new Bitmap(aWidth, aHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// This method sets the current speed value and its unit.
        /// </summary>
        /// <param name="aSpeedValue"></param>
        /// <param name="aUnit"></param>
        public void SetSpeed(double aSpeedValue, ELCUnit aUnit)
        {
            if (aUnit == ELCUnit.MMPERS)
            {
                // Clamped to 1 so the bar never grows past the image; negative speeds are not
                // clamped.
                SpeedPerc = Math.Min( 1, aSpeedValue / MAX_SPEED );
            }
            else
            {
                SpeedPerc = Math.Min( 1, aSpeedValue / MAX_SPEED_INCH );
            }
        }
        /// <summary>
        /// This method returns the generated speed image.
        /// </summary>
        /// <returns></returns>
        public Bitmap GetSpeedImage()
        {
            RefreshSpeedGraph();
            return m_SpeedGraphOsdImage;
        }
        #region Private Methods

        private void RefreshSpeedGraph()
        {
            if ( m_SpeedGraphOsdImage == null )
            {
                return;
            }

            // Locking on the bitmap keeps a redraw from overlapping another thread's use of the
            // same image.
            lock ( m_SpeedGraphOsdImage )
            {
                Graphics g = Graphics.FromImage( m_SpeedGraphOsdImage );

                // Magenta is used as a colour key: the image is cleared to it, then it is made
                // transparent after drawing.
                Color transparent = Color.Magenta;
                g.Clear( transparent );

                // The fill starts at Height times (1 - SpeedPerc) and rises from the bottom; the
                // rectangle runs past the bottom edge and is clipped.
                Rectangle part = new Rectangle( 0, (int)( m_SpeedGraphOsdImage.Height * ( 1 - SpeedPerc ) ), m_SpeedGraphOsdImage.Width, m_SpeedGraphOsdImage.Height );
                g.FillRectangle( new LinearGradientBrush( new Point( 0, 0 ), new Point( m_SpeedGraphOsdImage.Width, m_SpeedGraphOsdImage.Height ), Color.Red, Color.Green ), part );
                // The 2-pixel frame is inset by 1 and shrunk by 3 so its full width stays inside
                // the bitmap.
                g.DrawRectangle( new Pen( Color.Black, 2 ), new Rectangle( 1, 1, m_SpeedGraphOsdImage.Width - 3, m_SpeedGraphOsdImage.Height - 3 ) );
                m_SpeedGraphOsdImage.MakeTransparent( transparent );

                g.Flush();
                g.Dispose();
            }
        }

        #endregion
    }
}
