/*
 * Draws a clock face as a single path: twelve short radial ticks with their hour numbers, a circle
 * of the given radius around Position, and one arc stored as the only move-control path. The
 * constructor, Rotate and the Angle setter all rebuild the path from scratch through CreatePath,
 * so every point is absolute and depends on the current Position. Rotate adds a delta to the
 * stored rotation, while Angle replaces it. Since the base Hit maps the first move-control path to
 * the Left direction, a hit on the arc reports Left.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    /// <summary>
    /// A Clock which uses the Pen Attribute and draws itself on the graph 
    /// </summary>
    public class MyClock : MyGraphicObject
    {
        #region Attributes

        /// <summary>
        /// Rotation in degrees, added to a 180-degree base offset when the hour marks are placed.
        /// </summary>
        private int m_Rotation;
        private int m_Radius;
        /// <summary>
        /// Asks for numbers outside the circle; small radii force this anyway.
        /// </summary>
        private bool m_NumbersOutside;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting the clock</param>
        /// <param name="position">Point of origin of the clock</param>
        public MyClock(Pen pen, Point position, int radius, int rotation, bool numbersOutside)
            : base(pen)
        {
            m_Rotation = rotation;
            m_Radius = radius;
            m_NumbersOutside = numbersOutside;
            // Must be set before CreatePath, which computes every point relative to Position.
            Position = position;
            this.Type = EGraphicObjectType.Clock;
            CreatePath();
        }
        #endregion

        #region Move and Rotate
        /// <summary>
        /// Rotates the graphics object with deltarot
        /// </summary>
        /// <param name="aDeltaRot"></param>
        public override void Rotate(int aDeltaRot)
        {
            m_Rotation = m_Rotation + aDeltaRot;
            // Rebuilds the path instead of transforming it, because ticks and numbers are
            // recomputed from the angle.
            CreatePath();
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Sets the angle to an Absolute position
        /// </summary>
        public int Angle
        {
            set
            {
                m_Rotation = value;
                CreatePath();
            }
        }

        #endregion

        #region Private Members
        /// <summary>
        /// Creates the Path used for drawing the Clock on the Graph
        /// </summary>
        private void CreatePath()
        {
            int fontsize2 = 10;
            // Converts to radians; the extra 180 degrees puts the "12" tick straight above the
            // centre when rotation is 0.
            double angleTemp = (m_Rotation + 180) * System.Math.PI / 180;
            double angle = 0;
            Point pt = new Point();
            Point pt2 = new Point();
            Point pt3 = new Point();
            StringFormat sf = new StringFormat();

            string[] szNames = new string[12] {"12", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11"};
            int iSize = szNames.GetLength(0);

            Font ffont = new Font("Arial", fontsize2);

            // Reset drops the previous face, so rotations do not pile up figures.
            Path.Reset();

            for (int i = 0; i < iSize; i++)
            {
                Path.StartFigure();
                // The negation makes increasing i walk clockwise on a Y-down screen: with rotation
                // 0, i=0 gives -π (sin 0, cos -1, so the tick is above the centre) and i=3 gives
                // -3π/2 (sin 1, cos 0, so the tick is to the right).
                angle = -(i * 2*System.Math.PI / iSize  + angleTemp);
                // Each tick spans radius-5 to radius+5, because fontsize2/2 is 5; the int casts
                // truncate toward zero.
                pt.X = Position.X + (int) ((m_Radius - fontsize2/2)*System.Math.Sin(angle));
                pt2.X = Position.X + (int) ((m_Radius + fontsize2/2)*System.Math.Sin(angle));
                pt.Y = Position.Y + (int) ((m_Radius - fontsize2/2)*System.Math.Cos(angle));
                pt2.Y = Position.Y + (int) ((m_Radius + fontsize2/2)*System.Math.Cos(angle));
                Path.AddLine(pt, pt2);

                Path.StartFigure();
                // Numbers go outside when asked, or when radius - 40 < 40, that is, for any radius
                // below 80: radius 60 always puts them outside, and radius 100 puts them inside
                // unless asked otherwise.
                if (m_NumbersOutside || m_Radius - 4*fontsize2 < 4*fontsize2)
                {
                    // Places the text origin 20 pixels beyond the rim and pulls it 5 pixels back
                    // on both axes so the number sits roughly on the ray.
                    pt3.X = Position.X + (int) ((m_Radius + 2*fontsize2)*System.Math.Sin(angle)) - fontsize2/2;
                    pt3.Y = Position.Y + (int) ((m_Radius + 2*fontsize2)*System.Math.Cos(angle)) - fontsize2/2;
                }
                else
                {
                    pt3.X = Position.X + (int) ((m_Radius - 2*fontsize2)*System.Math.Sin(angle)) - fontsize2/2;
                    pt3.Y = Position.Y + (int) ((m_Radius - 2*fontsize2)*System.Math.Cos(angle)) - fontsize2/2;
                }
                Path.AddString(szNames[i], ffont.FontFamily, (int) ffont.Style,
                                 ffont.Size, pt3, sf);
            }

            Path.StartFigure();
            Path.AddEllipse(Position.X - m_Radius, Position.Y - m_Radius, 2*m_Radius, 2*m_Radius);

            // The list is rebuilt with exactly one path, so its hit index is always 1.
            PathMoveControl.Clear();
            PathMoveControl.Add(new GraphicsPath());

            // Uses the same test as the numbers, so the arc stays on the same side of the rim as
            // the digits.
            if (m_NumbersOutside || m_Radius - 4 * fontsize2 < 4 * fontsize2)
            {
                // If the enlarged radius (radius + 40) still fits below the top of the area, the
                // arc sweeps from -80 to -100 degrees, above the centre; otherwise it sweeps from
                // 80 to 100, below it.
                if ((Position.Y - m_Radius - 4 * fontsize2) > 0)
                {
                    PathMoveControl[0].AddArc(Position.X - m_Radius - 4 * fontsize2, Position.Y - m_Radius - 4 * fontsize2, 2 * (m_Radius + 4 * fontsize2), 2 * (m_Radius + 4 * fontsize2), -(80), -(20));
                }
                else
                {
                    PathMoveControl[0].AddArc(Position.X - m_Radius - 4 * fontsize2, Position.Y - m_Radius - 4 * fontsize2, 2 * (m_Radius + 4 * fontsize2), 2 * (m_Radius + 4 * fontsize2), (80), (20));
                }

            }
            else
            {
                // With numbers inside, the arc lies on a radius 40 smaller and sweeps from -70 to
                // -110 degrees, above the centre.
                PathMoveControl[0].AddArc(Position.X - m_Radius + 4 * fontsize2, Position.Y - m_Radius + 4 * fontsize2, 2 * (m_Radius - 4 * fontsize2), 2 * (m_Radius - 4 * fontsize2), -(70), -(40));
            }
        }
        #endregion
    }
}
