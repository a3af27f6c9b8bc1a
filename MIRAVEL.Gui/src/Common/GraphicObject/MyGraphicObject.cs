using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Gui.Interface.Common;
using System.Drawing.Drawing2D;

namespace MIRAVEL.Gui.Common.GraphicObject
{
    /// <summary>
    /// Represents an object that has Pen, Position and can be drawn depending on the active Window (Visible)
    /// </summary>
    public abstract class MyGraphicObject : IMyGraphicObject
    {
        private int MOVECONTROLLINEWIDTH = 5;

        #region Attributes

        private bool m_Visible = true;            // Controls the on/off drawing of the function.

        private Pen m_Pen;           // Pen to be used for drawing
        private Pen m_MarkedPen;     // Pen to be used for drawing marked objects
        private Pen m_SelectedPen;   // Pen to be used for drawing selected objects
        private Pen m_PenMoveControl;

        private Point m_Position;       // Starting position of the function

        private Color m_MarkedColor = Color.Green;
        private Color m_SelectedColor = Color.Red;

        private GraphicsPath m_Path = new GraphicsPath();               // Resulting GraphicPath for the object
        private List<GraphicsPath> m_PathMoveControl = new List<GraphicsPath>();        

        private bool m_Markable;

        private bool m_Selectable;

        private bool m_Movable;

        private bool m_Marked;

        private bool m_Selected;

        private bool m_MoveByMoveControlOnly;

        private EGraphicObjectMoveDirection m_MoveDirection;
        #endregion

        /// <summary>
        /// A Pen that is used to draw the function on a Graph.
        /// </summary>
        public Pen Pen
        {
            get { return m_Pen; }
            set
            {
                m_Pen = value;
                // The derived pens are rebuilt from the new pen, so any custom MarkedPen,
                // SelectedPen or PenMoveControl set earlier is replaced; the assigned pen itself
                // is kept, not cloned.
                m_MarkedPen = (Pen) m_Pen.Clone();
                m_MarkedPen.Color = m_MarkedColor;
                m_SelectedPen = (Pen) m_Pen.Clone();
                m_SelectedPen.Color = m_SelectedColor;
                m_PenMoveControl = (Pen)m_Pen.Clone();
                m_PenMoveControl.Width = MOVECONTROLLINEWIDTH;
                m_PenMoveControl.StartCap = LineCap.ArrowAnchor;
                m_PenMoveControl.EndCap = LineCap.ArrowAnchor;
            }
        }

        /// <summary>
        /// The staring position of the graph in the coordinate system of the Graph.
        /// </summary>
        public Point Position
        {
            get { return m_Position; }
            set { m_Position = value; }
        }

        /// <summary>
        /// A Pen that is used to draw the marked function on a Graph.
        /// </summary>
        public Pen MarkedPen
        {
            get { return m_MarkedPen; }
            set { m_MarkedPen = value; }
        }

        /// <summary>
        /// A Pen that is used to draw the selected function on a Graph.
        /// </summary>
        public Pen SelectedPen
        {
            get { return m_SelectedPen; }
            set { m_SelectedPen = value; }
        }

        public Pen PenMoveControl
        {
            get { return m_PenMoveControl; }
            set { m_PenMoveControl = value; }
        }

        /// <summary>
        /// Depending on Visible the function is drawn.
        /// </summary>
        public bool Visible { get { return m_Visible; } set { m_Visible = value; } }

        /// <summary>
        /// Allows to mark a curve (usually used if the X position of one curve is selected on all curves to be displayed).
        /// </summary>
        public bool Marked
        {
            get { return m_Marked; }
            set
            {
                // An object that is not markable can never be marked; setting true is turned into
                // false.
                if (Markable)
                {
                    m_Marked = value;
                }
                else
                {
                    m_Marked = false;
                }
            }
        }

        public bool Markable { 
            get { return m_Markable; }
            set
            {
                m_Markable = value;
                // Turning Markable off also clears any existing mark, keeping Marked false
                // whenever Markable is false.
                if (!m_Markable)
                {
                    this.Marked = false;
                }
            }
        }



        /// <summary>
        /// Allows to select a curve (usually used if the Y position of one curve is selected on all curves to be displayed).
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set 
            {
                // On a non-selectable object the assignment is ignored silently and no event is
                // raised.
                if (Selectable)
                {
                    m_Selected = value;
                    // The event fires on every assignment while selectable, even if the value does
                    // not change.
                    if (OnSelectionChanged != null)
                    {
                        OnSelectionChanged(this, new SelectionChangedEventArgs(m_Selected));

                    }
                }
            }
        }


