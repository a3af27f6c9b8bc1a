/*
 * Shows a cutter toggle button and two embedded child views (motor air pressure and micro gator),
 * each in a camera panel inside one button container. A button click asks the view model to switch
 * the cutter. The button's lit state is set only through IsCutterRotating. When a child view
 * resizes, its host panel takes the child's width and the container recalculates its panel widths,
 * as EndUpdate also does.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.Utils;
using DevExpress.XtraBars;
using MIRAVEL.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpControlCutter : MIRAVEL.Gui.DevExp.Common.HandledViewBase, IViBobCutter
	{
		public ucBpControlCutter()
		{
			InitializeComponent();
		}

        #region arguments for backwards-compatibility

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return (this); } }
        public bool PanelVisible { get; set; }
        /// <summary>
        /// Returns the embedded micro gator control, not this control.
        /// </summary>
        public IViBobMicroGator ViewCutter { get { return ucBpControlMicroGator1; } }
        /// <summary>
        /// This layout has no blast winch view, so callers always get null.
        /// </summary>
        public IViBobBlastWinch ViewBlastWinch { get { return null; } }
        #endregion

        #region public methods
        public void BeginUpdate() { }
        /// <summary>
        /// BeginUpdate does nothing, so only EndUpdate affects layout, by recalculating the
        /// container.
        /// </summary>
        public void EndUpdate() { cameraButtonContainer1.CalculatePanelWidth(); }
        #endregion

        #region public properties

        [System.ComponentModel.Browsable(false)]
        public bool IsCutterRotating
        {
            // Write-only; it only changes the button's displayed On state.
            set { cameraButtonCutter.On = value; }
        }

        public bool IsCuttingButtonVisible
        {
            get { return cameraButtonCutter.Visible; }
            set
            {
                // Both flags are set so the button is hidden for the container layout and as a
                // control; the getter reads only Visible.
                cameraButtonCutter.CameraButtonVisible = value;
                cameraButtonCutter.Visible = value;
            }
        }

        public IVmBobCutter ViewModel { get; set; }

        public IViBobMicroGatorAir ViewAirCutter { get { return ucBpMicroGatorAirPressure1; } }
        #endregion

        private void cameraButtonCutter_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Requests the opposite of the current On state; with no view model the click is
            // ignored, and this handler never sets On itself.
            ViewModel?.SwitchCutterOn(!cameraButtonCutter.On);
        }

        private void ucBpControlMicroGator1_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            // The width must be copied before CalculatePanelWidth so the container lays out with
            // the child's new size.
            cameraPanelMicroGator.Width = ucBpControlMicroGator1.Width;
            cameraButtonContainer1.CalculatePanelWidth();
        }

        private void ucBpMicroGatorAirPressure1_SizeChanged(object aSender, EventArgs aEventArgs)
        {
            cameraPanelMotorPressure.Width = ucBpMicroGatorAirPressure1.Width;
            cameraButtonContainer1.CalculatePanelWidth();
        }

        public bool IsCuttingButtonEnabled
        {
            set { cameraButtonCutter.Enabled = value; }
        }
    }
}
