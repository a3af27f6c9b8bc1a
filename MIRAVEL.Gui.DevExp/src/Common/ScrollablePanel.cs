/*
 * Animates the panel's height between 0 and OriginalHeight with a WinForms timer. ScrollInvisible
 * and ScrollVisible set the direction and compute the step width and tick interval, then start
 * timer1. Each tick moves the height by the step width. Near the end the step is halved, and the
 * height snaps to its final value once the step can no longer advance. OriginalHeight has to be
 * set before scrolling, because the step width is derived from it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    ///   ScrollablePanel auf die Form werfen und Schaltflächen erstellen, die ScrollInvisible in der ButtonClick-Ereignisprozedur der Form aufrufen.
    /// </summary>
    [ToolboxItem(true)]
    public class ScrollablePanel : DevExpress.XtraEditors.PanelControl
    {
        private int m_OriginalHeight;
        /// <summary>
        /// Direction read by timer1_Tick: false shrinks toward 0, true grows toward
        /// m_OriginalHeight.
        /// </summary>
        private bool m_ScrollVisible = true;
        private System.ComponentModel.IContainer components;
        private Timer timer1;
        private int m_ScrollTime = 200;
        private int m_StepsPerSecond = 50;
        /// <summary>
        /// Current step in pixels; recomputed at each scroll start and halved by ticks near the
        /// end.
        /// </summary>
        private int m_StepWidth = 20;
        public ScrollablePanel()
        {
            this.InitializeComponent();
        }

        public ScrollablePanel(System.ComponentModel.IContainer container)
        {
            // Registers the panel with the container so it is disposed along with it.
            container.Add(this);
            this.InitializeComponent();
        }

        [Category("MIRAVEL")]
        [Description("Setzen der Verschiebezeit")]
        public int ScrollTime
        {
            get
            {
                return this.m_ScrollTime;
            }
            set
            {
                this.m_ScrollTime = value;
            }
        }

        [Category("MIRAVEL")]
        [Description("Höhe des Steuerelements im sichtbaren Zustand")]
        public int OriginalHeight
        {
            get
            {
                return this.m_OriginalHeight;
            }
            set
            {
                // Also sets Height, so the panel shows fully expanded until ScrollInvisible is
                // called.
                this.m_OriginalHeight = value;
                this.Height = value;
            }
        }

        [Category("MIRAVEL")]
        [Description("Steps des Verschiebens pro Sekunde")]
        public int StepsPerSecond
        {
            get
            {
                return this.m_StepsPerSecond;
            }
            set
            {
                this.m_StepsPerSecond = value;
            }
        }

        /// <summary>
        ///   Scrollt das Steuerelement nach oben.
        /// </summary>
        public void ScrollInvisible()
        {
            this.m_ScrollVisible = false;

            this.ComputeScrollingParameters();
            this.timer1.Start();
        }

        /// <summary>
        ///   Scrollt das Steuerelement nach unten.
        /// </summary>
        public void ScrollVisible()
        {
            this.m_ScrollVisible = true;

            this.ComputeScrollingParameters();
            this.timer1.Start();
        }

        /// <summary>
        /// Example: ScrollTime 200 and StepsPerSecond 50 give 10 steps, a step of 10 for
        /// OriginalHeight 100, and a 20 ms interval. StepsPerSecond must be non-zero because it is
        /// a divisor.
        /// </summary>
        private void ComputeScrollingParameters()
        {
            // Anzahl der Schritte berechnen
            int steps = this.m_ScrollTime * this.m_StepsPerSecond / 1000;
            // Clamped to 1 so a short ScrollTime cannot cause a division by zero in the step
            // width.
            if (steps < 1)
            {
                steps = 1;
            }
            // Schrittweite berechnen
            this.m_StepWidth = this.m_OriginalHeight / steps;
            // Intervall berechnen
            this.timer1.Interval = 1000 / this.m_StepsPerSecond;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.m_ScrollVisible == false)
            {
                // Traced from 100 with step 10: the height falls to 20, then the step halves to 5,
                // 2 and 1, giving 10, 5, 3, 2 and 1. At 1 the step becomes 0 and the height snaps
                // to 0.
                if (this.Height < 2*this.m_StepWidth)
                {
                    this.m_StepWidth = this.m_StepWidth / 2;
                }

                if ((this.Height - this.m_StepWidth) > 0 && this.m_StepWidth != 0)
                {
                    this.Height -= this.m_StepWidth;
                }
                else
                {
                    // Setting the height exactly here means rounding in the step widths leaves no
                    // remainder.
                    this.timer1.Stop();
                    this.Height = 0;
                }
            }
            else
            {
                // Mirrors the collapse: from 90 toward 100 with step 10 the step halves to 5, 2
                // and 1, giving 95, 97, 98 and 99. Then the step reaches 0 and the height snaps to
                // OriginalHeight.
                if ((this.Height + 2 * this.m_StepWidth) > this.m_OriginalHeight)
                {
                    this.m_StepWidth = this.m_StepWidth / 2;
                }

                if ((this.Height + this.m_StepWidth) < this.m_OriginalHeight && this.m_StepWidth != 0)
                {
                    this.Height += this.m_StepWidth;
                }
                else
                {
                    this.timer1.Stop();
                    this.Height = this.m_OriginalHeight;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
