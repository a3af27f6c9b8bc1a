/*
 * Draws a fill bar by resizing one label inside the control. Value is read as a percentage of the
 * control's height (filled from the bottom) or width (filled from the left). After each Value
 * change, SetColor recolours the label: plain green up to ValueCritical, then green shading to
 * yellow, then yellow shading to red. The last RGB values are cached so that BackColor is assigned
 * only when the colour actually changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MIRAVEL.Gui.DevExp.Common
{
    [ToolboxItem(true)]
    public partial class ucCriticalProgressBar : DevExpress.XtraEditors.XtraUserControl
    {
        private int m_Value;
        /// <summary>
        /// Percentage at or below which the bar stays pure green.
        /// </summary>
        public int ValueCritical { get; set; } = 50;
        /// <summary>
        /// When false, SetColor does nothing, so the label keeps whatever StandardColor set.
        /// </summary>
        public bool UseValueCritical { get; set; } = true;
        private System.Windows.Forms.Orientation m_Orientation = System.Windows.Forms.Orientation.Vertical;
        /// <summary>
        /// -1 never matches a real channel value, so the first SetColor call always assigns a
        /// colour.
        /// </summary>
        private Int32 m_LastRed = -1;
        private Int32 m_LastGreen = -1;
        private Int32 m_LastBlue = -1;
        
        public ucCriticalProgressBar()
        {
            InitializeComponent();
            
        }
        
        public Orientation Orientation
        {
            get
            {
                
                return this.m_Orientation;
            }
            set
            {
                this.m_Orientation = value;
                
                // Only resets the label to a 10-pixel strip; the fill matches Value again only
                // after the next Value assignment.
                this.SetOrientation(value);
            }
        }

        private void SetOrientation(Orientation aOrientation)
        {
            // Vertical gives a full-width strip 10 px high at the bottom; horizontal gives a
            // full-height strip 10 px wide at the left.
            if (aOrientation == Orientation.Vertical)
            {
                this.labelControl1.Width = this.Width;
                this.labelControl1.Height = 10;
                this.labelControl1.Top = this.Height - 10;
                this.labelControl1.Left = 0;
                this.labelControl1.Anchor = AnchorStyles.None;
            }
            else
            {
                this.labelControl1.Width = 10;
                this.labelControl1.Height = this.Height;
                this.labelControl1.Top = 0;
                this.labelControl1.Left = 0;
                this.labelControl1.Anchor = AnchorStyles.None;
            }
        }

        public Int32 Value {
            get{
                return this.m_Value;
            } 
            set {
                this.m_Value = value;

                if (this.Orientation == Orientation.Vertical)
                {
                    // Labelhöhe entsprechend der Valuegrösse zuweisen
                    this.labelControl1.Top = this.Height - ((this.m_Value * this.Height) / 100);

                    // Rest muss angezeigt werden --> Es muss nach unten gerechnet werden
                    this.labelControl1.Height = this.Height - this.labelControl1.Top;
                }
                else
                {
                    // For example, Width 300 and Value 50 give a label width of 150.
                    this.labelControl1.Width = ((this.m_Value * this.Width) / 100);
                }

                this.SetColor();
            }
        }

        public Color StandardColor
        {
            get
            {
                return this.labelControl1.BackColor;
            }
            set
            {
                // Writes the label colour directly; while UseValueCritical is true, the next Value
                // change overwrites it.
                this.labelControl1.BackColor = value;
            }
        }


        private void SetColor()
        {
            if (!this.UseValueCritical)
                return;

            // Grün bis Kritisch
            if (this.Value <= this.ValueCritical)
            {
                if (this.m_LastRed != 0 ||
                    this.m_LastGreen != 255 ||
                    this.m_LastBlue != 000)
                {
                    this.m_LastRed = 0;
                    this.m_LastGreen = 255;
                    this.m_LastBlue = 0;

                    this.labelControl1.BackColor =
                        System.Drawing.Color.FromArgb(this.m_LastRed, m_LastGreen, m_LastBlue);
                }
            }
            else
            {
                // Midpoint between ValueCritical and 100; with the default 50 this is 75, where
                // the bar turns fully yellow.
                int max30Percent = ((100 - this.ValueCritical) / 2) + this.ValueCritical;

                // Gelb bis max30Peercent
                if (this.Value <= max30Percent)
                {
                    // red sukzessive hochzählen
                    int newRed = ((((Value - ValueCritical) * 255)) / (100 - max30Percent));

                    if (newRed > 255)
                        newRed = 255;


                    if (m_LastRed != newRed ||
                            m_LastGreen != 255 ||
                            m_LastBlue != 000)
                    {
                        m_LastRed = newRed;
                        m_LastGreen = 255;
                        m_LastBlue = 0;

                        this.labelControl1.BackColor =
                            System.Drawing.Color.FromArgb(m_LastRed, m_LastGreen, m_LastBlue);

                    }
                }
                else
                {
                    // Green falls from 255 toward 0 above the midpoint, e.g. Value 90 gives 255 -
                    // (15*255)/25 = 102 and Value 100 gives 0, pure red. Values over 100 come out
                    // negative and are clamped to 0.
                    int newGreen = (((Value - max30Percent) * 255) / (100 - max30Percent));
                    newGreen = 255 - newGreen;

                    if (newGreen > 255)
                        newGreen = 255;

                    if (newGreen < 0)
                        newGreen = 0;

                    // Assigns BackColor only when a channel differs from the cache, so a changing
                    // Value of the same colour does not repaint the label.
                    if (m_LastRed != 255 ||
                            m_LastGreen != newGreen ||
                            m_LastBlue != 000)
                    {
                        m_LastRed = 255;
                        m_LastGreen = newGreen;
                        m_LastBlue = 0;

                        this.labelControl1.BackColor =
                            System.Drawing.Color.FromArgb(255, newGreen, 0);
                    }
                }
            }
        }

    }
}
