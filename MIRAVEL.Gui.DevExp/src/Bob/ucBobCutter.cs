/*
 * A user control grouping a cutter toggle button, an air cutter sub-view and a blast winch
 * sub-view in one camera button container. The view model pushes the motor state through
 * IsCutterRotating, which swaps the button image. A click asks the view model for the opposite
 * state. When a sub-view changes size, its host panel is resized along the current alignment axis.
 * Layout recalculation ends by raising OnPanelWidthChanged, except in design mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
	public partial class ucBobCutter : HandledViewBase, IViBobCutter, IViDeviceBase
	{
		/// <summary>
		/// Raised after each layout recalculation, except in design mode.
		/// </summary>
		public event EventHandler OnPanelWidthChanged;

		public ucBobCutter()
		{
			InitializeComponent();
		}

		#region members

		private bool m_MillingMotorRotating = false;
		private bool m_IsAvailable = false;
		private bool m_VerticalAlignment = false;

		#endregion

		#region properties
		/// <summary>
		/// The getter is private; while this is null, clicks on the cutter button do nothing.
		/// </summary>
		public IVmBobCutter ViewModel
		{
			private get;
			set;
		}		

		public IViBobMicroGatorAir ViewAirCutter
		{
			get
			{
				return this.ucBobMicroGatorAir1;
			}
		}

		/// <summary>
		/// Always null; only the air cutter view is exposed.
		/// </summary>
		public IViBobMicroGator ViewCutter
		{
			get
			{
				return null;
			}
		}

		public IViBobBlastWinch ViewBlastWinch
		{
			get
			{
				return this.ucBobBlastWinch1;
			}
		}

		/// <summary>
		/// Returns the control itself, so callers can marshal calls onto its UI thread.
		/// </summary>
		public ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IViCutter

		public bool PanelVisible
		{
			get;
			set;
		}

		/// <summary>
		/// Empty; only EndUpdate triggers the layout recalculation.
		/// </summary>
		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
			CalculatePanelWidth();
		}
		
		/// <summary>
		/// The container recalculates first, so listeners see the new width when the event fires.
		/// </summary>
		private void CalculatePanelWidth()
		{
			this.cameraButtonContainer1.CalculatePanelWidth();

			if (!DesignMode)
			{
				if (OnPanelWidthChanged != null)
					OnPanelWidthChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region actions

		public bool IsCutterRotating
		{
			set
			{
				// Only a real change swaps the image, so repeated reports of the same state do
				// nothing.
				if (m_MillingMotorRotating != value)
				{
					m_MillingMotorRotating = value;

					//update button image
					if (m_MillingMotorRotating)
					{
						buttonCutter.ButtonImage = resImagesBob.FraeserOn32;
					}
					else
					{
						buttonCutter.ButtonImage = resImagesBob.Fraeser32;
					}

				}
			}
		}

		#endregion

		#region properties

		/// <summary>
		/// Flag that indicates whether the cutter button is available on the panel
		/// * true == cutter available
		/// * false == cutter not available
		/// </summary>
		[Category("MIRAVEL")]
		[Description("Button Fräser auf Panel verfügbar")]
		public bool IsCutterAvailable
		{
			get
			{
				return m_IsAvailable;
			}

			set
			{
				// Both sub-views follow this flag, and IsCuttingButtonVisible reads it, so set
				// this first.
				m_IsAvailable = value;
				this.ucBobMicroGatorAir1.IsCutterAvailable = m_IsAvailable;
				this.ucBobBlastWinch1.IsAvailable = m_IsAvailable;
			}
		}

		[Browsable(false)]
		public bool IsCuttingButtonVisible
		{
			set
			{
				// The button shows only when it is requested and the cutter is available; for
				// example, value true with IsCutterAvailable false hides it.
				buttonCutter.Visible =
					buttonCutter.CameraButtonVisible = value && IsCutterAvailable;

				// Recalculates the container only, without raising OnPanelWidthChanged.
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		#endregion

		#region events
		private void buttonCutter_ButtonClick(object aSender,EventArgs aEventArgs)
		{
			if (ViewModel != null)
			{
				// Requests the opposite of the last state pushed through IsCutterRotating; the
				// image changes only when the view model reports back.
				ViewModel.SwitchCutterOn(!m_MillingMotorRotating);
			}
		}

		public bool VerticalAlignment
		{
			private get
			{
				return m_VerticalAlignment;
			}

			set
			{
				m_VerticalAlignment = value;
				this.cameraButtonContainer1.VerticalAlignment = value;
				this.ucBobMicroGatorAir1.VerticalAlignment = VerticalAlignment;
				// Panels stretch along the alignment axis: vertical makes them flexible in height
				// and fixed in width.
				this.ucBobBlastWinch1.CameraControlAlignment = VerticalAlignment ? ECameraControlAlignment.Vertical : ECameraControlAlignment.Horizontal;

				this.cameraPanel1.FlexibleHeight = VerticalAlignment;
				this.cameraPanel1.FlexibleWidth = !VerticalAlignment;

				this.cameraPanelBlastWinch.FlexibleHeight = VerticalAlignment;
				this.cameraPanelBlastWinch.FlexibleWidth = !VerticalAlignment;

				CalculatePanelWidth();
			}
		}
		private void OnSizeChanged(object aSender, EventArgs aEventArgs)
		{
			CalculatePanelWidth();
		}

		private void ucBobMicroGatorAir1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
		{
			// Only the dimension along the alignment axis follows the sub-view.
			if (VerticalAlignment)
				cameraPanel1.Height = this.ucBobMicroGatorAir1.Height;
			else
				cameraPanel1.Width = this.ucBobMicroGatorAir1.Width;
		}

		#endregion

		[Browsable(false)]
		public bool IsCuttingButtonEnabled
		{
			set
			{
				buttonCutter.Enabled = value;
			}
		}

		private void ucBobBlastWinch1_SizeChanged(object aSender, EventArgs aEventArgs)
		{
			// Same axis rule as the air cutter panel, but this path also recalculates the layout
			// afterwards.
			if(this.VerticalAlignment)
				this.cameraPanelBlastWinch.Height = this.ucBobBlastWinch1.Height;
			else
				this.cameraPanelBlastWinch.Width = this.ucBobBlastWinch1.Width;

			CalculatePanelWidth();
		}

		#region IViDeviceBase
		/// <summary>
		/// Explicit implementation that forwards to the control's own Enabled.
		/// </summary>
		bool IViDeviceBase.Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}
		#endregion

		#region IHandledView
		bool IHandledView.IsHandleCreated
		{
			get
			{
				return base.IsHandleCreated;
			}
		}
		#endregion

	}
}
