/*
 * Outlines a rectangular window by four corner brackets only, each an L of two short lines, built
 * from the upper-left and bottom-right corners.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyReferenceMeasurementWindow : MyGraphicObject
    {

        private Point m_UpperLeft;
        private Point m_BottomRight;

       
        public MyReferenceMeasurementWindow(Pen pen, Point aUpperLeft, Point aBottomRight)
            : base(pen)
        {

            Type = EGraphicObjectType.ReferenceMeasurementWindow;
            
            m_UpperLeft = aUpperLeft;
            m_BottomRight = aBottomRight;

            CreatePath();
        }


        private void CreatePath()
        {

            // Length of the Corners is 10% but min 15 pixel
            int Length = System.Math.Max(((m_BottomRight.X - m_UpperLeft.X)*10/100), 15);

            // Arm length comes from the width alone: a width of 300 gives 30, and a width of 100
            // gives 10, which is raised to 15.
            Path.Reset();

            // Separate figures keep the brackets from being joined across the open sides.
            Path.StartFigure();

            // Upper-left bracket: from below the corner up to it, then right.
            Path.AddLine(new Point(m_UpperLeft.X, m_UpperLeft.Y + Length), m_UpperLeft);
            Path.AddLine(m_UpperLeft, new Point(m_UpperLeft.X + Length, m_UpperLeft.Y));

            Path.StartFigure();

            // Upper-right bracket, which combines the right X with the top Y.
            Path.AddLine(new Point(m_BottomRight.X - Length, m_UpperLeft.Y), new Point(m_BottomRight.X, m_UpperLeft.Y));
            Path.AddLine(new Point(m_BottomRight.X, m_UpperLeft.Y), new Point(m_BottomRight.X, m_UpperLeft.Y + Length));

            Path.StartFigure();

            // Bottom-right bracket: from above the corner down to it, then left.
            Path.AddLine(new Point(m_BottomRight.X, m_BottomRight.Y - Length), m_BottomRight);
            Path.AddLine(m_BottomRight, new Point(m_BottomRight.X - Length, m_BottomRight.Y));

            Path.StartFigure();

            // Bottom-left bracket, which combines the left X with the bottom Y.
            Path.AddLine(new Point(m_UpperLeft.X + Length, m_BottomRight.Y), new Point(m_UpperLeft.X, m_BottomRight.Y));
            Path.AddLine(new Point(m_UpperLeft.X, m_BottomRight.Y), new Point(m_UpperLeft.X, m_BottomRight.Y - Length));
            


        }
    }
}