        public bool Selectable {
            get { return m_Selectable; }
            set
            {
                m_Selectable = value;
            }
        }

        public bool Movable {
            get { return m_Movable; }
            set
            {
                m_Movable = value;
            }
        }

        public event SelectionChangedEventHandler OnSelectionChanged;

        /// <summary>
        /// The type of graphical object
        /// </summary>
        public MIRAVEL.Gui.Interface.Common.EGraphicObjectType Type { get; set; }

        public EGraphicObjectMoveDirection MoveDirection {
            get { return m_MoveDirection; }
        }

        /// <summary>
        /// Resulting GraphicPath for the object
        /// </summary>
        protected GraphicsPath Path
        {
            get { return m_Path; }
        }

        /// <summary>
        /// Paths of the move controls of the object
        /// </summary>
        protected List<GraphicsPath> PathMoveControl
        {
            get { return m_PathMoveControl; }
        }

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pen">Pen to be used for painting of the function</param>
        public MyGraphicObject(Pen pen)
        {
            // The caller's pen is cloned so later changes to caps or width here do not touch the
            // pen the caller still holds.
            m_Pen = (Pen)pen.Clone();
            m_MarkedPen = (Pen)m_Pen.Clone();
            m_MarkedPen.Color = m_MarkedColor;
            m_SelectedPen = (Pen)m_Pen.Clone();
            m_SelectedPen.Color = m_SelectedColor;
            m_PenMoveControl = (Pen)m_Pen.Clone();
            // Move controls are drawn 5 wide with arrow heads at both ends, independent of the
            // object's own pen width.
            m_PenMoveControl.Width = MOVECONTROLLINEWIDTH;
            m_PenMoveControl.StartCap = LineCap.ArrowAnchor;
            m_PenMoveControl.EndCap = LineCap.ArrowAnchor;
        }
        #endregion

        #region Move and Rotate
        /// <summary>
        /// Moves the graphics object by deltax and deltay
        /// </summary>
        /// <param name="aDeltaX"></param>
        /// <param name="aDeltaY"></param>
        public virtual void Move(int aDeltaX, int aDeltaY)
        {
            Matrix myMatrix = new Matrix();
            myMatrix.Translate(aDeltaX, aDeltaY);
            // Only the main path is shifted; move-control paths stay where they are unless a
            // subclass rebuilds them.
            this.Path.Transform(myMatrix);
            m_Position.X = m_Position.X + aDeltaX;
            m_Position.Y = m_Position.Y + aDeltaY;
        }

        /// <summary>
        /// Rotates the graphics object with deltarot
        /// </summary>
        /// <param name="aDeltaRot"></param>
        public virtual void Rotate(int aDeltaRot)
        {
            // Shapes that support rotation override this; calling it on any other shape throws.
            throw new System.NotImplementedException("Rotation is not implemented for graphic Object: "+ Type.ToString("g"));
        }
        #endregion

        #region draw, hittest, contain
        /// <summary>
        /// Allows the drawing of a function on a graph. Only if the function is visible
        /// the drawing is done.
        /// </summary>
        /// <param name="g">The graphics object</param>
        public virtual void Draw(Graphics g)
        {
            if (this.Visible)
            {
                // Marked takes priority over Selected when both are set.
                if (this.Marked)
                {
                    g.DrawPath(this.m_MarkedPen, this.m_Path);
                }
                else
                {
                    if (this.Selected)
                    {
                        g.DrawPath(this.m_SelectedPen, this.m_Path);
                    }
                    else
                    {
                        g.DrawPath(this.m_Pen, this.m_Path);
                    }
                }
                // Text is filled white after outlining so the glyph interiors show solid over the
                // image.
                if (this is MyText)
                {
                    g.FillPath(Brushes.White,this.m_Path);
                }
                if (Movable)
                {
                    foreach (GraphicsPath gp in m_PathMoveControl)
                    {
                        g.DrawPath(m_PenMoveControl, gp);    
                    }
                    
                }
              }
        }

