/*
 * A pop-up panel that shows the state of the automatic lift centering and passes button clicks to
 * a view model. The owner pushes values into the public properties: AutomaticCenteringState
 * chooses the info picture, the critical colour of both buttons and whether the two distance
 * labels show. AutomaticCenteringLiftProcess can then refine the picture within the current state.
 * The two button handlers and LiftUpOrLiftDownWasClicked call back into ViewModel.
 * CameraButtonVisible hides or shows the panel and asks ViewLiftPopUp to recompute its layout.
 */
#region Using...
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
#endregion

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public partial class ucLiftCenter : DevExpress.XtraEditors.XtraUserControl, IViBobLiftCenter
	{
		#region Members
		private bool m_CameraButtonVisible;
		/// <summary>
		/// Holds the last state passed to the AutomaticCenteringState setter. The
		/// AutomaticCenteringLiftProcess setter reads it to decide which picture applies.
		/// </summary>
		private EAutomaticCenteringState m_AutomaticCenteringState;
		private int m_TofBottom;
		private int m_TopTof;
		private int m_DistanceHeight;
		/// <summary>
		/// Starts at Reference, so a first switch to Center shows the plain centering picture. That
		/// is the same image the designer puts on the info label.
		/// </summary>
		private EAutomaticCenteringLiftProcess m_AutomaticCenteringLiftProcess = EAutomaticCenteringLiftProcess.Reference;
		#endregion

		#region constructor
		public ucLiftCenter()
		{
			// The assignments below run after InitializeComponent, so they replace the designer's
			// Yellow warning colour on both buttons with Orange. They also turn on background
			// colouring for critical states.
			InitializeComponent();

			cameraButtonLiftCenterAuto.CriticalStateUseBackgroundColor = true;
			cameraButtonLiftCenterAuto.CriticalStateColorWarning = Color.Orange;

			cameraButtonStartLiftCenter.CriticalStateUseBackgroundColor = true;
			cameraButtonStartLiftCenter.CriticalStateColorWarning = Color.Orange;
		}
		#endregion


		#region IViBopLiftCenter Members

		[Browsable(false)]
		public IViBobLiftForLiftCenter ViewLiftPopUp { get; set; }

		protected override void OnHandleCreated(EventArgs aEventArgs)
        {
            // Handle creation is forwarded so listeners can start marshalling through
            // SynchronizingObject. The base OnHandleCreated runs first.
            base.OnHandleCreated(aEventArgs);
            this.OnControlHandleCreated?.Invoke(this, aEventArgs);
        }

        /// <summary>
        /// The control itself is returned as the invoke target. Marshalling through it needs a
        /// window handle, which is why OnControlHandleCreated is raised.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        public event EventHandler OnControlHandleCreated;

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

        [Browsable(false)]
        public IVmBobLiftCenter ViewModel { get; set; }

        [Category("MIRAVEL")]
        [Description("Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
        public bool ExtentionKit { get; set; }

        [Category("MIRAVEL")]
        [Description("Verhalten des Buttons im Verlängerungsmodus")]
        public EExtentionKitBehavior ExtentionKitBehavior { get; set; }

		/// <summary>
		/// Plain alias for CameraButtonVisible, so it has the same side effects on visibility and
		/// layout.
		/// </summary>
		public bool LiftCenterVisible
		{
			get => CameraButtonVisible;
			set => CameraButtonVisible = value;
		}

        [Browsable(false)]
		public bool LiftCenterActive
		{
			// Reflects and drives only the On look of the start button. It does not start or stop
			// anything itself.
			get => cameraButtonStartLiftCenter.On;
			set => cameraButtonStartLiftCenter.On = value;
		}
		#endregion

		#region IBoBase Members
		[Browsable(false)]
		public bool CameraButtonVisible
		{
			get
			{
				// In the designer the getter reports true whatever was stored, so the panel stays
				// editable there.
				if(DesignMode)
				{
					return true;
				}
				return m_CameraButtonVisible;
			}
			set
			{
				// The stored flag, the panel and both buttons are switched together with the
				// height label. The distance labels and the info picture are left to the
				// centering-state setter.
				m_CameraButtonVisible = value;
				Visible = value;
				cameraButtonStartLiftCenter.Visible = value;
				cameraButtonLiftCenterAuto.Visible = value;
				labelControlHeight.Visible = value;

				// Visibility changes the panel's footprint, so the hosting lift pop-up is asked to
				// lay out again. While no host is set, this step is skipped.
				ViewLiftPopUp?.CallRecalculateControlDimensions();
			}
		}

		[Category("MIRAVEL")][Description("Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
		public int ButtonOrder { get; set; }
		[Category("MIRAVEL")][Description("Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
		public bool ButtonSeperator { get; set; }
		[Category("MIRAVEL")][Description("Höhe darf nicht durch Container angepasst werden.")]
		public bool FlexibleHeight { get; set; }
		[Category("MIRAVEL")][Description("Breite darf nicht durch Container angepasst werden.")]
		public bool FlexibleWidth { get; set; }
		#endregion

		#region Button Events

		private void cameraButtonStartLiftCenter_OnFingerDownOrMouseClick(object sender, EventArgs e)
		{
			// Null-conditional: a click before ViewModel is assigned does nothing.
			ViewModel?.OnButtonStartStopLiftCenterClick();
		}
		private void cameraButtonLiftCenterAuto_OnFingerDownOrMouseClick(object sender, EventArgs e)
		{
			ViewModel?.OnButtonStartStopContinuousCentering();
		}

        #endregion

        #region BP2Interfaces.Bob.IViLiftCenter

        [Browsable(false)]
        public EAutomaticCenteringState AutomaticCenteringState
		{
			get => m_AutomaticCenteringState;
			set
			{
				// The field is stored before anything else. This lets later
				// AutomaticCenteringLiftProcess assignments see the new state.
				m_AutomaticCenteringState = value;
				// The auto button shows On only in ContinuousCentering. Every other state,
				// including the jerked-continuous one, turns it off.
				cameraButtonLiftCenterAuto.On = m_AutomaticCenteringState == EAutomaticCenteringState.ContinuousCentering;
				
				// Each button turns red (Danger) only for its own jerked state, and any other
				// state resets both to None. For example, CenteringTofJerked gives the start
				// button Danger and the auto button None.
				SetCameraButtonStartLiftCenterCriticalState(value);
				SetCameraButtonLiftCenterAutoCriticalState(value);

				switch (value)
				{
					case EAutomaticCenteringState.Off:
						{
							labelControlInfoImage.ImageOptions.Image = null;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.StartFromBottom:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoBottom;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.StartFromBottomLowSpeed:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoBottom2;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.StartFromTop:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoTop;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.Initialized:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInitialized;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.Center:
						{
							// Center is the only case whose picture depends on the stored lift
							// process. It shows Centering, CenteringLow or CenteringHigh for
							// Reference, Lower or Upper.
							SetInfoImage(AutomaticCenteringLiftProcess);

							labelControlTofBottom.Visible = true;
							labelControlTofTop.Visible = true;
							break;
						}
					case EAutomaticCenteringState.CenteringTofJerked:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoTofNotTop;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.ContinuousCentering:
						{
							// Entering ContinuousCentering shows the continuous picture whatever
							// the stored lift process is. The Low or High picture appears only
							// when AutomaticCenteringLiftProcess is assigned again while in this
							// state.
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoContinuous;
							// Center and ContinuousCentering are the only states that show the two
							// distance labels. All other cases, including default, hide them.
							labelControlTofBottom.Visible = true;
							labelControlTofTop.Visible = true;
							break;
						}
					case EAutomaticCenteringState.CenteringTofJerkedContinuous:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoTofNotTop;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.NotPossibleTop:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterNotPossibleTop;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					case EAutomaticCenteringState.NotPossibleBottom:
						{
							labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterNotPossibleBottom;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
					// Any state not listed clears the picture and hides the distances, the same as
					// Off.
					default:
						{
							labelControlInfoImage.ImageOptions.Image = null;
							labelControlTofBottom.Visible = false;
							labelControlTofTop.Visible = false;
							break;
						}
				}
			}
		}

		/// <summary>
		/// If the value matches none of the three branches, the label keeps whatever picture it
		/// already had.
		/// </summary>
		private void SetInfoImage(EAutomaticCenteringLiftProcess aAutomaticCenteringLiftProcess)
		{
			if (aAutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Reference)
			{
				labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCentering;
			}
			else if (aAutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Lower)
			{
				labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringLow;
			}
			else if (aAutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Upper)
			{
				labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringHigh;
			}
		}

		private void SetCameraButtonStartLiftCenterCriticalState(EAutomaticCenteringState aAutomaticCenteringState)
		{
			cameraButtonStartLiftCenter.CriticalState = aAutomaticCenteringState == EAutomaticCenteringState.CenteringTofJerked
															? ECriticalStates.Danger
															: ECriticalStates.None;
		}

		private void SetCameraButtonLiftCenterAutoCriticalState(EAutomaticCenteringState aAutomaticCenteringState)
		{
			cameraButtonLiftCenterAuto.CriticalState = aAutomaticCenteringState == EAutomaticCenteringState.CenteringTofJerkedContinuous
															? ECriticalStates.Danger
															: ECriticalStates.None;
		}

		[Browsable(false)]
		public int TofDistanceBottom
		{
			get => m_TofBottom;
			set
			{
				m_TofBottom = value;
				// The label text is updated even while the label is hidden. The latest value is
				// then already in place when a centering state shows it, for example 125 becomes
				// "125 mm".
				labelControlTofBottom.Text = value + " mm";
			}
		}

		[Browsable(false)]
		public int TofDistanceTop
		{
			get => m_TopTof;
			set
			{
				m_TopTof = value;
				labelControlTofTop.Text = value + " mm";
			}
		}

		[Browsable(false)]
		public EAutomaticCenteringLiftProcess AutomaticCenteringLiftProcess
		{
			get => m_AutomaticCenteringLiftProcess;
			set
			{
				// The process is stored in every state, so a later switch to Center uses it
				// through SetInfoImage.
				m_AutomaticCenteringLiftProcess = value;

				// AutomaticCenteringLiftProcess only changes the image while the state is Center
				// or ContinuousCentering. In Off it clears the image. In any other state it keeps
				// the image the state setter chose, such as the NotPossibleTop picture.
				if (AutomaticCenteringState == EAutomaticCenteringState.Center)
				{
					if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Reference)
					{
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCentering;
					}
					else if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Lower)
					{
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringLow;
					}
					else if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Upper)
					{
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringHigh;
					}
				} 
				else if (AutomaticCenteringState == EAutomaticCenteringState.ContinuousCentering)
				{
					if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Reference)
					{
						// In ContinuousCentering, Reference maps to the continuous picture rather
						// than the plain centering one. Lower and Upper share the Low and High
						// pictures used in Center.
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoContinuous;
					}
					else if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Lower)
					{
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringLow;
					}
					else if (m_AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Upper)
					{
						labelControlInfoImage.ImageOptions.Image = resBopControl.LiftCenterInfoCenteringHigh;
					}
				}
				else if (AutomaticCenteringState == EAutomaticCenteringState.Off)
				{
					labelControlInfoImage.ImageOptions.Image = null;
				}

			}
		}
		[Browsable(false)]
		public int DistanceHeight
		{
			get => m_DistanceHeight;
			// Only stored. Nothing in this control displays it, and labelControlHeight is not
			// updated from it.
			set => m_DistanceHeight = value;
		}

		public bool ButtonContinuousCenteringEnabled
		{
			get => cameraButtonLiftCenterAuto.Enabled;
			// Enables or disables only the continuous-centering button. The start button is
			// unaffected.
			set => cameraButtonLiftCenterAuto.Enabled = value;
		}

		public void LiftUpOrLiftDownWasClicked()
        {
			// Forwards the lift up/down click to the view model. It does nothing while no
			// ViewModel is assigned.
			ViewModel?.LiftUpOrLiftDownWasClicked();
        }

        #endregion
    }
}
