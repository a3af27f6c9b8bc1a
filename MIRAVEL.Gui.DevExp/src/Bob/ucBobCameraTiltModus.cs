namespace MIRAVEL.Gui.DevExp.Bob
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using MIRAVEL.Gui.DevExp.Common;
    using MIRAVEL.Gui.Interface.Bob;

    /// <summary>
    /// Benutzerkontrolle für die Kameramodussteuerung (Neigekopf)
    /// Viewpart
    /// </summary>
    public partial class ucBobCameraTiltModus : HandledViewBase, IViBobCameraTiltModus
    {
        /// <summary>
        /// Flag ICameraModusTiltHead verfügbar
        /// </summary>
        private bool m_CameraModusTiltHead ;

        /// <summary>
        /// Flag ICameraModusTiltHead verfügbar an/aus, von außen eingestellt
        /// </summary>
        private bool m_CameraModusTiltHeadAvailable ;

        /// <summary>
        /// Initializes a new instance of the <see cref="ucBobCameraTiltModus"/> class.
        /// Konstruktor
        /// </summary>
        public ucBobCameraTiltModus()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Delegat des Ereignisses: PanelWidthChanged
        /// </summary>
        public event EventHandler OnPanelWidthChanged;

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
        /// ButtonTiltHead_ButtonClick Event
        /// </summary>
        /// <param name="aSender">Sender Referenz.</param>
        /// <param name="aEventArgs">EventArgs Referenz.</param>
        private void buttonTiltHead_ButtonClick(object aSender, EventArgs aEventArgs) 
        {
            // The mode is not toggled here; the view model decides and is expected to set
            // CameraModusTiltHead back. With no view model attached a click does nothing.
            this.ViewModelBobCameraTiltModus?.OnClickTiltHead();
        }

        /// <summary>
        /// Gets the SynchronizingObject
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the ImposePanelVisible.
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
        /// Aktualisierung auf false setzen
        /// </summary>
        public void EndUpdate()
        {
            this.CalculatePanelWidth();
        }

        /// <summary>
        /// Gets or sets the ViewModelBobCameraTiltModus.
        /// Methode zum Lesen oder Setzen des ViewModelBobCameraTiltModus.
        /// </summary>
        public IVmBobCameraTiltModus ViewModelBobCameraTiltModus
        {
            get;
            set;
        }

        /// <summary>
        /// Methode zum Ein- und Ausblenden der Buttons in diesem Panel
        /// </summary>
        public bool CameraModusTiltHeadVisible 
        { 
            get
            {
                return this.buttonTiltHead.Visible;
            }

            set
            {
                // The button appears only when both requested and available; unlike the laser
                // panel, no width is recalculated here, so the layout updates on EndUpdate or a
                // size change.
                this.buttonTiltHead.Visible = value && this.CameraModusTiltHeadAvailable;
                this.buttonTiltHead.CameraButtonVisible = value && this.CameraModusTiltHeadAvailable;
            }
        }

        /// <summary>
        /// Setzen/Lesen des ICameraModusTiltHead im View
        /// Methode zum Setzen/Lesen des ICameraModusTiltHead im View
        /// </summary>
        public bool CameraModusTiltHead
        {
            get
            {
                return this.m_CameraModusTiltHead;
            }

            set
            {
                this.m_CameraModusTiltHead = value;
                
                // True shows the tilt image, false the swing image, matching the swing image the
                // designer starts with.
                if (this.m_CameraModusTiltHead)
                {
                    this.buttonTiltHead.ButtonImage = resImagesBob.CameraModeTilt ;
                }
                else
                {
                    this.buttonTiltHead.ButtonImage = resImagesBob.CameraModeSwing;
                }
            }
        }

        /// <summary>
        /// Methode (fuer den View-Designer) zum Ein- und Ausblenden dieses Teils 
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Kameramodus Umschalten auf Neigekopf auf dem Panel verfügbar")]
        public bool CameraModusTiltHeadAvailable 
        { 
            get
            {
                return this.m_CameraModusTiltHeadAvailable;
            }

            set
            {
                this.m_CameraModusTiltHeadAvailable = value;
                // Outside the designer, availability alone does not show the button;
                // CameraModusTiltHeadVisible must be set afterwards.
                if (this.DesignMode)
                {
                    this.CameraModusTiltHeadVisible = value;
                }
            }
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

        // ****************** EVENT HANDLER - Beginn ********************

        private void ucBobCameraTiltModus_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            this.CalculatePanelWidth();
        }

        // ****************** EVENT HANDLER - End ********************

        /// <summary>
        /// Eigenschaft zur Bedienung der Kameraneigung im Kameramodus Tilt
        /// </summary>
        [Browsable(false)]
        public bool IsCameraModusTiltHeadEnabled
        {
            set
            {
                // Disabling keeps the button visible but unclickable, unlike
                // CameraModusTiltHeadVisible, which removes it.
                this.buttonTiltHead.Enabled = value;
            }
        }
    }
}
