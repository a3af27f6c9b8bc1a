using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Milling;

namespace MIRAVEL.Gui.DevExp.Milling
{
    /// <summary>
    /// ucMillingNanoGator zum Ansteuern des NanoGator.
    /// </summary>
    public partial class ucMillingNanoGator : DevExpress.XtraEditors.XtraUserControl, IViMillingNanoGator
    {
        /// <summary>
        /// Minimum rotation as a percentage of the maximum; the trackbar may not go below it while
        /// the motor runs.
        /// </summary>
        private int m_MillingMotorRotationMinPercent;
        private bool m_Closing;
        private bool m_MillingMotorActive;
        private readonly Color m_DisabledColor = Color.LightGray;
        private readonly Color m_EnabledColor = Color.DodgerBlue;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucMillingNanoGator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Startet die Initialisierung der GUI
        /// </summary>
        public void Initialize()
        {
            // Needs ViewModel set and MaxMotorRotation non-zero. With min 3000 and max 12000 this
            // gives 25. The float math avoids integer truncation before multiplying.
            this.m_MillingMotorRotationMinPercent = (int) ((100f/this.MillingMotorRotationMax)*this.MillingMotorRotationMin);
            this.ucMiravelTrackbar1.MinValue = this.m_MillingMotorRotationMinPercent;
            this.ucMiravelTrackbar1.Value = this.m_MillingMotorRotationMinPercent;
            this.ucMiravelTrackbar1.ActualValue = this.m_MillingMotorRotationMinPercent;
            this.ucMiravelTrackbar1.CriticalProgressBar.StandardColor = this.m_DisabledColor;

            // The slider first gets its lower bound, then the target is set to 100 % and the label
            // shows the maximum rotation.
            this.ucMiravelTrackbar1.Value = 100;
            this.ucMiravelTrackbar1.ActualValue = 100;
            this.labelMotorRotation.Text = this.ViewModel.MaxMotorRotation.ToString();
        }

        /// <summary>
        /// Gibt das Viewmodel an das die Visualinteraction gehört.
        /// </summary>
        public IVmMillingBase ViewModel { get; set; }

        #region IScrollablePageHeaderInfo
        /// <summary>
        /// Tooltip of the close button.
        /// </summary>
        public string CloseTooltip
        {
            get { return resMilling.UseCaseCloseTooltip; }
        }

        /// <summary>
        /// Disableheader
        /// </summary>
        public bool DisableHeader
        {
            get { return false; }
        }

        /// <summary>
        /// Enterimage
        /// </summary>
        public Image EnterImage
        {
            get { return null; }
        }

        /// <summary>
        /// Entertooltip
        /// </summary>
        public string EnterTooltip
        {
            get { return ""; }
        }

        /// <summary>
        /// Headerimage
        /// </summary>
        public Image HeaderImage
        {
            get { return null; }
        }

        /// <summary>
        /// Headertext
        /// </summary>
        public string HeaderText
        {
            get { return ""; }
        }

        /// <summary>
        /// Preserveheader
        /// </summary>
        public bool PreserveHeader
        {
            get { return false; }
        }
        #endregion //IScrollablePageHeaderInfo

        #region IScrollablePage
        /// <summary>
        /// Canleave
        /// </summary>
        public bool CanLeave
        {
            get { return false; }
        }

        /// <summary>
        /// Canclose
        /// </summary>
        public bool CanClose
        {
            get { return true; }
        }

        /// <summary>
        /// Canenter
        /// </summary>
        public bool CanEnter
        {
            get { return true; }
        }

        /// <summary>
        /// Strats the showing of the ucMillingNanoGator usecase.
        /// </summary>
        /// <returns>Bool</returns>
        public bool StartShowing()
        {
            return true;
        }

        /// <summary>
        /// Strats the hiding of the ucMillingNanoGator usecase.
        /// </summary>
        /// <returns>Bool</returns>
        public bool StartHiding()
        {
            return true;
        }

        /// <summary>
        /// When the new page is displayed the current page will be closing.
        /// </summary>
        /// <returns>Bool</returns>
        public bool Closing()
        {
            // Closing marks the page so FinishedHiding notifies the ViewModel only for a real
            // close, not for a plain hide.
            if (this.ViewModel != null)
            {
                this.ViewModel.Closing();
            }

            this.m_Closing = true;
            return true;
        }

        /// <summary>
        /// Finisheds the showing of the ucMillingNanoGator usecase.
        /// </summary>
        public void FinishedShowing()
        {
            this.m_Closing = false;

            if (this.ViewModel != null)
            {
                this.ViewModel.OnScrollVisibleComplete();
            }
        }

        /// <summary>
        /// Finisheds the hiding of the ucMillingNanoGator usecase.
        /// </summary>
        public void FinishedHiding()
        {
            if (this.m_Closing && this.ViewModel != null)
            {
                this.ViewModel.OnScrollInvisibleComplete();
            }
        }
        #endregion //IScrollablePage

        /// <summary>
        /// Gets or sets the milling motor amperage percent.
        /// </summary>
        /// <value>
        /// The milling motor amperage percent.
        /// </value>
        public int MillingMotorAmperagePercent { get; set; }

