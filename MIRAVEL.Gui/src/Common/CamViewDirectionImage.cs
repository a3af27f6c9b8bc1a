/*
 * Renders a camera direction indicator into a 32-bit ARGB bitmap: a circle, a diameter turned by
 * the rotation angle, optional fills or a cross line, and a round token pushed off-centre by the
 * sine of the pan angle and placed by the position angle. CalcDrawingProperties precomputes
 * centre, radius, token size, pen width, fill rectangles and the circle path whenever Size or
 * FillPercent changes. RefreshAngleGraph redraws the whole bitmap from the stored angles.
 * SetValues and SetValuesFromServiceSystemDataAndGetImage store angles and redraw; the lazily
 * resolved service system data decides whether rotation is pinned to -90 and whether a tilt-head
 * offset applies. ChangedConfigElement pairs an edit state with a configuration element.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// All drawing state lives in fields, and only SetValues,
    /// SetValuesFromServiceSystemDataAndGetImage and HorizontalFlip trigger a redraw, so a change
    /// of colour, Horizon, Size or FillPercent shows only at the next of those calls.
    /// </summary>
    public class CamViewDirectionImage : ICamViewDirection
    {
        private double DEG2RAD = Math.PI / 180.0d;
        /// <summary>
        /// Not applied to m_LinePen at construction, so lines start white until LineColor is
        /// assigned.
        /// </summary>
        Color m_LineColor = Color.Wheat;
        Color m_BottomColor = System.Drawing.Color.Blue;
        /// <summary>
        /// With transparent top and background by default, the filled (Horizon) drawing paints only
        /// the bottom part unless TopColor is changed.
        /// </summary>
        Color m_TopColor = System.Drawing.Color.Transparent;
        Color m_TokenBorderColor = System.Drawing.Color.Black;
        Color m_TokenFrontColor = System.Drawing.Color.Green;
        Color m_TokenBackColor = System.Drawing.Color.Red;
        Color m_BgdColor = System.Drawing.Color.Transparent;

        private Graphics m_CamViewGraphics = null;
        private double m_PanAngle;
        private double m_RotAngle;
        private double m_PositionAngle;
        private double m_ZoomVal;
        private bool m_HorizontalFlip;
        private bool m_UseForPanoramo;

        /// <summary>
        /// Default 100x100 canvas for the parameterless constructor; the Size setter replaces it
        /// with a new bitmap rather than resizing it.
        /// </summary>
        private Bitmap m_CamView = new Bitmap(100, 100, PixelFormat.Format32bppArgb);
        /// <summary>
        /// Alpha given to both fill brushes, 255 meaning opaque; it is read only when a brush is
        /// built.
        /// </summary>
        private int m_FillTransparency = 255;

        /// <summary>
        /// Shared by the circle, main diameter and cross line; CalcDrawingProperties overwrites the
        /// width, so 6 holds only until that runs.
        /// </summary>
        private Pen m_LinePen = new Pen(Color.White, 6f);
        /// <summary>
        /// Share of the circle's diameter covered by the bottom fill in the non-flipped Horizon
        /// drawing; 50 puts the boundary through the centre.
        /// </summary>
        private double m_FillPercent = 50;
        /// <summary>
        /// True selects the two-part fill, false a full disc with a cross line perpendicular to the
        /// main diameter.
        /// </summary>
        public bool m_Horizon = true;

        /// <summary>
        /// Derived geometry, recomputed together in CalcDrawingProperties from the bitmap size.
        /// </summary>
        private Point m_midPoint = new Point(0, 0);
        private int m_radius;
        private int m_panRecSizeHalf;

        /// <summary>
        /// Reused across redraws; each is Reset before being rebuilt so shapes do not accumulate.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath m_TubePath = new System.Drawing.Drawing2D.GraphicsPath();
        private System.Drawing.Drawing2D.GraphicsPath m_FillRectBottomPath = new System.Drawing.Drawing2D.GraphicsPath();
        private System.Drawing.Drawing2D.GraphicsPath m_FillRectTopPath = new System.Drawing.Drawing2D.GraphicsPath();

        private SolidBrush m_bottomBrush;
        private SolidBrush m_topBrush;

        private Rectangle m_tubeRect;
        private Rectangle m_fillRectBottom;
        private Rectangle m_fillRectTop;

        private IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// The Graphics must exist for the default bitmap before any drawing, and
        /// CalcDrawingProperties reads m_CamView's size; it also rebuilds the brushes the colour
        /// setters just created.
        /// </summary>
        public CamViewDirectionImage()
        {
            m_CamViewGraphics = Graphics.FromImage(m_CamView);
            BottomColor = m_BottomColor;
            TopColor = m_TopColor;
            CalcDrawingProperties();
        }

        /// <summary>
        /// Enables panorama mode but creates no Graphics, brushes or geometry, so Size must be
        /// assigned before any redraw; the Size setter builds all of them whenever
        /// m_CamViewGraphics is null.
        /// </summary>
        public CamViewDirectionImage(bool aUseForPanoramo)
        {
            m_UseForPanoramo = true;
        }

        #region  Direction angle drawing

        public Size Size
        {
            get { return m_CamView.Size; }
            set
            {
                // Rebuilds when the size actually changes or no Graphics exists yet. The old
                // Graphics is disposed first because it is bound to the old bitmap.
                if (m_CamView == null || m_CamViewGraphics == null || m_CamView.Size != value)
                {
                    if (m_CamViewGraphics != null)
                    {
                        m_CamViewGraphics.Dispose();
                    }

                    m_CamView = new Bitmap(value.Width, value.Height, PixelFormat.Format32bppArgb);
                    m_CamViewGraphics = Graphics.FromImage(m_CamView);

                    // The new bitmap holds no drawing until the next redraw, and callers that kept
                    // the previous Bitmap or Image reference still hold the old object.
                    CalcDrawingProperties();
                }
            }
        }

        /// <summary>
        /// Recomputes the fill rectangles only on an actual change; the picture is not redrawn
        /// here.
        /// </summary>
        public double FillPercent
        {
            get { return m_FillPercent; }
            set
            {
                if (m_FillPercent != value)
                {
                    m_FillPercent = value;
                    CalcDrawingProperties();
                }
            }
        }

        /// <summary>
        /// Write-only from outside; RefreshAngleGraph reads it through the private getter.
        /// </summary>
        public bool Horizon
        {
            private get { return m_Horizon; }
            set { m_Horizon = value; }
        }

        /// <summary>
        /// The brush alpha comes from FillTransparency and replaces the colour's own alpha, so
        /// FillTransparency 128 with Blue gives half-transparent blue. Color.Transparent makes the
        /// redraw skip the fills guarded by BottomColor.
        /// </summary>
        public Color BottomColor
        {
            get { return m_BottomColor; }
            set
            {
                m_BottomColor = value;
                m_bottomBrush = new SolidBrush(Color.FromArgb(FillTransparency, BottomColor));
            }
        }
        
        /// <summary>
        /// Changes the shared pen directly, so the next redraw uses the new colour for circle and
        /// lines; the pen width is left alone.
        /// </summary>
        public Color LineColor
        {
            get { return m_LineColor; }
            set
            {
                m_LineColor = value;
                m_LinePen.Color = m_LineColor;
            }
        }

        /// <summary>
        /// Same alpha rule as BottomColor; Color.Transparent skips the top fill in the Horizon
        /// drawing.
        /// </summary>
        public Color TopColor
        {
            get { return m_TopColor; }
            set
            {
                m_TopColor = value;
                m_topBrush = new SolidBrush(Color.FromArgb(FillTransparency, TopColor));
            }
        }

        /// <summary>
        /// Every redraw starts by clearing the whole bitmap to this colour.
        /// </summary>
        public Color BgdColor
        {
            get { return m_BgdColor; }
            set { m_BgdColor = value; }
        }

        /// <summary>
        /// Outline colour of the token, drawn with a 4-pixel pen on each redraw.
        /// </summary>
        public Color TokenBorderColor
        {
            get { return m_TokenBorderColor; }
            set
            {
                m_TokenBorderColor = value;
            }
        }

        /// <summary>
        /// Token fill when the absolute pan angle is 90 or less.
        /// </summary>
        public Color TokenFrontColor
        {
            get { return m_TokenFrontColor; }
            set
            {
                m_TokenFrontColor = value;
            }
        }

        /// <summary>
        /// Token fill when the absolute pan angle exceeds 90.
        /// </summary>
        public Color TokenBackColor
        {
            get { return m_TokenBackColor; }
            set
            {
                m_TokenBackColor = value;
            }
        }

        /// <summary>
        /// Setting this rebuilds no brush; each colour setter rebuilds only its own brush, while a
        /// Size or FillPercent change that reruns CalcDrawingProperties rebuilds both.
        /// </summary>
        public int FillTransparency
        {
            get { return m_FillTransparency; }
            set { m_FillTransparency = value; }
        }

        /// <summary>
        /// Returns the live bitmap that every redraw paints over in place.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return m_CamView; }
        }

        public Image Image
        {
            get { return m_CamView; }
        }

        public void SetValues(double aPanAngle, double aRotAngle, double aPositionAngle, double aZoomVal)
        {
            if (!UseForPanoramo)
            {
                if (CameraAlwaysShowUprightPicture)
                {
                    m_PanAngle = aPanAngle;
                    // Pins the main diameter horizontal: with rotation -90, sin is -1 and cos 0,
                    // so for radius 40 around (49,49) the non-flipped endpoints are (9,49) and
                    // (89,49).
                    m_RotAngle = -90;
                    m_PositionAngle = aPositionAngle;
                    m_ZoomVal = aZoomVal;
                }
                else
                {
                    m_PanAngle = aPanAngle;
                    m_RotAngle = aRotAngle;
                    m_PositionAngle = aPositionAngle;
                    m_ZoomVal = aZoomVal;
                }
            }
            else
            {
                // Panorama mode keeps the supplied rotation; camera type and tilt head are ignored
                // here and in the redraw.
                m_PanAngle = aPanAngle;
                m_RotAngle = aRotAngle;
                m_PositionAngle = aPositionAngle;
                m_ZoomVal = aZoomVal;
            }

            // Redraws synchronously on the caller's thread.
            RefreshAngleGraph();
        }

        /// <summary>
        /// Returns null if the service system data cannot be resolved. This method reads the
        /// property, so it triggers the lazy container lookup. The zoom is always 0, and
        /// the position angle is taken from the rotation angle.
        /// </summary>
        public System.Drawing.Image SetValuesFromServiceSystemDataAndGetImage()
        {
            if (ServiceSystemData == null)
                return null;

            // Unlike SetValues, rotation and position both come from RotDirectionAngle, so their
            // difference is zero and the token sits on the horizontal through the centre, unless
            // rotation is pinned or a tilt-head offset applies.
            if (!UseForPanoramo)
            {
                if (CameraAlwaysShowUprightPicture)
                {
                    m_PanAngle = (double)m_ServiceSystemData.PanDirectionAngle;
                    m_RotAngle = -90;
                    m_PositionAngle = (double)m_ServiceSystemData.RotDirectionAngle;
                    m_ZoomVal = 0;
                }
                else
                {
                    m_PanAngle = (double)m_ServiceSystemData.PanDirectionAngle;
                    m_RotAngle = (double)m_ServiceSystemData.RotDirectionAngle;
                    m_PositionAngle = (double)m_ServiceSystemData.RotDirectionAngle;
                    m_ZoomVal = 0;
                }
            }
            else
            {
                m_PanAngle = (double)m_ServiceSystemData.PanDirectionAngle;
                m_RotAngle = (double)m_ServiceSystemData.RotDirectionAngle;
                m_PositionAngle = (double)m_ServiceSystemData.RotDirectionAngle;
                m_ZoomVal = 0;
            }

            RefreshAngleGraph();
            // The same bitmap instance that the Bitmap property exposes.
            return Image;
        }

        public bool HorizontalFlip
        {
            get { return m_HorizontalFlip; }
            set
            {
                m_HorizontalFlip = value;
                // Redraws at once with the stored angles, even when the value is unchanged.
                RefreshAngleGraph();
            }
        }

        #endregion  Direction angle drawing

        /// <summary>
        /// Tests the lowest bit, which also works for negative values.
        /// </summary>
        private bool IsEven(int aVal)
        {
            return (aVal & 1) == 0;
        }

        /// <summary>
        /// For 100x100 and FillPercent 50: centre (49,49), radius round(40)=40, token half size
        /// round(40*sin 10°)=7, pen width 100/30=3, circle rectangle (9,9,80,80), and both fill
        /// rectangles 80x40, split at y=49.
        /// </summary>
        private void CalcDrawingProperties()
        {
            double lAngleRadTwo = 10 * DEG2RAD;

            int lMidY = 0;
            int lMidX = 0;
            // An even size has no middle pixel, so the lower of the two central ones is used:
            // width 100 gives 49, width 101 gives 50.
            if (IsEven(m_CamView.Width))
            {
                lMidX = (m_CamView.Width / 2) - 1;
            }
            else
            {
                lMidX = (m_CamView.Width / 2);
            }
            if (IsEven(m_CamView.Height))
            {
                lMidY = (m_CamView.Height / 2) - 1;
            }
            else
            {
                lMidY = (m_CamView.Height / 2);
            }
            m_midPoint = new Point(lMidX, lMidY);
            // The radius follows the height alone, while the pen width below uses the smaller
            // side.
            m_radius = (int)Math.Round(m_CamView.Height * 0.4);
            m_panRecSizeHalf = (int)Math.Round(m_radius * Math.Sin(lAngleRadTwo));

            m_bottomBrush = new SolidBrush(Color.FromArgb(FillTransparency, BottomColor));
            m_topBrush = new SolidBrush(Color.FromArgb(FillTransparency, TopColor));

            // The integer division happens before the cast, so widths are whole pixels: sides of
            // 30 to 59 give 1, 100 gives 3.
            m_LinePen.Width = (float)(Math.Min(m_CamView.Size.Width, m_CamView.Size.Height) / 30);

            m_tubeRect = new Rectangle(m_midPoint.X - m_radius, m_midPoint.Y - m_radius, 2 * m_radius, 2 * m_radius);

            int lFillX = m_midPoint.X - m_radius;
            // The fill boundary rises as FillPercent grows: with centre 49 and radius 40, 50 gives
            // y 49, 75 gives 29, 0 gives 89 (empty bottom) and 100 gives 9 (empty top).
            int lFillY = m_midPoint.Y + (int)(m_radius * (100 - (2 * FillPercent)) / 100);
            // Built unrotated here; RefreshAngleGraph turns them about the centre and clips them
            // to the circle path.
            m_fillRectBottom = new Rectangle(lFillX, lFillY, 2 * m_radius, m_tubeRect.Bottom - lFillY);
            m_fillRectTop = new Rectangle(lFillX, m_tubeRect.Top, 2 * m_radius, lFillY - (m_midPoint.Y - m_radius));

            // The path object is reused across size changes, so it is reset before the ellipse
            // that later clips the fills is added.
            m_TubePath.Reset();
            m_TubePath.AddEllipse(m_tubeRect);
        }

        #region Service and Context
        /// <summary>
        /// Keeps the first non-null lookup; a null result makes the next access query the container
        /// again.
        /// </summary>
        private IServiceSystemData ServiceSystemData { get => m_ServiceSystemData ?? (m_ServiceSystemData = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<IServiceSystemData>(@"ServiceSystemData") ); }

        /// <summary>
        /// An active BP2 device with dummy status answers from its own tilt-head flag; otherwise
        /// the camera device is asked whether it has the tilt-head property. False without service
        /// system data.
        /// </summary>
        private bool CameraTiltHead
        {
            get
            {
                if (ServiceSystemData?.BopDevice is IBP2Base lIBP2 &&
                lIBP2.Active && lIBP2.DeviceStatus == EDeviceStatus.Dummy)
                {
                    return lIBP2.CameraModusTiltHead;
                }
                return ServiceSystemData != null && CameraDevice.IsPropertyAvailable(ServiceSystemData.CameraDevice,
                    ECameraDeviceProperties.CameraModusTiltHead);
            }
        }

        /// <summary>
        /// False without service system data, since a null camera device equals none of the listed
        /// values.
        /// </summary>
        private bool CameraAlwaysShowUprightPicture =>
            ServiceSystemData?.CameraDevice == ECameraDevices.DSP4000 ||
            ServiceSystemData?.CameraDevice == ECameraDevices.DSP4000Flip ||
            ServiceSystemData?.CameraDevice == ECameraDevices.TC8410;

        /// <summary>
        /// Only the bool-argument constructor sets this true.
        /// </summary>
        private bool UseForPanoramo
        {
            get { return m_UseForPanoramo; }
        }
        #endregion Service and Context

        private void RefreshAngleGraph()
        {
            // Locks on the bitmap so two redraws cannot interleave on the shared Graphics.
            lock (m_CamView)
            {
                // Tilt-head cameras get a 90° offset applied only to the token's position, not to
                // lines or fills; panorama mode and pinned upright cameras skip it.
                double lTiltCameraFixRot = 0;
                if (!UseForPanoramo && !CameraAlwaysShowUprightPicture)
                {
                    if (CameraTiltHead) lTiltCameraFixRot = Math.PI / 2;
                }
                // A full clear each time, so nothing from earlier angles remains.
                m_CamViewGraphics.Clear(BgdColor);
                m_CamViewGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                double lRadPanAngle = m_PanAngle * DEG2RAD;
                double lRadRotAngle = m_RotAngle * DEG2RAD;
                double lRadPositionAngle = m_PositionAngle * DEG2RAD;

                // The token's distance from the centre is radius·sin(pan), truncated toward zero:
                // with radius 40, pan 0 gives 0, pan 90 gives 40 (on the rim) and pan 180 gives 0
                // again; a negative pan puts it on the opposite side.
                int lLenZoomArea = (int)(m_radius * Math.Sin(lRadPanAngle));
                Point lZoomPoint;
                Point lPoint1;
                Point lPoint2;
                Point lTopPoint;
                Point lBottomPoint;
                Rectangle lPanRec;
                Color lPunkteColor;

                // This branch mirrors the picture vertically: the y terms of the token and of
                // every line endpoint change sign relative to the branch below.
                if (HorizontalFlip)
                {
                    lZoomPoint = new Point((int)(m_midPoint.X - Math.Cos(lRadPositionAngle - lRadRotAngle + lTiltCameraFixRot) * lLenZoomArea),
                                           (int)(m_midPoint.Y + Math.Sin(lRadPositionAngle - lRadRotAngle + lTiltCameraFixRot) * lLenZoomArea));
                    lPoint1 = new Point((m_midPoint.X + (int)Math.Round(m_radius * Math.Sin(lRadRotAngle))),
                                        (m_midPoint.Y - (int)Math.Round(m_radius * Math.Cos(lRadRotAngle))));
                    lPoint2 = new Point((m_midPoint.X - (int)Math.Round(m_radius * Math.Sin(lRadRotAngle))),
                                        (m_midPoint.Y + (int)Math.Round(m_radius * Math.Cos(lRadRotAngle))));

                    // Cross-line mode: a full disc plus a second diameter 90° from the main one.
                    if (!Horizon)
                    {
                        lTopPoint = new Point((m_midPoint.X + (int)Math.Round(m_radius * Math.Sin(lRadRotAngle + Math.PI / 2))),
                                        (m_midPoint.Y - (int)Math.Round(m_radius * Math.Cos(lRadRotAngle + Math.PI / 2))));
                        lBottomPoint = new Point((m_midPoint.X - (int)Math.Round(m_radius * Math.Sin(lRadRotAngle + Math.PI / 2))),
                                        (m_midPoint.Y + (int)Math.Round(m_radius * Math.Cos(lRadRotAngle + Math.PI / 2))));

                        //Kreisbogen "Kreisteil" malen
                        if (BottomColor != Color.Transparent)
                            m_CamViewGraphics.FillPie(m_topBrush,
                                                      m_midPoint.X - m_radius,
                                                      m_midPoint.Y - m_radius,
                                                      2 * m_radius,
                                                      2 * m_radius,
                                                      (int)m_RotAngle - 90, 360);
                        // The perpendicular diameter, drawn over the disc.
                        m_CamViewGraphics.DrawLine(m_LinePen, lTopPoint, lBottomPoint);
                    }
                    else
                    {
                        //Halbkreise flächig ausmalen
                        if (BottomColor != Color.Transparent)
                            m_CamViewGraphics.FillPie(m_bottomBrush,
                                                      m_midPoint.X - m_radius,
                                                      m_midPoint.Y - m_radius,
                                                      2 * m_radius,
                                                      2 * m_radius,
                                                      (int)m_RotAngle - 90, 180);
                        // Both pies start at rotation minus 90 degrees, which is the direction of
                        // the flipped main diameter, and sweep 180 in opposite directions, so they
                        // split the disc along it; FillPercent has no effect in the flipped
                        // drawing.
                        if (TopColor != Color.Transparent)
                            m_CamViewGraphics.FillPie(m_topBrush,
                                                      m_midPoint.X - m_radius,
                                                      m_midPoint.Y - m_radius,
                                                      2 * m_radius,
                                                      2 * m_radius,
                                                      (int)m_RotAngle - 90, -180);
                    }
                }
                else
                {
                    // The token angle is position minus rotation plus the tilt offset, and an
                    // angle of zero places it left of centre: position 30, rotation 30, radius 40
                    // and pan 90 give (9,49).
                    lZoomPoint = new Point((int)(m_midPoint.X - Math.Cos(lRadPositionAngle - lRadRotAngle + lTiltCameraFixRot) * lLenZoomArea),
                                           (int)(m_midPoint.Y - Math.Sin(lRadPositionAngle - lRadRotAngle + lTiltCameraFixRot) * lLenZoomArea));
                    // Rotation 0 gives a vertical main diameter from (49,89) to (49,9) for radius
                    // 40 at centre (49,49).
                    lPoint1 = new Point((m_midPoint.X + (int)Math.Round(m_radius * Math.Sin(lRadRotAngle))),
                                        (m_midPoint.Y + (int)Math.Round(m_radius * Math.Cos(lRadRotAngle))));
                    lPoint2 = new Point((m_midPoint.X - (int)Math.Round(m_radius * Math.Sin(lRadRotAngle))),
                                        (m_midPoint.Y - (int)Math.Round(m_radius * Math.Cos(lRadRotAngle))));

                    if (!Horizon)
                    {
                        lTopPoint = new Point((m_midPoint.X + (int)Math.Round(m_radius * Math.Sin(lRadRotAngle + Math.PI / 2))),
                                              (m_midPoint.Y + (int)Math.Round(m_radius * Math.Cos(lRadRotAngle + Math.PI / 2))));
                        lBottomPoint = new Point((m_midPoint.X - (int)Math.Round(m_radius * Math.Sin(lRadRotAngle + Math.PI / 2))),
                                                 (m_midPoint.Y - (int)Math.Round(m_radius * Math.Cos(lRadRotAngle + Math.PI / 2))));

                        //Kreisbogen "Kreisteil" malen
                        if (BottomColor != Color.Transparent)
                            m_CamViewGraphics.FillPie(m_topBrush,
                                                      m_midPoint.X - m_radius,
                                                      m_midPoint.Y - m_radius,
                                                      2 * m_radius,
                                                      2 * m_radius,
                                                      (int)m_RotAngle - 90, 360);
                        m_CamViewGraphics.DrawLine(m_LinePen, lTopPoint, lBottomPoint);
                    }
                    else
                    {
                        //Halbkreise flächig ausmalen
                        if (BottomColor != Color.Transparent)
                        {
                            // The precomputed rectangle is turned about the centre by -90 minus
                            // rotation degrees and intersected with the circle, giving a segment
                            // sized by FillPercent; rotation -90 leaves it unturned, with the
                            // boundary horizontal.
                            m_FillRectBottomPath.Reset();
                            m_FillRectBottomPath.AddRectangle(m_fillRectBottom);
                            System.Drawing.Drawing2D.Matrix lMatrixBottom = new System.Drawing.Drawing2D.Matrix();
                            lMatrixBottom.RotateAt((float)(-90 - m_RotAngle), m_midPoint);
                            m_FillRectBottomPath.Transform(lMatrixBottom);
                            Region lRegionBottom = new Region(m_TubePath);
                            lRegionBottom.Intersect(new Region(m_FillRectBottomPath));
                            m_CamViewGraphics.FillRegion(m_bottomBrush, lRegionBottom);
                        }
                        // Same construction for the part beyond the fill boundary.
                        if (TopColor != Color.Transparent)
                        {
                            m_FillRectTopPath.Reset();
                            m_FillRectTopPath.AddRectangle(m_fillRectTop);
                            System.Drawing.Drawing2D.Matrix lMatrixTop = new System.Drawing.Drawing2D.Matrix();
                            lMatrixTop.RotateAt((float)(-90 - m_RotAngle), m_midPoint);
                            m_FillRectTopPath.Transform(lMatrixTop);
                            Region lRegionTop = new Region(m_TubePath);
                            lRegionTop.Intersect(new Region(m_FillRectTopPath));
                            m_CamViewGraphics.FillRegion(m_topBrush, lRegionTop);
                        }
                    }
                }
                // Kreis zeichnen
                m_CamViewGraphics.DrawEllipse(m_LinePen, m_midPoint.X - m_radius, m_midPoint.Y - m_radius, 2 * m_radius, 2 * m_radius);

                // Linie Oben-Unten zeichnen
                m_CamViewGraphics.DrawLine(m_LinePen, lPoint1, lPoint2);

                // Punkt der Position zeichnen
                lPanRec = new Rectangle(lZoomPoint.X - m_panRecSizeHalf, lZoomPoint.Y - m_panRecSizeHalf,
                                        2 * m_panRecSizeHalf, 2 * m_panRecSizeHalf);

                // Exactly ±90 still uses the front colour; pan 120 or -120 selects the back
                // colour.
                if (Math.Abs(m_PanAngle) > 90)
                {
                    lPunkteColor = TokenBackColor;
                }
                else
                {
                    lPunkteColor = TokenFrontColor;
                }

                // Border and fill share one square of side 2·m_panRecSizeHalf (14 pixels for
                // radius 40); the fill comes second and covers the inner half of the border
                // stroke.
                m_CamViewGraphics.DrawEllipse(new Pen(TokenBorderColor, 4), lPanRec);
                m_CamViewGraphics.FillEllipse(new SolidBrush(lPunkteColor), lPanRec);

                // Asks GDI+ to execute pending drawing before the lock is released.
                m_CamViewGraphics.Flush();
            }
        }
    }
    /// <summary>
    /// Read-only pairing of an edit state with its configuration element, both fixed by the
    /// constructor, though subclasses can reach the protected element field.
    /// </summary>
    public class ChangedConfigElement : IChangedConfigElement
    {
        private MIRAVEL.Common.Interface.EConfigEditState m_EditState;
        protected MIRAVEL.Common.Interface.Configuration.IConfigElement m_ConfigElement;

        public ChangedConfigElement(MIRAVEL.Common.Interface.EConfigEditState aEditState, MIRAVEL.Common.Interface.Configuration.IConfigElement aConfigElement)
        {
            m_EditState = aEditState;
            m_ConfigElement = aConfigElement;
        }

        public MIRAVEL.Common.Interface.EConfigEditState EditState
        {
            get { return m_EditState; }
        }

        public MIRAVEL.Common.Interface.Configuration.IConfigElement ConfigElement
        {
            get { return m_ConfigElement; }
        }
    }
}
