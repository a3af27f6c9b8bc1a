/*
 * Draws a schematic of a camera inside a tube: a gray circular camera body with two chords marking
 * its rotation, a dotted line from the centre to the tube wall at the rotation angle, and a blue
 * line whose signed length follows the pan angle. The geometry is computed once in the constructor
 * from the control's size. Draw stores new angles and invalidates, Clear sets a flag that makes
 * the Paint handler show only a white frame, and SetText adds a caption that is painted in both
 * states. SetTooltip stores the angles for the tooltip, and Click re-applies that tooltip from the
 * stored values.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Measurement;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

using MIRAVEL.Measurement.Interface;




namespace MIRAVEL.Gui.DevExp.Measurement
{
    public partial class ucMeasurementCamPosition : DevExpress.XtraEditors.XtraUserControl, IViMeasurementCamPosition
    {
        #region Private-Member

        /// <summary>
        /// Angles in degrees that are currently drawn; only Draw changes them, and only for changes
        /// above one degree.
        /// </summary>
        private double m_RotAngle;
        private double m_PanAngle;
        /// <summary>
        /// Tooltip angles are kept apart from the drawn ones so that the Click handler can rebuild
        /// the same tooltip text.
        /// </summary>
        private double m_TooltipRotAngle;
        private double m_TooltipPanAngle;
        /// <summary>
        /// Tube radius in pixels; the camera body radius is a third of it, using integer division.
        /// </summary>
        private int m_Radius;
        private int m_CamBodyRadius;
        private System.Drawing.Point m_MidPoint;
        /// <summary>
        /// Graphics of the current paint event; it is only valid while that event runs.
        /// </summary>
        private System.Drawing.Graphics Graph;
        private System.Windows.Forms.PaintEventArgs paintEvent;
        /// <summary>
        /// Pi divided by 180, converting degrees to radians.
        /// </summary>
        private const double DEG2RAD = 0.017453292519943295;
        private const float DRAWWIDTH = 3f;
        /// <summary>
        /// The tube circle's diameter is 70% of the control's shorter side.
        /// </summary>
        private const double RADIUS_FACTOR = 0.7;
        private System.Drawing.Rectangle TubeWindow;
        private System.Drawing.Rectangle CamRect;
        private System.Drawing.Rectangle Boarder;
        private string m_Text;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Starts true, so the control shows an empty frame until the first Draw call.
        /// </summary>
        private bool m_Clear = true;
        private bool m_ShowAngleText;
        private System.Drawing.Pen pn = new System.Drawing.Pen(Color.Blue, DRAWWIDTH);
        private System.Drawing.Pen ellPn = new System.Drawing.Pen(Color.OrangeRed, 2);
        private System.Drawing.SolidBrush br = new System.Drawing.SolidBrush(Color.Orange);
        private System.Drawing.SolidBrush camBrush = new System.Drawing.SolidBrush(Color.Gray);
        private System.Drawing.Pen dashPen = new System.Drawing.Pen(Color.Blue, 1.5f);
        private System.Drawing.Pen camBodyPen = new System.Drawing.Pen(Color.Black, 1);
        private System.Drawing.Pen pnBoarder = new System.Drawing.Pen(Color.Black, 1);
        private bool m_DashLineLeft = true;
        #endregion

        /// <summary>
        /// Returns the control itself, since Control implements ISynchronizeInvoke, so callers can
        /// marshal calls onto the UI thread.
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        #region Constructor
        public ucMeasurementCamPosition()
        {
            InitializeComponent();
            Size size = this.Size;
            // Example: for a 200x150 control, 0.7 * 150 / 2 = 52.5, which Math.Round rounds to
            // even, giving 52; the body radius is then 17, the midpoint is (100,75) and TubeWindow
            // is (48,23,104,104). Nothing here recomputes these values when the control is
            // resized.
            m_Radius = (int)System.Math.Round(RADIUS_FACTOR * System.Math.Min(size.Width, size.Height) / 2d);
            m_CamBodyRadius = m_Radius / 3;

            m_MidPoint = new System.Drawing.Point((int)System.Math.Round(size.Width / 2d), ((int)System.Math.Round(size.Height / 2d)));
            TubeWindow.X = m_MidPoint.X - m_Radius;
            TubeWindow.Y = m_MidPoint.Y - m_Radius;
            TubeWindow.Width = 2 * m_Radius;
            TubeWindow.Height = 2 * m_Radius;
            CamRect.X = m_MidPoint.X - m_CamBodyRadius;
            CamRect.Y = m_MidPoint.Y - m_CamBodyRadius;
            CamRect.Width = 2 * m_CamBodyRadius;
            CamRect.Height = 2 * m_CamBodyRadius;
            Boarder.X = 0;
            Boarder.Y = 0;
            Boarder.Size = size;
            dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            toolTip1 = new ToolTip();
            toolTip1.ToolTipTitle = resMessageText.Measurement_CurrentCamPosition;
            // User painting with double buffering, so the repeated Invalidate calls from Draw do
            // not flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }
        #endregion

        #region Implement IControl

        /// <summary>
        /// Only sets the flag; the next paint clears to white and draws the border.
        /// </summary>
        public void Clear()
        {
            this.m_Clear = true;
            this.Invalidate();
        }

        /// <summary>
        /// The caption is drawn inside TubeWindow on every paint while it is non-empty.
        /// </summary>
        public void SetText(string aText)
        {
            this.m_Text = aText;
            this.Invalidate();
        }
        
        #endregion

        #region Implement IViMeasurementCamPosition

        public void Draw(double aPanAngle, double aRotAngle)
        {
            // Any Draw call leaves the cleared state and repaints, even if the angle change is too
            // small to trigger a repaint.
            if (this.m_Clear)
            {
                this.m_Clear = false;
                this.Invalidate();
            }
            // The comparison is against the last stored values, so a slow drift is picked up once
            // it adds up to more than one degree. Example: with a stored 10, a new 10.8 is ignored
            // and 11.5 is stored.
            if (System.Math.Abs(aPanAngle - m_PanAngle) > 1 || System.Math.Abs(aRotAngle - m_RotAngle) > 1)
            {
                m_PanAngle = aPanAngle;
                m_RotAngle = aRotAngle;
                if (ShowAngleText)
                {
                    // The labels are only refreshed here, with values rounded to whole degrees.
                    rotAngle_labelControl.Text = string.Format(resMessageText.RotAngleTextAbbr, System.Math.Round(this.m_RotAngle));
                    panAngle_labelControl.Text = string.Format(resMessageText.PanAngleTextAbbr, System.Math.Round(this.m_PanAngle));
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// The parameter order is rotation then pan, the reverse of Draw. Both values are shown
        /// with one decimal place.
        /// </summary>
        public void SetTooltip(double aRotAngle, double aPanAngle)
        {
            this.m_TooltipRotAngle = aRotAngle;
            this.m_TooltipPanAngle = aPanAngle;
            toolTip1.SetToolTip(this, resMessageText.Measurement_RotationAngle + ": " + String.Format("{0:0.0}", m_TooltipRotAngle) + "°\n" + resMessageText.Measurement_PanAngle + ": " + String.Format("{0:0.0}", m_TooltipPanAngle) + "°");
        }

        /// <summary>
        /// Default: Die Strich-Linie befindet sich links von der Rohr-Innenfläche
        /// </summary>
        public bool DashLineLeft
        {
            get { return m_DashLineLeft ; }
            set { m_DashLineLeft = value; }
        }

        /// <summary>
        /// Default: zeige keine Winkelinformation als Text an
        /// </summary>
        public bool ShowAngleText
        {
            // The getter is private, so only this control reads the flag; the setter also shows or
            // hides both labels.
            private get
            {
                return m_ShowAngleText;
            }

            set
            {
                m_ShowAngleText = value;
                panAngle_labelControl.Visible = this.m_ShowAngleText;
                rotAngle_labelControl.Visible = this.m_ShowAngleText;
            }
        }

        #endregion

        #region Event-Handler
        private void ucMeasurementCamPosition_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (m_Clear)
            {
                // The Graphics is kept in a field because the caption code after the if/else draws
                // with it in either branch.
                this.Graph = e.Graphics;
                this.paintEvent = e;
                this.Graph.Clear(Color.White);
                this.Graph.DrawRectangle(pnBoarder, Boarder);
            }
            else
            {
                this.Graph = e.Graphics;
                this.paintEvent = e;

                Graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                System.Drawing.Point pointDL;
                // A rotation of 0 points straight up, and angles run clockwise because screen Y
                // grows downward. Example with R=52 and rotation 90: the left setting gives
                // (mid.X+52, mid.Y), and the other setting mirrors it through the centre to
                // (mid.X-52, mid.Y).
                if (DashLineLeft)
                {
                    pointDL =
                       new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(m_Radius * System.Math.Sin(m_RotAngle * DEG2RAD)),
                                                m_MidPoint.Y - (int)System.Math.Round(m_Radius * System.Math.Cos(m_RotAngle * DEG2RAD)));
                }
                else
                {
                    pointDL =
                       new System.Drawing.Point(m_MidPoint.X - (int)System.Math.Round(m_Radius * System.Math.Sin(m_RotAngle * DEG2RAD)),
                                                m_MidPoint.Y + (int)System.Math.Round(m_Radius * System.Math.Cos(m_RotAngle * DEG2RAD)));
                }

                // abh is the signed length of the blue line. Example with R=52: pan 30 gives 26;
                // pan 150 gives 104-26=78; pan 180 gives 104, which is the full diameter; pan -150
                // gives -104+26=-78. Both formulas give R at exactly 90 degrees, so the length
                // changes continuously there.
                double abh;
                if (System.Math.Abs(m_PanAngle) <= 90)
                {
                    abh = m_Radius * System.Math.Sin(m_PanAngle * DEG2RAD);
                }
                else if (m_PanAngle > 90)
                {
                    abh = 2 * m_Radius - m_Radius * System.Math.Sin(m_PanAngle * DEG2RAD);
                }
                else
                {
                    abh = -2 * m_Radius - m_Radius * System.Math.Sin(m_PanAngle * DEG2RAD);
                }
                // The blue line runs in the same direction as the left-hand dotted line; a
                // negative abh points it the opposite way.
                System.Drawing.Point point =
                   new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(abh * System.Math.Sin(m_RotAngle * DEG2RAD)),
                                           m_MidPoint.Y - (int)System.Math.Round(abh * System.Math.Cos(m_RotAngle * DEG2RAD)));

                // Points at rotation+30, +150, +210 and +330 on the body circle. p1-p2 and p3-p4
                // form two chords parallel to the rotation direction, offset sideways by half the
                // body radius.
                System.Drawing.Point p1 =
                   new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(m_CamBodyRadius * System.Math.Sin((m_RotAngle + 30) * DEG2RAD)),
                                           m_MidPoint.Y - (int)System.Math.Round(m_CamBodyRadius * System.Math.Cos((m_RotAngle + 30) * DEG2RAD)));

                System.Drawing.Point p2 =
                   new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(m_CamBodyRadius * System.Math.Sin((m_RotAngle + 150) * DEG2RAD)),
                                           m_MidPoint.Y - (int)System.Math.Round(m_CamBodyRadius * System.Math.Cos((m_RotAngle + 150) * DEG2RAD)));

                System.Drawing.Point p3 =
                   new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(m_CamBodyRadius * System.Math.Sin((m_RotAngle + 210) * DEG2RAD)),
                                           m_MidPoint.Y - (int)System.Math.Round(m_CamBodyRadius * System.Math.Cos((m_RotAngle + 210) * DEG2RAD)));

                System.Drawing.Point p4 =
                   new System.Drawing.Point(m_MidPoint.X + (int)System.Math.Round(m_CamBodyRadius * System.Math.Sin((m_RotAngle + 330) * DEG2RAD)),
                                           m_MidPoint.Y - (int)System.Math.Round(m_CamBodyRadius * System.Math.Cos((m_RotAngle + 330) * DEG2RAD)));
            
                // The body is filled first, so its outline and chords are drawn on top of it.
                Graph.FillEllipse(camBrush, CamRect);
                Graph.DrawEllipse(camBodyPen, CamRect);
                Graph.DrawLine(camBodyPen, p1, p2);
                Graph.DrawLine(camBodyPen, p3, p4);
            
                Graph.DrawLine(dashPen, m_MidPoint, pointDL);
                Graph.DrawLine(pn, m_MidPoint, point);
            }

            // Runs in both the cleared and the drawing state.
            if (!string.IsNullOrEmpty(m_Text))
            {
                System.Drawing.Brush aBrush = new SolidBrush(Color.Black);
                Graph.DrawString(this.m_Text, this.Font, aBrush, this.TubeWindow);
            }
        }

        /// <summary>
        /// Before any SetTooltip call, both stored angles are 0, so the tooltip reads 0.0 for each.
        /// </summary>
        private void ucMeasurementCamPosition_Click(object sender, EventArgs e)
        {
            // Tooltip explicit neu laden, da der Default-Zeitfenster zu kurz ist
            toolTip1.SetToolTip(this, resMessageText.Measurement_RotationAngle + ": " + String.Format("{0:0.0}", m_TooltipRotAngle) + "°\n" + resMessageText.Measurement_PanAngle + ": " + String.Format("{0:0.0}", m_TooltipPanAngle) + "°");
        }
        #endregion



    }
}