        /// <summary>
        /// Gets or sets milling motor rotation.
        /// </summary>
        /// <value>
        /// The milling motor rotation.
        /// </value>
        public int MillingMotorRotation
        {
            set
            {
                // Invoke marshals to the UI thread, so the setter may be called from a device
                // thread. It blocks until the UI thread runs the delegate.
                this.ucMiravelTrackbar1.Invoke((MethodInvoker) delegate
                {
                    if(this.ViewModel?.MotorActive == true)
                    {
                        if (this.ucMiravelTrackbar1.CriticalProgressBar.StandardColor != this.m_EnabledColor)
                        {
                            this.ucMiravelTrackbar1.CriticalProgressBar.StandardColor = this.m_EnabledColor;
                        }

                        // Converts rpm to percent; for example 6000 of a 12000 maximum gives 50.
                        // Integer division truncates.
                        this.ucMiravelTrackbar1.ActualValue = value * 100 / this.MillingMotorRotationMax;
                        this.labelMotorRotation.Text = value.ToString();
                    }
                    else
                    {
                        if (this.ucMiravelTrackbar1.CriticalProgressBar.StandardColor != this.m_DisabledColor)
                        {
                            this.ucMiravelTrackbar1.CriticalProgressBar.StandardColor = this.m_DisabledColor;
                        }

                        // While the motor is off, the actual-value bar rests at the minimum and
                        // the label keeps showing the target.
                        this.ucMiravelTrackbar1.ActualValue = this.ucMiravelTrackbar1.MinValue;
                    }
                });                
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [milling motor active].
        /// </summary>
        /// <value><c>true</c> if [milling motor active]; otherwise, <c>false</c>.</value>
        public bool MillingMotorActive
        {
            get { return this.m_MillingMotorActive; }
            set
            {
                this.m_MillingMotorActive = value;
                this.btnMotorOnOff.Invoke((MethodInvoker) delegate
                {
                   if (value)
                   {
                        this.btnMotorOnOff.Image = resMilling.FraeserOn32;
                        this.labelActualTargetRotSpeed.Text = resMilling.ActualRotationSpeed;
                        // When the motor is switched on, a target below the minimum percentage is
                        // raised to it, in both the ViewModel and the slider.
                        if (this.ViewModel.CutterMotorSpeedPercent < this.m_MillingMotorRotationMinPercent)
                        {
                            this.ViewModel.CutterMotorSpeedPercent = m_MillingMotorRotationMinPercent;
                            this.ucMiravelTrackbar1.Value = this.m_MillingMotorRotationMinPercent;
                        }
                   }
                   else
                   {
                        this.btnMotorOnOff.Image = resMilling.Fraeser32;
                        this.labelActualTargetRotSpeed.Text = resMilling.TargetRotationSpeed;
                        // When the motor is switched off, the label returns to showing the target
                        // rpm taken from the slider; 50 % of 12000 gives 6000.
                        int rotation = this.ucMiravelTrackbar1.Value * this.MillingMotorRotationMax / 100;
                        this.labelMotorRotation.Text = rotation.ToString();
                        this.ViewModel.CutterMotorSpeedPercent = this.ucMiravelTrackbar1.Value;
                   }
               });
            }
        }

        /// <summary>
        /// Gets the minimum milling cutter rotation.
        /// </summary>
        /// <value>
        /// The minimum milling cutter rotation.
        /// </value>
        public int MillingMotorRotationMin
        {
            get { return this.ViewModel.MinMotorRotation; }
        }

        /// <summary>
        /// Gets the maximum milling cutter rotation.
        /// </summary>
        /// <value>
        /// The maximum milling cutter rotation.
        /// </value>
        public int MillingMotorRotationMax
        {
            get { return this.ViewModel.MaxMotorRotation; }
        }

        /// <summary>
        /// Gets the minimum of the motor rotation in procent.
        /// </summary>
        /// <value>
        /// The minimum of the motor rotation in procent.
        /// </value>
        public int MillingMotorRotationProcentMin
        {
            // Same calculation as in Initialize, but recomputed on each read from the current
            // ViewModel values.
            get { return (int) ((100f / this.MillingMotorRotationMax) * this.MillingMotorRotationMin); }
        }

        /// <summary>
        /// Disables the controls.
        /// </summary>
        public void DisableControls()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.DisableControls(); });
            }
            else
            {
                this.ucMiravelTrackbar1.Enabled = false;
                this.btnMotorOnOff.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the controls.
        /// </summary>
        public void EnableControls()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate { this.EnableControls(); });
            }
            else
            {
                // Both the trackbar and the button disabled in DisableControls are re-enabled here.
                this.ucMiravelTrackbar1.Enabled = true;
                this.btnMotorOnOff.Enabled = true;                
            }
        }

        /// <summary>
        /// Ubak trackbars the1 on trackbar changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ucMiravelTrackbar1_OnTrackbarChanged(object sender, EventArgs e)
        {
            if (this.ViewModel != null)
            {
                this.ViewModel.CutterMotorSpeedPercent = this.ucMiravelTrackbar1.Value;

                // While the motor runs, the label shows the actual rotation reported through
                // MillingMotorRotation, so only the target is shown here.
                if (!this.ViewModel.MotorActive)
                {
                    this.labelMotorRotation.Text =
                        (this.ucMiravelTrackbar1.Value * this.MillingMotorRotationMax / 100).ToString();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnMotorOnOff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnMotorOnOff_Click(object sender, EventArgs e)
        {
            // Toggles based on the ViewModel's current state rather than this control's
            // MillingMotorActive flag.
            this.ViewModel?.SetMotorOnOff(!this.ViewModel.MotorActive, false);
        }
    }
}
