namespace MIRAVEL.Gui.DevExp.Bob
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using MIRAVEL.Gui.DevExp.Common;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Bob.Cutting;

    /// <summary>
    /// Benutzerkontrolle für die MicroGator Cut Anzeige
    /// Viewpart
    /// </summary>
    public partial class ucBobMicroGatorAir : HandledViewBase, IViBobMicroGatorAir
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ucBobMicroGatorAir"/> class.
        /// Konstruktor
        /// </summary>
        public ucBobMicroGatorAir()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Delegat des Ereignisses: PanelWidthChanged
        /// </summary>
        public event EventHandler OnPanelWidthChanged;

        /* ---------------------
         * properties
         * --------------------- */

        /// <summary>
        /// Gets the SynchronizingObject
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Gets the MicroGatorAirPanelVisible.
        /// Die Eigenschaft liefert das aktuelle Sichtbarkeit des Panels
        /// </summary>
        public bool PanelVisible
        {
            get { return this.cameraPanel1.Visible; }
            set
            {
                // Showing the panel only when the cutter is available means a true value is
                // dropped while IsCutterAvailable is false; set IsCutterAvailable first.
                var visible = value && this.IsCutterAvailable;
                this.cameraPanel1.CameraButtonVisible = visible;
                this.cameraPanel1.Visible = visible;
                // The container recomputes its width here, but no OnPanelWidthChanged is raised;
                // the surrounding layout learns of it only on EndUpdate or a size change.
                this.cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// Eigenschaft wird gesetzt, falls der Kamera Button Fräser Ein/Aus verfügbar ist
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Button Fräser auf Panel verfügbar")]
        public bool IsCutterAvailable { get; set; }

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
            // BeginUpdate does nothing, so EndUpdate is simply a point to recompute the width and
            // notify listeners.
            this.CalculatePanelWidth();
        }

        /// <summary>
        /// Sets the Pressure value and unit
        /// </summary>
        public float Pressure
        {
            set
            {
                // One decimal place with the current unit, e.g. 4.25f and "bar" gives "4.3 bar"
                // (or "4,3 bar" under a German culture). A null Unit leaves only the number and a
                // trailing space.
                this.labelPressure.Text = $"{value:F1} {this.Unit}";

                // The colour follows the view model's warning level at the moment a pressure
                // arrives, so a level change alone does not recolour the panel; ViewModel must be
                // set before the first Pressure, or this throws.
                switch (this.ViewModel.WarningLevel)
                {
                    case ECutterWarningLevel.Warning:
                        this.cameraPanel1.BackColor = Color.DarkOrange;
                        break;
                    case ECutterWarningLevel.CutterOff:
                        this.cameraPanel1.BackColor = Color.Red;
                        break;
                    default:
                        // Normal level takes the container's colour so the panel blends back in
                        // after a warning.
                        this.cameraPanel1.BackColor = this.cameraButtonContainer1.BackColor;
                        break;
                }
            }
        }

        /// <summary>
        /// Einheit des Druckwertes
        /// </summary>
        public string Unit
        {
            private get;
            set;
        }

        /// <summary>
        /// Gets or sets the ViewModel.
        /// Methode zum Lesen oder zum Setzen der ViewModelMicroGatorAir.
        /// </summary>
        public IVmBobMicroGatorAir ViewModel
        {
            private get;
            set;
        }

        /// <summary>
        /// Alignment des Displays am Screen, true: vertikal, false: horizontal
        /// </summary>
        [Browsable(false)]
        public bool VerticalAlignment
        {
            set
            {
                this.cameraButtonContainer1.VerticalAlignment = value;
                // Vertical layout lets the panel grow in height, horizontal lets it grow in width,
                // never both.
                this.cameraPanel1.FlexibleHeight = value;
                this.cameraPanel1.FlexibleWidth = !value;
                this.CalculatePanelWidth();
            }
        }

        /// <summary>
        /// CalculatePanelWidth method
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
        /// OnSizeChanged_ method
        /// </summary>
        /// <param name="aSender">A sender.</param>
        /// <param name="aEventArgs">aEventArgs arg.</param>
        private void OnSizeChanged(object aSender, EventArgs aEventArgs)
        {
            this.CalculatePanelWidth();
        }
    }
}
