/*
 * Draws an arrow from Position to a tip point, with a round start and an arrowhead end on all
 * three state pens. The tip can be set directly, which also stores the arrow's length, or by an
 * angle, which reuses that length. Either way the path is rebuilt.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    public class MyPositionPointer : MyGraphicObject
    {
        private Point m_Direction;
        /// <summary>
        /// Length used by the angle overload; it stays 200 until the point overload replaces it.
        /// </summary>
        private double m_PointerLength = 200;

        public MyPositionPointer(Pen pen, double aXPos, double aYPos)
            : base(pen)
        {
            Position = new Point((int)aXPos, (int)aYPos);

            // The tip starts on Position, so the arrow has zero length until a direction is set.
            m_Direction = new Point((int)aXPos, (int)aYPos);

            Pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            Pen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            MarkedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            MarkedPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            SelectedPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            SelectedPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            Type = EGraphicObjectType.PositionPointer;
            CreatePath();
        }


        private void CreatePath()
        {
            Path.Reset();
            Path.AddLine(Position, m_Direction);
        }
        
        public void Direction(Point aEndPosition)
        {
            m_Direction = aEndPosition;
            // Euclidean distance from Position to the tip: (0,0) to (3,4) gives 5.
            this.m_PointerLength = Math.Sqrt(Math.Pow(Convert.ToDouble((this.Position.X - this.m_Direction.X)), 2) + Math.Pow(Convert.ToDouble((this.Position.Y - this.m_Direction.Y)), 2));
            this.CreatePath();
        }

        public void Direction(int aAngle)
        {
            // The angle is in degrees and counterclockwise on screen, so Y is subtracted; 90
            // degrees with length 200 puts the tip 200 pixels above Position.
            m_Direction.X = Position.X + (int)(m_PointerLength * System.Math.Cos(aAngle*Math.PI/180));
            m_Direction.Y = Position.Y - (int)(m_PointerLength * System.Math.Sin(aAngle*Math.PI/180));
            this.CreatePath();
        }

    }
}
