using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;

namespace MIRAVEL.Gui.DevExp.Toolbox
{
    /// <summary>
    /// Extension methods that draw a rectangular border. Width and height are reduced by the line
    /// width so the pen stays inside the area; with the default 2, a 100x50 control gets a 98x48
    /// rectangle.
    /// </summary>
    public static class ControlExtension
    {
        /// <summary>
        /// Draws the border.
        /// </summary>
        /// <param name="aGridControl">The grid control.</param>
        /// <param name="aGraphicsCache">The graphics cache.</param>
        /// <param name="aColor">The border color.</param>
        /// <param name="aLineWidth">Optional width of the border.</param>
        public static void PaintBorder(this GridControl aGridControl, GraphicsCache aGraphicsCache, Color aColor, int aLineWidth = 2)
        {
            // Uses the grid's Left/Top, which are relative to its parent, so this overload fits
            // painting on the parent's surface.
            aGraphicsCache.DrawRectangle(
                        new Rectangle(
                            aGridControl.Left,
                            aGridControl.Top,
                            aGridControl.Width - aLineWidth,
                            aGridControl.Height - aLineWidth),
                        aColor,
                        aLineWidth);
        }

        /// <summary>
        /// Draws the border.
        /// </summary>
        /// <param name="aGridControl">The grid control.</param>
        /// <param name="aPaintEventArgs">The <see cref="PaintExEventArgs" /> instance containing the event data.</param>
        /// <param name="aColor">The border color.</param>
        /// <param name="aLineWidth">Optional width of the border.</param>
        public static void PaintBorder(this GridControl aGridControl, PaintExEventArgs aPaintEventArgs, Color aColor, int aLineWidth = 2)
        {
            // This overload draws in the grid's own paint coordinates, starting at the clip
            // rectangle offset by 1 pixel.
            aPaintEventArgs.Cache.DrawRectangle(
                new Rectangle(
                    aPaintEventArgs.ClipRectangle.Left + 1,
                    aPaintEventArgs.ClipRectangle.Top + 1,
                    aPaintEventArgs.ClipRectangle.Width - aLineWidth,
                    aPaintEventArgs.ClipRectangle.Height - aLineWidth),
                aColor,
                aLineWidth);
        }

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <param name="aControl">The control.</param>
        /// <param name="aGraphics">The graphics.</param>
        /// <param name="aColor">The color.</param>
        /// <param name="aLineWidth">Optional width of the border.</param>
        public static void PaintBorder(this System.Windows.Forms.Control aControl, Graphics aGraphics, Color aColor, int aLineWidth = 2)
        {
            // The Pen is created for each call and is not disposed here.
            aGraphics.DrawRectangle(
                    new Pen(aColor, aLineWidth),
                    new Rectangle(
                        aControl.Left,
                        aControl.Top,
                        aControl.Width - aLineWidth,
                        aControl.Height - aLineWidth));
        }
    }
}
