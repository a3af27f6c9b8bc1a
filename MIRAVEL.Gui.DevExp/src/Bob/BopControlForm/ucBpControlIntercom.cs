/*
 * Binds a single pop-up button to microphone control through the intercom view model. Button down
 * and up, from either pointer or mouse events, go through one shared pair of methods. In
 * push-to-talk mode, which applies only when the extension-kit target is SurfaceControl, press
 * calls OnClickMicrophone only while the microphone is off, and release calls it only while the
 * microphone is on. In any other mode, each press calls it and release does nothing. The pop-up
 * menu is built in the constructor and receives the view model, loudness, mute and target
 * settings.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlIntercom : ManagedControlWithPopUpMenuPanelBase, IViBobIntercom, IViBobLeftRightArrangeableControl
	{
		/// <summary>
		/// The pop-up menu is created once from popUpButtonIntercom and holds the loudness and mute
		/// state that the properties below read and write.
		/// </summary>
		private readonly ucIntercomPopUp m_PopUpMenu;
		private bool m_PanelVisible = false;
		private IVmBobIntercom m_ViewModel;
		/// <summary>
		/// Keeps the enum's default value until the setter runs, and decides IsPushToTalk.
		/// </summary>
		private EIntercomTarget m_ExtensionKitCommunicationTarget;
        private int m_CameraButtonControlDimensions = 0;

		[SuppressMessage( "Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors" )]
		public ucBpControlIntercom()
		{
			InitializeComponent();
			// InitializePopUpMenu needs popUpButtonIntercom, which exists only after
			// InitializeComponent has run.
			m_PopUpMenu = InitializePopUpMenu<ucIntercomPopUp>(popUpButtonIntercom);
		}

		public ISynchronizeInvoke SynchronizingObject
		{
			get { return this; }
		}

		/// <summary>
		/// The accessors discard handlers, so anything subscribed through this type is never
		/// called.
		/// </summary>
		public new event OnConfirmedEvent OnConfirmed
		{
			add { /* Never use this popup event */ }
			remove { /* Never use this popup event */ }
		}

		[Category( "MIRAVEL" )]
		public ECameraControlAlignment CameraControlAlignment
		{
			// Only Right maps to vertical alignment. Any other value stores false and reads back
			// as Bottom.
			get { return cameraButtonContainer1.VerticalAlignment ? ECameraControlAlignment.Right : ECameraControlAlignment.Bottom; }
			set { cameraButtonContainer1.VerticalAlignment = ( value == ECameraControlAlignment.Right ); }
		}

		[Category( "MIRAVEL" )]
		public int CameraControlDimension
		{
            get { return m_CameraButtonControlDimensions; }
			set
			{
                // One value sets both minimums, so 80 makes each button at least 80 by 80.
                m_CameraButtonControlDimensions = value;
                cameraButtonContainer1.ButtonMinHeight = value;
                cameraButtonContainer1.ButtonMinWidth  = value;
            }
		}

		public bool PanelVisible
		{
			get { return m_PanelVisible; }
			set
			{
				// The event is raised only on a real change. Setting true twice raises it once,
				// and it carries IsCameraButtonVisible, which equals the new PanelVisible.
				if ( value != m_PanelVisible )
				{
					m_PanelVisible = value;
					OnIsCameraButtonVisibleChanged?.Invoke( IsCameraButtonVisible );
				}
			}
		}

		public void BeginUpdate()
		{
			// Not needed for camera-bedding
		}

		public void EndUpdate()
		{
            // BeginUpdate does nothing, so the only effect of an update pair is this final width
            // recalculation.
            cameraButtonContainer1.CalculatePanelWidth();
		}

		public bool MicrophoneVisible
		{
			get { return popUpButtonIntercom.ButtonVisible; }
			set
			{
				// Both visibility flags are set, but the getter reads only ButtonVisible.
				popUpButtonIntercom.CameraButtonVisible = value;
				popUpButtonIntercom.ButtonVisible = value;
                cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool MicrophoneOn
		{
			get { return popUpButtonIntercom.On; }
			set { popUpButtonIntercom.On = value; }
		}

		public IVmBobIntercom ViewModelBobIntercom
		{
			get { return m_ViewModel; }
			set
			{
				m_ViewModel = value;
				m_PopUpMenu.ViewModelBobIntercom = m_ViewModel;
			}
		}
		
		public int LoudnessSpeakerIntern
		{
			get { return m_PopUpMenu?.LoudnessSpeakerIntern ?? 0; }
			set { if ( m_PopUpMenu != null ) m_PopUpMenu.LoudnessSpeakerIntern = value; }
		}

		public int LoudnessSpeakerExtern
		{
			get { return m_PopUpMenu?.LoudnessSpeakerExtern ?? 0; }
			set { if ( m_PopUpMenu != null ) m_PopUpMenu.LoudnessSpeakerExtern = value; }
		}

		public bool IsLeftArranged
		{
			set
			{
				popUpButtonIntercom.PopUpArrowPosition = value ? DockStyle.Right : DockStyle.Left;
			}
		}

		private void popUpButtonIntercom_ButtonPointerDown( object aSender, System.EventArgs aEventArgs, ref bool aHandled )
		{
			aHandled = true;
			MicrophoneButtonDown();
		}

		private void MicrophoneButtonDown()
		{
			if ( IsPushToTalk )
			{
				// With no view model, the comparison is null rather than false, so nothing is
				// called.
				if ( ViewModelBobIntercom?.IsMicrophoneOn == false )
				{
					ViewModelBobIntercom?.OnClickMicrophone();
				}
			}
			else
			{
				// Outside push-to-talk, every press calls OnClickMicrophone regardless of the
				// current state.
				ViewModelBobIntercom?.OnClickMicrophone();
			}
		}

		private void popUpButtonIntercom_ButtonMouseDown( object aSender, MouseEventArgs aEventArgs )
		{
			MicrophoneButtonDown();
		}

		private void popUpButtonIntercom_ButtonPointerUp( object aSender, System.EventArgs aEventArgs, ref bool aHandled )
		{
			aHandled = true;
			MicrophoneButtonUp();
		}

		private void MicrophoneButtonUp()
		{
			if ( IsPushToTalk )
			{
				// This branch runs only when the view model exists and reports the microphone as
				// on.
				if ( ViewModelBobIntercom?.IsMicrophoneOn == true )
				{
					ViewModelBobIntercom.OnClickMicrophone();
				}			
			}
		}

		/// <summary>
		/// For example, any target other than SurfaceControl makes release a no-op.
		/// </summary>
		public bool IsPushToTalk => m_ExtensionKitCommunicationTarget == EIntercomTarget.SurfaceControl;

		private void popUpButtonIntercom_ButtonMouseUp( object aSender, MouseEventArgs aEventArgs )
		{
			MicrophoneButtonUp();
		}
		
		public bool IsInternSpeakerMuted
		{
			set
			{
				if ( m_PopUpMenu != null )
					m_PopUpMenu.IsInternSpeakerMuted = value;
			}
		}

		public bool IsExtensionModePanelVisible
		{
			set { m_PopUpMenu.IsExtensionModePanelVisible = value; }
		}

		public EIntercomTarget ExtensionKitCommunicationTarget
		{
			set
			{
				// The target is stored locally for IsPushToTalk and is also passed to the pop-up
				// menu.
				m_ExtensionKitCommunicationTarget = value;
				m_PopUpMenu.ExtensionKitCommunicationTarget = m_ExtensionKitCommunicationTarget;
			}
		}

		public bool IsExternSpeakerLevelControlEnabled
		{
			set { m_PopUpMenu.IsExternSpeakerLevelControlEnabled = value; }
		}

		/// <summary>
		/// This mirrors PanelVisible, not MicrophoneVisible.
		/// </summary>
		public bool IsCameraButtonVisible => PanelVisible;
		public event VisibilityChangedEvent OnIsCameraButtonVisibleChanged;
	}
}