        /// <summary>
        /// Allows the drawing of a function on a graph. Only if the function is visible
        /// the drawing is done.
        /// </summary>
        /// <param name="g">The graphics object</param>
        public virtual void Draw(Graphics g,
                                    int xShift, int yShift,
                                    float scaleX, float scaleY)
        {
            if (this.Visible)
            {
                // The path is cloned so scaling and shifting for display never alter the stored
                // geometry.
                GraphicsPath copyPath = (GraphicsPath)this.m_Path.Clone();
                Pen penDraw;

                Matrix scaleMatrix = new Matrix();
                scaleMatrix.Scale(scaleX, scaleY);
                // Scaling happens before the shift, so the shift is in screen units; e.g. point
                // (10,10) with scale 2 and shift (5,0) ends at (25,20).
                copyPath.Transform(scaleMatrix);

                Matrix shiftMatrix = new Matrix();
                shiftMatrix.Translate(xShift, yShift);
                copyPath.Transform(shiftMatrix);

                if (this.Marked)
                {
                    penDraw = (Pen)this.m_MarkedPen.Clone();
                    // Pen width is scaled by scaleX only, so with unequal scales the line
                    // thickness follows the horizontal factor.
                    penDraw.Width = penDraw.Width * scaleX;
                    g.DrawPath(penDraw, copyPath);
                }
                else
                {
                    if (this.Selected)
                    {
                        penDraw = (Pen)this.m_SelectedPen.Clone();
                        penDraw.Width = penDraw.Width * scaleX;
                        g.DrawPath(penDraw, copyPath);
                    }
                    else
                    {
                        penDraw = (Pen)this.m_Pen.Clone();
                        penDraw.Width = penDraw.Width * scaleX;
                        g.DrawPath(penDraw, copyPath);
                    }
                }

                if (this is MyText || this is MyTextHD)
                {
                    g.FillPath(Brushes.White, copyPath);
                }

                if (Movable)
                {


                    foreach (GraphicsPath gp in PathMoveControl)
                    {
                        GraphicsPath gpCopy = (GraphicsPath) gp.Clone();
                        penDraw = (Pen) PenMoveControl.Clone();
                        penDraw.Width = penDraw.Width*scaleX;

                        // Move controls get the same scale-then-shift as the main path so they
                        // stay aligned with it.
                        gpCopy.Transform(scaleMatrix);
                        gpCopy.Transform(shiftMatrix);

                        g.DrawPath(penDraw, gpCopy);
                    }

                }

            }
        }

        /// <summary>
        /// Allows to check if a given point hits the given graphic object.
        /// </summary>
        /// <param name="pt">A given point</param>
        /// <returns>If the point hits the rectangle</returns>
        public virtual bool Hit(Point pt)
        {
            GraphicsPath tmpPath = this.m_Path;
            int i = 0;

            // The direction is reset on every hit test, so MoveDirection always reflects the most
            // recent call.
            m_MoveDirection = 0;

            if (this.Visible)
            {
                if (PathMoveControl.Count > 0)
                {
                    foreach (GraphicsPath path in PathMoveControl)
                    {
                        i++;
                        // Move controls are tested in list order; their index maps to Left, Down,
                        // Right, Up, Rotate, and any sixth or later control hits without setting a
                        // direction.
                        if (path.IsOutlineVisible(pt, m_HitTestPen))
                        {
                            switch (i)
                            {
                                case 1:
                                    m_MoveDirection = EGraphicObjectMoveDirection.Left;
                                    break;
                                case 2:
                                    m_MoveDirection = EGraphicObjectMoveDirection.Down;
                                    break;
                                case 3:
                                    m_MoveDirection = EGraphicObjectMoveDirection.Right;
                                    break;
                                case 4:
                                    m_MoveDirection = EGraphicObjectMoveDirection.Up;
                                    break;
                                case 5:
                                    m_MoveDirection = EGraphicObjectMoveDirection.Rotate;
                                    break;
                                default:
                                    break;
                            }
                        
                            return true;
                        }
                    }
                    // When not restricted to move controls, the main outline is tested once all
                    // controls miss.
                    if (!m_MoveByMoveControlOnly)
                    {
                        return tmpPath.IsOutlineVisible(pt, m_HitTestPen);
                    }
                    return false;
                }
                // With no move controls only the outline counts; a point inside the shape but away
                // from its line does not hit.
                return tmpPath.IsOutlineVisible(pt, m_HitTestPen);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An 8 wide pen widens the outline so points within about 4 pixels of a line count as
        /// hits.
        /// </summary>
        private Pen m_HitTestPen = new Pen(Brushes.Black, 8);
        
        /// <summary>
        /// Allows to check if a given point hits the given graphic object.
        /// </summary>
        /// <param name="pt">A given point</param>
        /// <returns>If the point hits the rectangle</returns>
        public virtual bool Contains(Point pt)
        {
            GraphicsPath tmpPath = this.m_Path;
            // Unlike Hit, this tests the filled interior of the path and ignores visibility and
            // move controls.
            return tmpPath.IsVisible(pt);
        }





        #endregion
    }
}
