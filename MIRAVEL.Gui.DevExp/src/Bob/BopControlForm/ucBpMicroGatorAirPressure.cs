/*
 * Shows a pressure reading with its unit in a panel whose background colour follows the view
 * model's warning level. Setting Pressure formats the label text, then reads
 * ViewModel.WarningLevel, so ViewModel must be set first. Changing PanelVisible or calling
 * EndUpdate recalculates the container width.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpMicroGatorAirPressure : HandledViewBase, MIRAVEL.Gui.Interface.Bob.IViBobMicroGatorAir
    {
        /// <summary>
        /// Appended after the value; for example, 2.35 with the default unit is shown as "2.4 bar",
        /// or with a comma as decimal separator under some cultures.
        /// </summary>
        public string Unit { private get; set; } = "bar";

        public ucBpMicroGatorAirPressure()
        {
            this.InitializeComponent();
        }

        public ISynchronizeInvoke SynchronizingObject => this;

        public bool PanelVisible
        {
            get
            {
                return this.cameraPanel1.Visible;
            }
            set
            {
                this.cameraPanel1.CameraButtonVisible = value;
                this.cameraPanel1.Visible = value;
                // Recomputed immediately because showing or hiding the panel changes the space it
                // takes up.
                this.cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            this.cameraButtonContainer1.CalculatePanelWidth();
        }

        public IVmBobMicroGatorAir ViewModel { get; set; }

        public float Pressure
        {
            set
            {
                this.labelPressure.Text = string.Format("{0:F1} {1}", value, this.Unit);
                switch (this.ViewModel.WarningLevel)
                {
                    case ECutterWarningLevel.Power:
                        this.cameraPanel1.BackColor = System.Drawing.Color.DarkOrange;
                        break;
                    case ECutterWarningLevel.Danger:
                        this.cameraPanel1.BackColor = System.Drawing.Color.Red;
                        break;
                    default:
                        // Any other level restores the container's colour, which clears an earlier
                        // warning tint.
                        this.cameraPanel1.BackColor = cameraButtonContainer1.BackColor;
                        break;
                }
            }
        }
    }
}
