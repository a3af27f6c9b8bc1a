/*
 * Draws the overlay text lines of a text storage onto a Graphics surface. Each line with nonzero
 * length becomes a VideoOSDParameter whose pixel position is its column and row times ColumnWidth
 * and RowHeight, plus an offset taken from an overscan pair or from a PointPos. LoadOSDText
 * renders the text into a temporary bitmap with an optional translucent background and draws it
 * unscaled at that position. The font, color, cell size and background alpha properties must be
 * set before Overlay is called, because drawing reads them directly.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using log4net;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Common
{
    public class ImageDataOverlay : IImageDataOverlay
    {
        #region Members
        protected static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );
        #endregion
        #region IImageDataOverlay Members


        /// <summary>
        /// The offset comes from the overscan values; column 5 with ColumnWidth 12.5 and
        /// aHorOverScan 8 gives x = (int)62.5 + 8 = 70.
        /// </summary>
        public void Overlay( ref Graphics aGraphics, ITextStorage aTextStorage, int aHorOverScan, int aVertOverScan )
        {
            // Any exception ends the loop, so lines after the failing one are not drawn in this
            // call; the error is only logged.
            try
            {
                foreach( EdeText overlayText in aTextStorage.OverlayText )
                {
                    if( overlayText.Length > 0 )
                    {
                        // The scaled cell offset is truncated to int before the offset is added,
                        // and the font size is truncated the same way.
                        VideoOSDParameter OSDParam = new VideoOSDParameter( overlayText.Text, 
                            new Point(
                                (int)(overlayText.Column * ColumnWidth) + aHorOverScan, 
                                (int)(overlayText.Row * RowHeight) + aVertOverScan ), 
                            FontColorToColor( FontColor ), 
                            Color.White, 
                            TextFont.Name, 
                            (int)TextFont.Size, 
                            255, 
                            BdgAlpha, 
                            false, 
                            false, 
                            true );
                        LoadOSDText( ref aGraphics, OSDParam );
                    }
                }
            }
            catch ( Exception ex )
            {
                log.Error( "Exception in ImageDataOverlay.Overlay( ref Graphics aGraphics, ITextStorage aTextStorage ) " + ex.Message );
            }

        }

		/// <summary>
		/// Performs the same drawing as the overscan overload, except that the offset comes from
		/// aPosition.
		/// </summary>
		public void Overlay( ref Graphics aGraphics, ITextStorage aTextStorage, PointPos aPosition )
		{
			try
			{
				foreach( EdeText overlayText in aTextStorage.OverlayText )
				{
                    if ( log.IsInfoEnabled )
                    {
                        log.Info(String.Format("Overlay - Length {0}",overlayText.Length));
                    }
					if( overlayText.Length > 0 )
					{
						VideoOSDParameter OSDParam = new VideoOSDParameter( overlayText.Text, 
                            new Point(
                                (int)(overlayText.Column * ColumnWidth) + aPosition.X, 
                                (int)(overlayText.Row * RowHeight) + aPosition.Y ), 
                            FontColorToColor( FontColor ), 
                            Color.White, 
                            TextFont.Name, 
                            (int)TextFont.Size, 
                            255, 
                            BdgAlpha, 
                            false, 
                            false, 
                            true );

						LoadOSDText( ref aGraphics, OSDParam );
					}
				}
			}
			catch( Exception ex )
			{
				log.Error( "Exception in ImageDataOverlay.Overlay( ref Graphics aGraphics, ITextStorage aTextStorage, PointPos aPosition ): " + ex.Message );
			}
		}

		/// <summary>
		/// Callers can only set this; it is read inside this class when Overlay maps it to a
		/// drawing color.
		/// </summary>
		public EEde79FontColor FontColor
        {
            private get;
            set;
        }

        public int BdgAlpha
        {
            get;
            set;
        }

        public Color FontColorToColor( EEde79FontColor m_FontColor )
        {
            return Ede79ColorHelper.Ede79FontColorToColor( m_FontColor );
        }

        /// <summary>
        /// Pixels per text column; multiplied by each line's Column to get its x before the offset
        /// is added.
        /// </summary>
        public double ColumnWidth
        {
            private get;
            set;
        }

        public double RowHeight
        {
            private get;
            set;
        }

        /// <summary>
        /// Used both to measure and to draw the text; if it is null, Overlay fails on its Name and
        /// logs the error.
        /// </summary>
        public Font TextFont
        {
            private get;
            set;
        }

        #endregion
        #region Private Methods
        private void LoadOSDText( ref Graphics aGraphicsObject, VideoOSDParameter aOSDParam )
        {
            // Locking the Graphics object keeps overlays that draw onto the same surface from
            // running at the same time.
            lock( aGraphicsObject )
            {
                if( aOSDParam.Text.Length > 0 )
                {
                    // The bitmap is sized to the measured text rounded to whole pixels; a measured
                    // 40.6 x 13.4 gives a 41 x 13 bitmap.
                    SizeF textSize = TextSizeCalculator.GetSize( aOSDParam.Text, TextFont );
                    int nWidth = (int)Math.Round( textSize.Width );
                    int nHeight = (int)Math.Round( textSize.Height );

                    Bitmap LoadedOSDImage = new Bitmap( nWidth, nHeight );
                    Graphics TextRender = Graphics.FromImage( LoadedOSDImage );
                    TextRender.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // The background fill is skipped when the alpha is 0, so only the text pixels
                    // are drawn over the target.
                    if( aOSDParam.BgdAlpha > 0 )
                    {
                        SolidBrush backBrush = new SolidBrush( aOSDParam.BgdColor );
                        // FromArgb replaces the alpha of the given color, so the fill uses
                        // BgdColor at BgdAlpha opacity.
                        backBrush.Color = System.Drawing.Color.FromArgb( aOSDParam.BgdAlpha, aOSDParam.BgdColor );
                        TextRender.FillRectangle( backBrush, 0, 0, nWidth, nHeight );
                    }
                    SolidBrush textBrush = new SolidBrush( aOSDParam.TextColor );
                    textBrush.Color = System.Drawing.Color.FromArgb( aOSDParam.TextAlpha, aOSDParam.TextColor );
                    TextRender.DrawString( aOSDParam.Text, TextFont, textBrush, 0, 0 );
                    TextRender.Flush();
                    TextRender.Dispose();

                    // DrawImageUnscaled keeps the bitmap's own size at the given position; the
                    // temporary bitmap is disposed right afterwards.
                    aGraphicsObject.DrawImageUnscaled( LoadedOSDImage, aOSDParam.Position.X, aOSDParam.Position.Y );
                    LoadedOSDImage.Dispose();
                }
            }
        }

        #endregion
    }
}
