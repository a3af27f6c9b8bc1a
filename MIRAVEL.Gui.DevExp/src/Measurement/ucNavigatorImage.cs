/*
 * Shows one navigation image in a DevExpress PictureEdit and overlays it with graphic objects such
 * as markers, curves, lines, a grid, a mesh, a clock, text and position pointers. All of these
 * objects are kept in one list in image pixel coordinates. The Draw* methods append objects to
 * that shared list and return them, and the Clear* methods remove them by type. The Paint handler
 * scales every object onto the letterboxed picture, using the border and scale factor that
 * CalcSizeAndBorder derives. Mouse handlers map control positions back to image pixels through
 * CalcImagePosition and forward clicks, hovers and drags to the view model, while a magnifier
 * follows the cursor over the same image.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Gui.Common.GraphicObject;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using Spring.Context.Support;
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Serves a view model assigned through ViewModel, and as a custom tab page it reports an icon,
    /// caption and hint chosen by the mode passed to the constructor.
    /// </summary>
    public class ucNavigatorImage : DevExpress.XtraEditors.XtraUserControl, IViNavigatorImage, ICustomTabPage
    {
        //Classmember constructor methods
        #region Classmember constructor methods

        public ucNavigatorImage(ENavigatorControlMode aMode)
        {
            // Creates Image_pictureEdit before anything else, because the rest of the constructor,
            // every property setter and every handler dereference it.
            InitializeComponent();

            // The mode cannot change after construction; it only selects the tab page icon,
            // caption and hint.
            m_Mode = aMode;

            // Double buffering, user paint and painting only in WM_PAINT together reduce flicker,
            // which matters because overlays are invalidated on many mouse moves.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Resolves the object named "Magnifier" from the Spring.NET application context; all
            // later magnifier calls depend on this cast, which throws if that object is not an
            // IMagnifier.
            m_Magnifier = (IMagnifier)ContextRegistry.GetContext().GetObject("Magnifier");
        }

        #endregion Classmember constructor methods
        //Class constant methods, constructors and properties
        #region Class constant methods, constructors and properties

        private ENavigatorControlMode Mode
        {
            get { return m_Mode; }
        }

        #endregion Class constant methods, constructors and properties
        //Interfaces
        #region ISynchronizeInvoke - Interface _getter

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            // Control implements ISynchronizeInvoke, so returning the control itself lets callers
            // marshal work onto its UI thread with Invoke or BeginInvoke.
            get { return this; }
        }

        #endregion ISynchronizeInvoke - Interface _getter
        #region Variables declarations

        #region Classmember fields

        /// <summary>
        /// Overlay objects in drawing order: index 0 is painted first and therefore lies beneath
        /// later ones, which is why DrawGrid inserts there. Every other Draw* method appends and
        /// returns the last element, and the mouse handlers hit-test in this same order.
        /// </summary>
        private List<MyGraphicObject> m_GraphicObjects = new List<MyGraphicObject>();
        /// <summary>
        /// Shared pens used by the overloads without colour arguments; overloads taking a colour
        /// build a fresh pen for each object instead.
        /// </summary>
        private Pen m_PenBlack1 = new Pen(System.Drawing.Color.Black, 1);
        private Pen m_PenBlack2 = new Pen(System.Drawing.Color.Black, 2);
        private Pen m_PenWhite1 = new Pen(System.Drawing.Color.White, 1);
        private Pen m_PenWhite2 = new Pen(System.Drawing.Color.White, 2);
        private Pen m_PenWhite5 = new Pen(System.Drawing.Color.White, 5);
        private Pen m_PenRed1 = new Pen(System.Drawing.Color.Red, 1);
        private Pen m_PenGray1 = new Pen(System.Drawing.Color.Gray, 1);
        /// <summary>
        /// Set by DrawPositionPointer; while true, mouse moves turn the pointers and the next left
        /// click is reported as a pointer position instead of a hit test, after which it is
        /// cleared.
        /// </summary>
        private bool m_PositionPointerMode;
        private bool m_ReferenceMeasurementMode;
        private System.Drawing.Point m_clickPosition;
        private Point m_ButtonDownPosition;
        /// <summary>
        /// Picture and bitmap sizes captured by CalcSizeAndBorder; m_Resize is picture pixels per
        /// image pixel and the two borders are the letterbox offsets inside the margins. All stay
        /// zero until an image has been set.
        /// </summary>
        private Size m_PictureSize;
        private Size m_ImageSize;
        private float m_Resize;
        private int m_WidthBorder;
        private int m_HeightBorder;
        /// <summary>
        /// Object grabbed by MouseDown; it stays non-null until MouseUp, and while set MouseMove
        /// drags instead of hovering and Click does nothing.
        /// </summary>
        private MyGraphicObject m_MovingObject;
        /// <summary>
        /// Last image position of the current drag, so each MouseMove reports only the step since
        /// the previous event.
        /// </summary>
        private Point m_MovingStart;
        private IMagnifier m_Magnifier;
        private ENavigatorControlMode m_Mode;
        /// <summary>
        /// Cursor requested by callers; the picture itself may show the magnifier cursor instead.
        /// </summary>
        private Cursor m_PictureCursor;
        private bool m_MagnifierOn;
        private Image m_NavImage;
        /// <summary>
        /// Screen rectangle covered by the scaled image inside the picture control, handed to the
        /// magnifier.
        /// </summary>
        private Rectangle m_NavImageRectangle;
        /// <summary>
        /// True when the image is taller than 700 pixels; DrawLine and the colour overload of
        /// DrawMarker then triple pen widths and DrawText creates MyTextHD objects.
        /// </summary>
        private bool m_IsHD;
        /// <summary>
        /// Set to 1 by Click and MouseUp, raised to 2 by the first MouseMove after that, and reset
        /// to 0 by further moves and by MouseDown.
        /// </summary>
        private int m_MouseClickDone;
        /// <summary>
        /// Last mouse position in control coordinates; MouseLeave sets it to (-1,-1), outside the
        /// control.
        /// </summary>
        private Point m_MousePosition;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit Image_pictureEdit;
        #endregion Classmember fields
        #region Properties

        public Cursor PictureCursor
        {
            get { return m_PictureCursor; }
            // The requested cursor is always stored, but with the magnifier on a Cross request
            // shows the magnifier cursor; the getter still returns Cross, so MagnifierOn can later
            // restore the plain cursor.
            set
            {
                if (value == Cursors.Cross && MagnifierOn)
                {
                    m_PictureCursor = value;
                    Image_pictureEdit.Cursor = m_Magnifier.MagnifierCursor;
                }
                else
                {
                    m_PictureCursor = value;
                    Image_pictureEdit.Cursor = value;
                }
            }
        }

        public bool MagnifierOn
        {
            get { return m_MagnifierOn; }
            set
            {
                // Reapplies the same cursor rule as PictureCursor, so the two setters can be
                // called in either order and still agree.
                m_MagnifierOn = value;
                m_Magnifier.EnableMagnifierOnTop = m_MagnifierOn;
                if (PictureCursor == Cursors.Cross && MagnifierOn)
                {
                    Image_pictureEdit.Cursor = m_Magnifier.MagnifierCursor;
                }
                else
                {
                    Image_pictureEdit.Cursor = PictureCursor;
                }
            }
        }

        /// <summary>
        /// Receives click, hover and drag callbacks; every mouse handler returns immediately while
        /// it is null.
        /// </summary>
        public IVmNavigatorImage ViewModel { get; set; }

        public Image NavImage
        {
            get
            {
                // Returns a clone with all overlays burned in at image pixel coordinates, without
                // scaling; the stored and displayed image stay untouched. Each call allocates a
                // new image, and the result is null when no image is set.
                if (m_NavImage != null)
                {
                    Image img = (Image)m_NavImage.Clone();
                    DrawObjectsToImage(ref img);
                    return img;
                }

                return null;
            }
            set
            {
                // The image reaches the picture and magnifier before CalcSizeAndBorder, which
                // reads m_NavImage; assigning null skips the HD check, so m_IsHD keeps its
                // previous value.
                m_NavImage = value;
                Image_pictureEdit.Image = value;
                m_Magnifier.SourceImage = m_NavImage;
                CalcSizeAndBorder();
                if (m_NavImage != null)
                {
                    // Example: a 1280x720 image counts as HD, a 720x576 image does not.
                    m_IsHD = m_NavImage.Height > 700;
                }

                // Initial Zoom settings for Magnifier
                m_Magnifier.MagnificationFactor = 3;
                // Together with the factor of 3 set before it, these magnifier defaults are
                // reapplied on every image assignment, so any mouse-wheel zoom is reset when a new
                // image arrives.
                m_Magnifier.MagnifierSize = new System.Drawing.Size(60, 60);
                m_Magnifier.BaseControl = Image_pictureEdit;
                m_Magnifier.CrosshairEnable = true;
                m_Magnifier.MagnifierCircleEnable = true;
                m_Magnifier.AutoGammaEnable = true;
                m_Magnifier.OnTopAutoPosition = true;
                m_Magnifier.Transparency = false;
                m_Magnifier.TransparencyColor = Color.Magenta;
            }
        }

        #endregion Properties
        #endregion Variables declarations
        //Private and protected
        #region Private methods and delegate implementations

        private void CalcSizeAndBorder()
        {
            // Without an image nothing is recalculated, so scale, borders and rectangle keep their
            // last values.
            if (m_NavImage != null)
            {
                m_PictureSize = Image_pictureEdit.Size;
                m_ImageSize = m_NavImage.Size;

                // Comparing aspect ratios decides which side limits the zoomed image. Example with
                // zero margins: picture 400x300, image 800x400 gives 2.0 > 1.33, so the width is
                // limiting and m_Resize = (400-2)/800 = 0.4975. The height border is then
                // round((300-199)/2) = 50, since Math.Round rounds 50.5 to even.
                float imgRatio = (float)m_ImageSize.Width / (float)m_ImageSize.Height;
                float picRatio = (float)(m_PictureSize.Width - Image_pictureEdit.Margin.Left - Image_pictureEdit.Margin.Right) /
                    (float)(m_PictureSize.Height - Image_pictureEdit.Margin.Top - Image_pictureEdit.Margin.Bottom);

                if (imgRatio > picRatio)
                {
                    // The limiting side gets a fixed 1-pixel border, and the other side is centred
                    // by the computed border.
                    m_WidthBorder = 1;
                    m_Resize = ((float)m_PictureSize.Width - (float)(2 * m_WidthBorder) - Image_pictureEdit.Margin.Left - Image_pictureEdit.Margin.Right) / m_NavImage.Size.Width;
                    m_HeightBorder = (int)Math.Round((m_PictureSize.Height - Image_pictureEdit.Margin.Top - Image_pictureEdit.Margin.Bottom - m_ImageSize.Height * m_Resize) / 2.0f);
                }
                else
                {
                    m_HeightBorder = 1;
                    m_Resize = ((float)m_PictureSize.Height - (float)(2 * m_HeightBorder) - Image_pictureEdit.Margin.Top - Image_pictureEdit.Margin.Bottom) / m_NavImage.Size.Height;
                    m_WidthBorder = (int)Math.Round((m_PictureSize.Width - Image_pictureEdit.Margin.Left - Image_pictureEdit.Margin.Right - m_ImageSize.Width * m_Resize) / 2.0f);
                }

                // For the example above this yields (1, 50, 398, 200), the area the scaled image
                // covers.
                m_NavImageRectangle = new Rectangle(Image_pictureEdit.Margin.Left + m_WidthBorder,
                    Image_pictureEdit.Margin.Top + m_HeightBorder,
                    Image_pictureEdit.Width - 2 * m_WidthBorder - Image_pictureEdit.Margin.Left - Image_pictureEdit.Margin.Right,
                    Image_pictureEdit.Height - 2 * m_HeightBorder - Image_pictureEdit.Margin.Top - Image_pictureEdit.Margin.Bottom);
                m_Magnifier.ImageRectangle = m_NavImageRectangle;
            }
        }

        #endregion Private methods and delegate implementations
        //Public
        #region Public methods, events and delegate implementations

        public void ReDraw()
        {
            // Invalidate queues a repaint and Update processes it at once, so overlays are on
            // screen when this returns.
            if (Image_pictureEdit != null)
            {
                Image_pictureEdit.Invalidate();
                Image_pictureEdit.Update();
            }
        }

        public void ClearAll()
        {
            // Drops every overlay, including grid and clock, and repaints.
            m_GraphicObjects.Clear();
            Image_pictureEdit.Invalidate();
        }

        #region Methods for drawing graphic objects

        /// <summary>
        /// Uses the shared 1-pixel white pen and queues a repaint; the returned object is the one
        /// just appended.
        /// </summary>
        public IMyGraphicObject DrawMarker(System.Drawing.Point MarkerPosition)
        {
            m_GraphicObjects.Add(new MyCrossMarker(m_PenWhite1, MarkerPosition));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        /// <summary>
        /// Example: width 2 gives a 6-pixel pen on an HD image. Refresh repaints synchronously,
        /// unlike the Invalidate used by most other Draw* methods.
        /// </summary>
        public IMyGraphicObject DrawMarker(System.Drawing.Point MarkerPosition, Color aColor, int aWidth)
        {
            Pen newPen;
            if (m_IsHD)
                newPen = new Pen(aColor, 3 * aWidth);
            else
                newPen = new Pen(aColor, aWidth);

            m_GraphicObjects.Add(new MyCrossMarker(newPen, MarkerPosition));
            Image_pictureEdit.Refresh();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public IMyGraphicObject DrawMarker(System.Drawing.Point MarkerPosition, Color aColor, int aWidth, bool aRefresh)
        {
            // Applies no HD scaling; passing false for aRefresh lets a caller add many markers and
            // then repaint once with ReDraw.
            Pen newPen = new Pen(aColor, aWidth);

            m_GraphicObjects.Add(new MyCrossMarker(newPen, MarkerPosition));
            if (aRefresh)
                Image_pictureEdit.Refresh();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearMarker()
        {
            // Matches are collected first and removed afterwards, because removing from a List
            // while enumerating it with foreach throws. No repaint is queued, so the change
            // appears at the next paint.
            List<MyCrossMarker> ll = new List<MyCrossMarker>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyCrossMarker)
                    ll.Add((MyCrossMarker)s);
            }
            foreach (MyCrossMarker l in ll)
            {
                m_GraphicObjects.Remove(l);
            }
        }

        public IMyGraphicObject DrawBendMarker(System.Drawing.Point aMarkerPosition, string aLabel)
        {
            // Circle markers of size 10 with a label, drawn with the shared white pen.
            m_GraphicObjects.Add(new MyCircleMarker(m_PenWhite1, aMarkerPosition, aLabel, 10));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public IMyGraphicObject DrawBendMarker(System.Drawing.Point aMarkerPosition, string aLabel, int aMarkerSize, Color aColor)
        {
            Pen newPen = new Pen(aColor);
            m_GraphicObjects.Add(new MyCircleMarker(newPen, aMarkerPosition, aLabel, aMarkerSize));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearBendMarker()
        {
            List<MyCircleMarker> ll = new List<MyCircleMarker>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyCircleMarker)
                    ll.Add((MyCircleMarker)s);
            }
            foreach (MyCircleMarker l in ll)
            {
                m_GraphicObjects.Remove(l);
            }
        }

        /// <summary>
        /// Single polyline in image coordinates with the shared white pen.
        /// </summary>
        public IMyGraphicObject DrawCurve(Point[] aCurve)
        {
            m_GraphicObjects.Add(new MyCurve(m_PenWhite1, aCurve));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public IMyGraphicObject DrawCurve(Point[] aCurve, Color aColor, int aWidth)
        {
            Pen newPen = new Pen(aColor, aWidth);
            m_GraphicObjects.Add(new MyCurve(newPen, aCurve));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        /// <summary>
        /// Several point lists stored in one curve object, so one call returns a single handle for
        /// all of them.
        /// </summary>
        public IMyGraphicObject DrawCurve(List<List<Point>> aCurve)
        {
            m_GraphicObjects.Add(new MyCurve(m_PenWhite1, aCurve));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public IMyGraphicObject DrawCurve(List<List<Point>> aCurve, Color aColor, int aWidth)
        {
            Pen newPen = new Pen(aColor, aWidth);
            m_GraphicObjects.Add(new MyCurve(newPen, aCurve));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        /// <summary>
        /// Repaints only when aRefresh is true, for batching several curves before one repaint.
        /// </summary>
        public IMyGraphicObject DrawCurve(List<List<Point>> aCurve, Color aColor, int aWidth, bool aRefresh)
        {
            Pen newPen = new Pen(aColor, aWidth);
            m_GraphicObjects.Add(new MyCurve(newPen, aCurve));
            if (aRefresh)
                Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearCurve()
        {
            // Unlike ClearMarker, this also queues a repaint after removing the curves.
            List<MyCurve> ll = new List<MyCurve>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyCurve)
                    ll.Add((MyCurve)s);
            }
            foreach (MyCurve l in ll)
            {
                m_GraphicObjects.Remove(l);
            }
            Image_pictureEdit.Invalidate();
        }

        public IMyGraphicObject DrawLine(Point aPointA, Point aPointB, float aLineWidth, Color aColor)
        {
            Pen aPen;

            // HD images triple the width, so 1.5 becomes 4.5 pixels; round caps make line ends and
            // joins between consecutive lines look continuous.
            if (m_IsHD)
                aPen = new Pen(aColor, 3 * aLineWidth);
            else
                aPen = new Pen(aColor, aLineWidth);
            aPen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            aPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            m_GraphicObjects.Add(new MyLine(aPen, aPointA, aPointB));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearLines()
        {
            List<MyLine> ll = new List<MyLine>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyLine)
                    ll.Add((MyLine)s);
            }
            foreach (MyLine l in ll)
                m_GraphicObjects.Remove(l);

            Image_pictureEdit.Invalidate();
        }

        public void ClearLine(IMyGraphicObject aLine)
        {
            // Compares references, so only the exact object a Draw* call returned is removed. The
            // break is required, because continuing the foreach after Remove would throw. Without
            // a match the list is unchanged but a repaint still happens.
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s == aLine)
                {
                    m_GraphicObjects.Remove(s);
                    break;
                }
            }
            Image_pictureEdit.Invalidate();
        }

        public IMyGraphicObject DrawClock(Point aPosition, int aRadius, int aRotation, bool aNumbersOutside)
        {
            // Clearing first keeps at most one clock object drawn through this method in the list.
            ClearClock();
            m_GraphicObjects.Add(new MyClock(m_PenWhite1, aPosition, aRadius, aRotation, aNumbersOutside));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearClock()
        {
            List<MyClock> l = new List<MyClock>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyClock)
                    l.Add((MyClock)s);
            }
            foreach (MyClock c in l)
                m_GraphicObjects.Remove(c);

            Image_pictureEdit.Invalidate();
        }

        public IMyGraphicObject DrawText(int aLine, string aText)
        {
            // Text objects are positioned by line index; ClearText(int) relies on the resulting
            // row spacing. No repaint is queued here.
            if (m_IsHD)
                m_GraphicObjects.Add(new MyTextHD(m_PenBlack1, aLine, aText));
            else
                m_GraphicObjects.Add(new MyText(m_PenBlack1, aLine, aText));
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearText()
        {
            // Gathers both text kinds into separate lists before removing them, for the same
            // enumeration reason as the other Clear methods; no repaint is queued.
            List<MyText> myTextObjectList = new List<MyText>();
            List<MyTextHD> myTextObjectHDList = new List<MyTextHD>();
            foreach (MyGraphicObject obj in m_GraphicObjects)
            {
                if (obj is MyText)
                    myTextObjectList.Add((MyText)obj);
                if (obj is MyTextHD)
                    myTextObjectHDList.Add((MyTextHD)obj);
            }
            foreach (MyText l in myTextObjectList)
            {
                m_GraphicObjects.Remove(l);
            }
            foreach (MyTextHD hd in myTextObjectHDList)
            {
                m_GraphicObjects.Remove(hd);
            }
        }

        /// <summary>
        /// Entfernt nur den Text der Zeile aLine (Zeilenraster wie DrawText: 18 Pixel, HD 38 Pixel).
        /// </summary>
        public void ClearText(int aLine)
        {
            m_GraphicObjects.RemoveAll(aObj => aObj is MyText && aObj.Position.Y == aLine * 18 || aObj is MyTextHD && aObj.Position.Y == aLine * 38);
        }

        public IMyGraphicObject DrawPositionPointer(double aXPos, double aYPos, bool aPositionPointerMode)
        {
            // Adds a pointer with the thick white pen without repainting; the mode flag decides
            // whether mouse moves steer it and the next click is routed to OnClickPositionPointer.
            m_GraphicObjects.Add(new MyPositionPointer(m_PenWhite5, aXPos, aYPos));
            m_PositionPointerMode = aPositionPointerMode;
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearPositionPointer()
        {
            // Leaves pointer mode before removing, so mouse handlers stop steering pointers and
            // clicks are hit-tested again.
            m_PositionPointerMode = false;
            List<MyPositionPointer> l = new List<MyPositionPointer>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyPositionPointer)
                    l.Add((MyPositionPointer)s);
            }
            foreach (MyPositionPointer pp in l)
            {
                m_GraphicObjects.Remove(pp);
            }
            Image_pictureEdit.Invalidate();
        }

        public IMyGraphicObject DrawGrid(Point aPosition, int aGridWidth, int aAngle)
        {
            // Requires an image, since its size sizes the grid. Inserting at index 0 paints the
            // grid beneath all other overlays and returns that first element.
            m_GraphicObjects.Insert(0, new MyGrid(m_PenBlack1, aPosition, NavImage.Size, aGridWidth, aAngle));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[0];
        }

        public void ClearGrid()
        {
            List<MyGrid> l = new List<MyGrid>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyGrid)
                    l.Add((MyGrid)s);
            }
            foreach (MyGrid g in l)
                m_GraphicObjects.Remove(g);
        }

        public IMyGraphicObject DrawMesh(IList<ILine2D> aILine2DList)
        {
            // Mesh lines use the shared gray pen; the overload with aRefresh lets callers batch
            // repaints.
            m_GraphicObjects.Add(new MyMesh(m_PenGray1, aILine2DList));
            Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public IMyGraphicObject DrawMesh(IList<ILine2D> aILine2DList, bool aRefresh)
        {
            m_GraphicObjects.Add(new MyMesh(m_PenGray1, aILine2DList));
            if (aRefresh)
                Image_pictureEdit.Invalidate();
            return m_GraphicObjects[m_GraphicObjects.Count - 1];
        }

        public void ClearMesh()
        {
            // Removes meshes without queuing a repaint.
            List<MyMesh> l = new List<MyMesh>();
            foreach (MyGraphicObject s in m_GraphicObjects)
            {
                if (s is MyMesh)
                    l.Add((MyMesh)s);
            }
            foreach (MyMesh m in l)
                m_GraphicObjects.Remove(m);
        }

        public IMyGraphicObject DrawReferenceMeasurementWindow(int horRange, int vertRange, Color aColor)
        {
            if (NavImage != null)
            {
                Pen aPen = new Pen(aColor, 2);
                // Integer arithmetic truncates. Example: a 1000x800 image with horRange 60 and
                // vertRange 50 gives a first point of (200, 200) and a second point of (800, 600),
                // a window centred in the image.
                var aPosition =
                new Point(NavImage.Size.Width * (100 - horRange) / 100 / 2, NavImage.Size.Height * (100 - vertRange) / (100 * 2));
                var aSize =
                new Point((NavImage.Size.Width - NavImage.Size.Width * (100 - horRange) / 100 / 2),
                    (NavImage.Size.Height - NavImage.Size.Height * (100 - vertRange) / 100 / 2));
                m_GraphicObjects.Add(new MyReferenceMeasurementWindow(aPen, aPosition, aSize));
                Image_pictureEdit.Invalidate();
                return m_GraphicObjects[m_GraphicObjects.Count - 1];
            }
            // Without an image nothing is added and null is returned.
            return null;
        }

        #endregion Methods for drawing graphic objects

        /// <summary>
        /// Write-only switch; while true, MouseMove forwards every image position to the view
        /// model's OnMouseMove.
        /// </summary>
        public bool ReferenceMeasurementMode
        {
            set { m_ReferenceMeasurementMode = value; }
        }

        #region Image_pictureEdit Event-handler

        private void Image_pictureEdit_Click(object sender, EventArgs e)
        {
            if (ViewModel == null)
                return;

            System.Drawing.Point imgPnt = new Point();
            MyGraphicObject selectedGrpObj = null;

            // Marks the click before the early returns, so even ignored clicks count for
            // m_MouseClickDone.
            m_MouseClickDone = 1;

            // A click ending a drag of a grabbed object is not treated as a selection click.
            if (m_MovingObject != null)
                return;

            // The event data is cast to MouseEventArgs; only left-button clicks continue.
            if (((System.Windows.Forms.MouseEventArgs)(e)).Button != System.Windows.Forms.MouseButtons.Left)
                return;

            m_clickPosition = new System.Drawing.Point(((System.Windows.Forms.MouseEventArgs)(e)).X, ((System.Windows.Forms.MouseEventArgs)(e)).Y);

            imgPnt = CalcImagePosition(m_clickPosition);

            // In pointer mode the click sets the pointer target and ends the mode without any hit
            // test or selection.
            if (m_PositionPointerMode)
            {
                ViewModel.OnClickPositionPointer(imgPnt);
                m_PositionPointerMode = false;
                return;
            }

            // Every hit object toggles its selection, but only the last hit in list order is
            // passed on; when nothing is hit, null is reported.
            foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
            {
                if (aGrpObj.Hit(imgPnt))
                {
                    aGrpObj.Selected = !aGrpObj.Selected;
                    selectedGrpObj = aGrpObj;
                }
            }

            ViewModel.OnImageClick(imgPnt, selectedGrpObj);

            // Hide Magnifier to allow mouse click actions behind the Magnifier
            if (m_Magnifier != null)
            {
                // Hides the magnifier so that it does not cover controls under the cursor;
                // MouseMove enables it again from MagnifierOn.
                m_Magnifier.EnableMagnifierOnTop = false;
                m_Magnifier.Hide();
            }
        }

        private void Image_pictureEdit_MouseMove(object sender, MouseEventArgs e)
        {
            if (ViewModel == null)
                return;

            m_MousePosition = e.Location;

            // Click followed by one move gives 2, and any later move resets it to 0.
            if (m_MouseClickDone == 1)
                m_MouseClickDone++;
            else
                m_MouseClickDone = 0;

            bool needstorefresh = false;
            Point NavImagePosition = new Point();

            NavImagePosition = CalcImagePosition(e.Location);

            Cursor actCursor = PictureCursor;

            if (m_ReferenceMeasurementMode && ViewModel != null)
            {
                ViewModel.OnMouseMove(NavImagePosition);
            }

            // Deltas are incremental: from a drag start of (100,100), a move to (104,97) reports
            // (4,-3) and becomes the new start. Only text objects are moved here directly; any
            // other object is left to the view model.
            if (m_MovingObject != null)
            {
                this.Cursor = Cursors.Hand;
                int deltaX = NavImagePosition.X - m_MovingStart.X;
                int deltaY = NavImagePosition.Y - m_MovingStart.Y;
                m_MovingStart = NavImagePosition;

                if (m_MovingObject is IMyText)
                {
                    // Grabbing any text object moves all text objects together, keeping the text
                    // block intact.
                    foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
                    {
                        if (aGrpObj is IMyText)
                            aGrpObj.Move(deltaX, deltaY);
                    }
                }
                else
                    ViewModel.OnGraphicObjectMoved((IMyGraphicObject)m_MovingObject, NavImagePosition, deltaX, deltaY);
                needstorefresh = true;
            }
            else if (m_PositionPointerMode)
            {
                // Each pointer turns toward the current image position, and a repaint is
                // requested.
                foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
                {
                    if (aGrpObj is MyPositionPointer)
                    {
                        ((MyPositionPointer)aGrpObj).Direction(NavImagePosition);
                        needstorefresh = true;
                    }
                }
            }
            else
            {
                // Hover marking: markable objects under the cursor become marked and all others
                // lose their mark, with a repaint only when a mark changes; hovering a movable
                // object shows the hand cursor.
                foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
                {
                    if ((aGrpObj.Markable || aGrpObj.Movable) && aGrpObj.Hit(NavImagePosition))
                    {
                        if (aGrpObj.Markable && !aGrpObj.Marked)
                        {
                            needstorefresh = true;
                            aGrpObj.Marked = true;
                        }
                        if (aGrpObj.Movable)
                            actCursor = Cursors.Hand;
                    }
                    else
                    {
                        if (aGrpObj.Marked)
                        {
                            aGrpObj.Marked = false;
                            needstorefresh = true;
                        }
                    }
                }
            }

            // Re-enables the magnifier that Click hid, following the current MagnifierOn value.
            if (m_Magnifier != null)
                m_Magnifier.EnableMagnifierOnTop = MagnifierOn;

            // Same cursor rule as PictureCursor, applied to the cursor chosen for this move.
            if (actCursor == Cursors.Cross && MagnifierOn)
                Image_pictureEdit.Cursor = m_Magnifier.MagnifierCursor;
            else
                Image_pictureEdit.Cursor = actCursor;

            if (needstorefresh)
            {
                ((PictureEdit)sender).Invalidate();
            }
        }

        private void Image_pictureEdit_MouseDown(object sender, MouseEventArgs e)
        {
            if (ViewModel == null)
                return;

            // Clears the click state so that a press starts a new sequence.
            m_MouseClickDone = 0;

            Point NavImagePosition = new Point();

            NavImagePosition = CalcImagePosition(e.Location);
            m_ButtonDownPosition = NavImagePosition;

            m_MovingObject = null;

            // The first movable object hit in list order is grabbed, so a movable grid at index 0
            // would win over objects drawn on top of it.
            foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
            {
                if (aGrpObj.Movable)
                {
                    if (aGrpObj.Hit(NavImagePosition))
                    {
                        m_MovingObject = aGrpObj;
                        m_MovingStart = NavImagePosition;
                        this.Cursor = Cursors.Hand;
                        ViewModel.OnGraphicObjectMoveStart((IMyGraphicObject)aGrpObj, NavImagePosition);
                        return;
                    }
                }
            }
        }

        private void Image_pictureEdit_MouseUp(object sender, MouseEventArgs e)
        {
            if (ViewModel == null)
                return;

            m_MouseClickDone = 1;

            // Reports the last step since the previous MouseMove, then ends the drag; clearing
            // m_MovingObject lets later clicks and hovers work normally.
            if (m_MovingObject != null)
            {
                Point NavImagePosition = new Point();

                NavImagePosition = CalcImagePosition(e.Location);
                int deltaX = NavImagePosition.X - m_MovingStart.X;
                int deltaY = NavImagePosition.Y - m_MovingStart.Y;

                ViewModel.OnGraphicObjectMoved((IMyGraphicObject)m_MovingObject, NavImagePosition, deltaX, deltaY);
                ViewModel.OnGraphicObjectMoveEnd((IMyGraphicObject)m_MovingObject);
                m_MovingObject = null;
            }
        }

        private void Image_pictureEdit_MouseLeave(object sender, EventArgs e)
        {
            if (ViewModel == null)
                return;
            // Marks the pointer as outside the control and repaints.
            m_MousePosition.X = -1;
            m_MousePosition.Y = -1;
            ((PictureEdit)sender).Invalidate();
        }

        private void ucNavigatorImage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel step up adds 0.1 to the zoom; a step down subtracts 0.1 only while the
            // factor is above 1.1, so 1.15 falls to 1.05 and then stays there.
            if (ViewModel == null)
                return;
            // Change zoom of Magnifier.
            if (e.Delta > 0.0)
                m_Magnifier.MagnificationFactor += 0.1f;
            else if (m_Magnifier.MagnificationFactor > 1.1f)
                m_Magnifier.MagnificationFactor -= 0.1f;

            ReDraw();
        }

        #endregion Image_pictureEdit Event-handler

        #region CalcPositions and Drawing

        private Point CalcImagePosition(Point aPicturePosition)
        {
            Point aPoint = new Point();
            // Inverse of CalcPicturePosition, truncating toward zero. With the earlier example
            // (borders 1 and 50, scale 0.4975), the picture point (200,150) maps to image pixel
            // (400,201); points in the border map to negative or out-of-range values.
            aPoint.X = (int)((aPicturePosition.X - m_WidthBorder - Image_pictureEdit.Margin.Left) / m_Resize);
            aPoint.Y = (int)((aPicturePosition.Y - m_HeightBorder - Image_pictureEdit.Margin.Top) / m_Resize);

            return aPoint;
        }

        private Point CalcPicturePosition(Point aImagePosition)
        {
            Point aPoint = new Point();
            // Image to picture coordinates, rounded to the nearest pixel; image pixel (400,201)
            // returns (200,150) in the same example.
            aPoint.X = (int)Math.Round(((aImagePosition.X * m_Resize) + m_WidthBorder + Image_pictureEdit.Margin.Left));
            aPoint.Y = (int)Math.Round(((aImagePosition.Y * m_Resize) + m_HeightBorder + Image_pictureEdit.Margin.Top));

            return aPoint;
        }

        private void DrawObjectsToImage(ref Image aImage)
        {
            // Uses the unscaled Draw overload, so objects land at their own image coordinates on
            // the bitmap copy.
            System.Drawing.Graphics aGraphics = Graphics.FromImage(aImage);
            aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
            {
                aGrpObj.Draw(aGraphics);
            }
        }

        private void Image_pictureEdit_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics aGraphics = null;

            aGraphics = e.Graphics;
            // Clips drawing to the area of the scaled image so that overlays do not spill into the
            // borders.
            aGraphics.Clip = new Region(new Rectangle(m_WidthBorder, m_HeightBorder, (int)(m_ImageSize.Width * m_Resize), (int)(m_ImageSize.Height * m_Resize)));
            aGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (MyGraphicObject aGrpObj in m_GraphicObjects)
            {
                // Each object is shifted by border plus margin and scaled by the same factor in
                // both axes, matching how CalcImagePosition maps back.
                aGrpObj.Draw(aGraphics, m_WidthBorder + Image_pictureEdit.Margin.Left,
                    m_HeightBorder + Image_pictureEdit.Margin.Top,
                    m_Resize,
                    m_Resize);
            }
        }

        #endregion CalcPositions and Drawing

        private void Image_pictureEdit_Resize(object sender, EventArgs e)
        {
            // Any size change of the picture recomputes scale and borders, so overlays and mouse
            // mapping follow the zoomed image.
            CalcSizeAndBorder();
        }
        #endregion Public methods, events and delegate implementations
        //Implementation of interface ICustomTabPage
        #region ICustomTabPage - Interface-Implementation

        #region Variables declarations

        #region Properties

        public System.Drawing.Image Icon
        {
            get
            {
                // An unknown mode returns no icon, an empty caption and no hint.
                switch (this.Mode)
                {
                    case ENavigatorControlMode.Navigator:
                        return resMeasurementPictures.NavigatorPicture24;
                    case ENavigatorControlMode.Branch:
                        return resMeasurementPictures.AbzweigPicture24;
                    case ENavigatorControlMode.Damage:
                        return resMeasurementPictures.SVVermessungPicture24;
                    case ENavigatorControlMode.Verify2LaserFocus:
                        return resMeasurementPictures.Verify2LaserFocus24;
                    default:
                        return null;
                }
            }
        }

        public string Caption
        {
            get
            {
                switch (this.Mode)
                {
                    case ENavigatorControlMode.Navigator:
                        return resMessageText.Measurement_NavigatorCaption;
                    case ENavigatorControlMode.Branch:
                        return resMessageText.Measurement_NavigatorBranchCaption;
                    case ENavigatorControlMode.Damage:
                        return resMessageText.Measurement_DamageCaption;
                    case ENavigatorControlMode.Verify2LaserFocus:
                        return resMessageText.Measurement_Verify2LaserFocusCaption;
                    default:
                        return "";
                }
            }
        }

        public string Hint
        {
            get
            {
                switch (this.Mode)
                {
                    case ENavigatorControlMode.Navigator:
                        return resMessageText.Measurement_NavigatorHintMenuButton;
                    case ENavigatorControlMode.Branch:
                        return resMessageText.Measurement_NavigatorBranchHintMenuButton;
                    case ENavigatorControlMode.Damage:
                        return resMessageText.Measurement_DamangeHintMenuButton;
                    case ENavigatorControlMode.Verify2LaserFocus:
                        return resMessageText.Measurement_Verify2LaserFocusHint;
                    default:
                        return null;
                }
            }
        }

        public string ETabCtrlPagesString
        {
            // Always empty for this page.
            get { return ""; }
        }

        #endregion Properties
        #endregion Variables declarations
        #endregion ICustomTabPage - Interface-Implementation

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: Zoom size mode keeps the aspect ratio, matching the letterbox computed
        /// by CalcSizeAndBorder; the picture starts with the Cross cursor, which the magnifier
        /// logic replaces; and all mouse, paint and resize handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNavigatorImage));
            this.Image_pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Image_pictureEdit
            // 
            resources.ApplyResources(this.Image_pictureEdit, "Image_pictureEdit");
            this.Image_pictureEdit.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Image_pictureEdit.Name = "Image_pictureEdit";
            this.Image_pictureEdit.Properties.AllowFocused = false;
            this.Image_pictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Image_pictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.Image_pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Image_pictureEdit.Properties.ShowMenu = false;
            this.Image_pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.Image_pictureEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Image_pictureEdit_MouseUp);
            this.Image_pictureEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.Image_pictureEdit_Paint);
            this.Image_pictureEdit.Resize += new System.EventHandler(this.Image_pictureEdit_Resize);
            this.Image_pictureEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Image_pictureEdit_MouseMove);
            this.Image_pictureEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Image_pictureEdit_MouseDown);
            this.Image_pictureEdit.MouseLeave += new System.EventHandler(this.Image_pictureEdit_MouseLeave);
            this.Image_pictureEdit.Click += new System.EventHandler(this.Image_pictureEdit_Click);
            // 
            // ucNavigatorImage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Image_pictureEdit);
            this.Name = "ucNavigatorImage";
            ((System.ComponentModel.ISupportInitialize)(this.Image_pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
