namespace MIRAVEL.Gui.DevExp.Bob
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;

    using MIRAVEL.Gui.DevExp.Common;
    using MIRAVEL.Gui.Interface.Bob;

    using log4net;

    /// <summary>
    /// Benutzerkontrolle für die Lasersteuerung
    /// Viewpart
    /// </summary>
    public partial class ucBobCameraLaser : HandledViewBase, IViBobCameraLaserPanel
    {
        /// <summary>
        /// Der Logger
        /// </summary>
        protected readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// flag ob Laser verfügbar ist 
        /// </summary>
        private bool m_LaserAvailable ;

        /// <summary>
        /// flag ob der Laser eingeschalten ist
        /// </summary>
        private bool m_LaserOn ;

        /// <summary>
        /// Initializes a new instance of the <see cref="ucBobCameraLaser"/> class.
        /// Konstruktor
        /// </summary>
        public ucBobCameraLaser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the ViewModelBobCameraLaser.
        /// Methode zum Lesen oder Setzen des ViewModelBobCameraLasers.
        /// </summary>
        public IVmBobCameraLaser ViewModelBobCameraLaser
        {
            get;
            set;
        }
        
        /// <summary>
        /// Laser-Button Event 
        /// </summary>
        /// <param name="aSender">Sender Referenz.</param>
        /// <param name="aEventArgs">EventArgs Referenz.</param>
        private void simpleButtonLaser_Click(object aSender, EventArgs aEventArgs)
        {
            // The local state flips before the view model is told, so with no view model attached
            // the button image is not changed and m_LaserOn drifts from what is shown until Laser
            // is set again.
            this.m_LaserOn = !this.m_LaserOn;

            this.ViewModelBobCameraLaser?.SetLaser(this.m_LaserOn);
        }

        /// <summary>
        /// Methode (fuer den View-Designer) zum Ein- und Ausblenden dieses Teils 
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Laseranzeige für dieses Panel verfügbar?")]
        public bool LaserAvailable 
        {
            get
            {
                return this.m_LaserAvailable;
            }
            set
            {
                this.m_LaserAvailable = value;
                // Outside the designer, availability alone does not show the button; LaserVisible
                // must be set afterwards for it to take effect.
                if (this.DesignMode)
                {
                    this.LaserVisible = value;
                }
            }
        }

        /// <summary>
        /// Methode zum Ein- und Ausblenden dieses Teils 
        /// </summary>
        [Browsable(false)]
        public bool LaserVisible 
        {
            get
            {
                return this.buttonLaser.Visible;
            }
            set
            {
                if (this.log.IsDebugEnabled)
                {
                    this.log.Debug(MethodBase.GetCurrentMethod().Name + " value = " + value + " LaserAvailable = " + LaserAvailable);
                }

                // The button appears only when both requested and available; the getter then
                // reports the result of this, not the requested value.
                this.buttonLaser.Visible = value && LaserAvailable;
                this.buttonLaser.CameraButtonVisible = value && LaserAvailable;
                // Only the container is recomputed; OnPanelWidthChanged is not raised here.
                this.cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Setzen/Lesen des Laser im View
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Setzen des Laser im View")]
        public bool Laser
        {
            get
            {
                return this.m_LaserOn;
            }
            
            set
            {
                // Setting the state only changes the image; it does not call the view model, so
                // this is the way to mirror hardware state without sending a command back.
                this.m_LaserOn = value;

                if (this.m_LaserOn)
                {
                    this.buttonLaser.ButtonImage = resImagesBob.LaserOn;
                }
                else
                {
                    this.buttonLaser.ButtonImage = resImagesBob.LaserOff;
                }
            }
        }

        /// <summary>
        /// Nutzung des Lasers ein-/ausschalten
        /// </summary>
        public bool IsLaserEnabled
        {
            set
            {
                // When disabled the button is hidden as a button but its image stays visible as a
                // status indicator.
                this.buttonLaser.ButtonVisible = value;
                this.buttonLaser.ShowButtonImageWhileNotVisible = !value;
            }
        }

        /// <summary>
        /// Gets the SynchronizingObject
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the CameraLaserPanelVisible.
        /// Die Properties liefert/setzt die aktuelle Sichtbarkeit des Panels
        /// </summary>
        public bool PanelVisible 
        { 
            // This flag is only stored; it does not show or hide any control.
            get; 
            set; 
        }

        /// <summary>
        /// Aktualisierung auf true setzen
        /// </summary>
        public void BeginUpdate()
        {
        }

        /// <summary>
        /// CalculatePanelWidth methode
        /// </summary>
        private void CalculatePanelWidth()
        {
            this.cameraButtonContainer1.CalculatePanelWidth();

            // Listeners are not raised inside the Windows Forms designer.
            if (!this.DesignMode)
            {
                this.OnPanelWidthChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Aktualisierung auf false setzen
        /// </summary>
        public void EndUpdate()
        {
            // BeginUpdate does nothing, so EndUpdate is simply a point to recompute the width and
            // notify listeners.
            this.CalculatePanelWidth();
        }
     
        /// <summary>
        /// Alignment des Displays am Screen, true: vertikal, false: horizontal
        /// </summary>
        public bool VerticalAlignment
        {
            set
            {
                this.cameraButtonContainer1.VerticalAlignment = value;
                this.CalculatePanelWidth();
            }
        }
 
        /// <summary>
        /// Delegat des Ereignisses: PanelWidthChanged
        /// </summary>
        public event EventHandler OnPanelWidthChanged;

        /// <summary>
        /// ucBobCameraLaser_SizeChanged event
        /// </summary>
        /// <param name="sender">Sender Referenz.</param>
        /// <param name="e">Event Referenz.</param>
        private void ucBobCameraLaser_SizeChanged(object sender, EventArgs e)
        {
            this.CalculatePanelWidth();
        }
    }
}
