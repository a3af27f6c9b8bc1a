/*
 * Displays the cutter-tractor bracing state and passes its three button presses to the view model.
 * The view-model side calls the setters, which push values into the brace button, the pressure
 * labels and the speedometer. Each click handler calls its ViewModel method first and then raises
 * OnConfirmed, which still fires when no ViewModel is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlCutterBracing : CameraUserControlBase, IViBobCutterBracing
	{
		public ucBpControlCutterBracing()
		{
			InitializeComponent();
			// cameraSpeedometer1 is created inside InitializeComponent, so this assignment must
			// come after that call.
			cameraSpeedometer1.StromLeft = 0;
		}

		public ISynchronizeInvoke SynchronizingObject
		{
			get { return this; }
		}

		public bool PanelVisible
		{
			get { return Visible; }
			set
			{
				cameraPanelRow1.CameraButtonVisible = value;
				cameraPanelRow2.CameraButtonVisible = value;
				// Both rows change together, and then the container width is recomputed so it fits
				// the visible buttons.
				cameraButtonContainerBase.CalculatePanelWidth();
			}
		}

		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		public bool IsBracingOnEnabled
		{
			set { cameraButtonBraceTractor.Enabled = value; }
		}

		public bool IsIncreaseBracingEnabled
		{
			set { cameraButtonIncrease.Enabled = value; }
		}

		public bool IsDecreaseBracingEnabled
		{
			set { cameraButtonDecrease.Enabled = value; }
		}

		public IVmBobCutterBracing ViewModel { get; set; }

		private void cameraButtonBraceTractor_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			ViewModel?.SwapCutterBracing();
			OnConfirmed?.Invoke();
		}

		public bool IsTractorBraced
		{
			set
			{
				cameraButtonBraceTractor.On = value;
			}
		}

		public int BracingStrength
		{
			set
			{
				// For a value of 40, the label reads "40 %" and the speedometer's left value
				// becomes 40.
				labelControlPressure.Text = $"{value} %";
				cameraSpeedometer1.SpeedLeft = value;
			}
		}

		private void cameraButtonIncrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			ViewModel?.IncreaseBracing();
            OnConfirmed?.Invoke();
		}

		private void cameraButtonDecrease_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			ViewModel?.DecreaseBracing();
            OnConfirmed?.Invoke();
		}

		public float BracingPressure
		{
			// The value is formatted with the current culture, so 2.5 may appear as "2,5 bar".
			set { labelControlAbsolutePressure.Text = $"{value} bar"; }
        }
	}
}
