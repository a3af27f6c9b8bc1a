/*
 * Provides a camera control panel whose light, focus and shutter buttons forward each click to the
 * ViewModelObserverCamera view model. The view drives the panel through property setters that
 * show, hide, enable or disable whole groups of buttons. Focus and shutter buttons are shown only
 * when both the matching availability flag and the requested visibility are true. Size changes,
 * layout-direction changes and EndUpdate recompute the container width and raise
 * OnPanelWidthChanged, except in the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;

using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using Timer = System.Windows.Forms.Timer;

namespace MIRAVEL.Gui.DevExp.Bob
{
	public partial class ucBobObserverCameraPanel : HandledViewBase, IViBobObserverCameraPanel
	{
		public ucBobObserverCameraPanel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Asks the button container to recompute its width, then tells subscribers; the event is
		/// not raised at design time.
		/// </summary>
		private void CalculatePanelWidth()
		{
			cameraButtonContainer1.CalculatePanelWidth();
			if (!DesignMode)
				OnPanelWidthChanged?.Invoke(this, EventArgs.Empty);
		}

		public ISynchronizeInvoke SynchronizingObject { get { return this; } }

		public bool PanelVisible { get; set; }

		public void BeginUpdate()
		{
		}

		/// <summary>
		/// BeginUpdate does nothing, so only EndUpdate has an effect: it recomputes the width once
		/// after a batch of visibility changes.
		/// </summary>
		public void EndUpdate()
		{
			this.CalculatePanelWidth();
		}

        public event EventHandler OnPanelWidthChanged;

        public IVmBobObserverCamera ViewModelObserverCamera { get; set; }

		/// <summary>
		/// These explicit interface members forward to the base Control values.
		/// </summary>
		int IViBobCameraPanel.Width
		{
			get { return base.Width; }
			set { base.Width = value; }
		}

		int IViBobCameraPanel.Height
		{
			get { return base.Height; }
			set { base.Height = value; }
		}

		bool IViDeviceBase.Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		bool IHandledView.IsHandleCreated
		{
			get { return base.IsHandleCreated; }
		}

		public bool IsLightOn { get; set; }

		/// <summary>
		/// Write-only; the level is used only to choose the on/off button's image through the
		/// helper, which is always passed true as its second argument.
		/// </summary>
		public int LightLevel
		{
			set
			{
		        Image cameraLightImage = CameraLightingButtonHelper.GetCameraLightImage(value, true);
				cameraButtonExtLightOnOff.ButtonImage =  cameraLightImage;
			}
		}

		/// <summary>
		/// The getter reads only the on/off button, while the setter changes all three light
		/// buttons, setting both Visible and CameraButtonVisible.
		/// </summary>
		public bool IsLightVisible
		{
			get
			{
				return this.cameraButtonExtLightOnOff.Visible;
			}
			set
			{
				this.cameraButtonExtLightOnOff.Visible = value;
				this.cameraButtonExtLightOnOff.CameraButtonVisible = value;
				this.cameraButtonExtLightMinus.Visible = value;
				this.cameraButtonExtLightMinus.CameraButtonVisible = value;
				this.cameraButtonExtLightPlus.Visible = value;
				this.cameraButtonExtLightPlus.CameraButtonVisible = value;
			}
		}

		public bool IsFocusVisible
		{
			get
			{
				return this.simpleButtonFocusMinus.Visible;
			}
			set
			{
				// Availability is read only when this setter runs, so IsFocusAvailable must be set
				// first; changing it later leaves the buttons as they are. For example, with
				// available false and visible true, both focus buttons are hidden.
				var visible = value && this.IsFocusAvailable;
				this.simpleButtonFocusMinus.Visible = visible;
				this.simpleButtonFocusMinus.CameraButtonVisible = visible;
				this.simpleButtonFocusPlus.Visible = visible;
				this.simpleButtonFocusPlus.CameraButtonVisible = visible;
			}
		}

		public bool IsFocusAvailable { private get; set; }

		public string CameraName { get; set; }

		public bool IsLightingEnabled
		{
			set
			{
				this.cameraButtonExtLightOnOff.Enabled = value;
				this.cameraButtonExtLightMinus.Enabled = value;
				this.cameraButtonExtLightPlus.Enabled = value;
			}
		}

		public bool IsFocusEnabled
		{
			set
			{
				this.simpleButtonFocusMinus.Enabled = value;
				this.simpleButtonFocusPlus.Enabled = value;
			}
		}

		public bool IsObserverCameraVideoSource { get; set; }

		/// <summary>
		/// Every click handler uses ?. so clicks made before a view model is assigned are ignored.
		/// </summary>
		private void cameraButtonExtLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
            this.ViewModelObserverCamera?.IncrementLight();
		}

		private void cameraButtonExtLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			this.ViewModelObserverCamera?.DecrementLight();
		}

		private void cameraButtonExtLightOnOff_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			ViewModelObserverCamera?.OnClickObserverCameraLightOnOff();
		}

	    public void HidePopUps()
	    {
	    }

	    private void simpleButtonFocusPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			this.ViewModelObserverCamera?.SetFocusPlus();
		}

		private void simpleButtonFocusMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			this.ViewModelObserverCamera?.SetFocusMinus();
		}

		private void ucBobObserverCameraPanel_SizeChanged(object aSender, EventArgs aEventArgs)
		{
			// In vertical layout the container takes the panel's width, otherwise its height, and
			// then the width is recalculated.
			if (this.VerticalAlignment)
			{
				this.cameraButtonContainer1.Width = base.Width;
			}
			else
			{
				this.cameraButtonContainer1.Height = base.Height;
			}
			this.CalculatePanelWidth();
		}

		public bool VerticalAlignment
		{
			private get { return this.cameraButtonContainer1.VerticalAlignment; }
			set
			{
				this.cameraButtonContainer1.VerticalAlignment = value;
				this.CalculatePanelWidth();
			}
		}

		public bool IsShutterVisible
		{
			set
			{
				// This follows the same rule as focus: IsShutterAvailable must already be set, and
				// all three shutter buttons share the result.
				var visible = value && this.IsShutterAvailable;
				this.cameraButtonShutterPlus.Visible = visible;
				this.cameraButtonShutterPlus.CameraButtonVisible = visible;
				this.cameraButtonShutterMinus.Visible = visible;
				this.cameraButtonShutterMinus.CameraButtonVisible = visible;
				this.cameraButtonShutterDefault.Visible = visible;
			    this.cameraButtonShutterDefault.CameraButtonVisible = visible;
			}
		}

		public bool IsShutterAvailable { private get; set; }

		/// <summary>
		/// This changes only Enabled, so hidden buttons stay hidden.
		/// </summary>
		public bool IsShutterEnabled
		{
			set
			{
				this.cameraButtonShutterPlus.Enabled = value;
				this.cameraButtonShutterMinus.Enabled = value;
				this.cameraButtonShutterDefault.Enabled = value;
			}
		}

		public bool HasVisibleElements { get { return this.cameraButtonContainer1.HasVisibleElements; }
		}

		private void cameraButtonShutterMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			this.ViewModelObserverCamera?.DecreaseShutter();
		}

		private void cameraButtonShutterPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			this.ViewModelObserverCamera?.IncreaseShutter();
		}

		private void cameraButtonShutterDefault_OnFingerDownOrMouseClick(object sender, EventArgs e)
		{
			this.ViewModelObserverCamera?.SetShutterDefault();
		}
	}
}
