using System;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;


namespace MIRAVEL.Gui.DevExp.Bob
{
    /// <summary>
    /// represents the custom control for the display/LCD brightness settings
    /// </summary>
    public partial class ucDisplayBrightness : XtraUserControl, IViDisplayBrightness
    {
        /// <summary>
        /// Only the BrightnessValue setter writes this field; moving the slider updates the label
        /// and the view model but leaves this field unchanged.
        /// </summary>
        private int m_BrightnessValue;

        #region construction
        /// <summary>
        /// constructor of <see cref="ucDisplayBrightness"/>
        /// </summary>
        public ucDisplayBrightness()
        {
            InitializeComponent();
        }
        #endregion
        #region properties
        /// <summary>
        /// gets or sets the view model
        /// </summary>
        public IVmDisplayBrightness ViewModel { get; set; }

        /// <summary>
        /// gets or sets the value dor the brightness
        /// </summary>
        /// <value>
        /// an integer value, representing the percentage valu between 0% and 100%
        /// </value>
        public int BrightnessValue
        {
            get
            {
                return m_BrightnessValue;
            }
            set
            {
                m_BrightnessValue = value;
                // The label shows the raw value with a percent sign, so 75 becomes "75%". The
                // slider runs from 0 to its Maximum of 100.
                labelControl1.Text = value.ToString() + "%";
                trackBarControl1.Value = value;
            }
        }

        #endregion
        #region methods
        /// <summary>
        /// eventhandler for the <see cref="TrackBarControl1.ValueChanged"/> event.
        /// </summary>
        /// <param name="sender">
        /// sender of the event.
        /// </param>
        /// <param name="e">
        /// <see cref="EventArgs"/> with the event data.
        /// </param>
        private void trackBarControl1_Properties_ValueChanged(object sender, EventArgs e)
        {
            labelControl1.Text =  trackBarControl1.Value.ToString() + "%";           
            // The view model may not be assigned yet; slider moves then update only the label.
            if (ViewModel != null)
            {
                ViewModel.OnBrightnessChange(trackBarControl1.Value);
            }
        }
        #endregion

        #region IViDisplayBrightness

        /// <summary>
        /// gets or sets the visibility of the custom control
        /// </summary>
        bool IViDisplayBrightness.Visible
        {
            get
            {
                // Forwards to the control's own Visible, so the view model can show or hide the
                // whole brightness button.
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }
        #endregion
    }
}
