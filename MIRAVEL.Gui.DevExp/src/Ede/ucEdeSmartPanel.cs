/*
 * Drives an operator bar of tractor, winch, lateral (Lisy) camera, counter and date/time elements,
 * together with the drop-down popups that belong to them. State comes in through property setters,
 * which write images, texts, enabled flags or visibility into the child controls that
 * InitializeComponent builds. Operator actions go the other way, through the event handlers near
 * the end, to the view model that owns each kind of click. Visibility is gated in two steps: an
 * Available flag kept in a field, and a Visible setter that shows an element only when both agree.
 * Programmatic updates can be bracketed by BeginUpdate and EndUpdate, which mute the checkbox and
 * radio handlers. A 500 ms timer blinks the winch icon during a drive-back emergency, and the Bp10
 * and joystick methods move themselves onto the UI thread with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Common;
using EJoystickLisyMode = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.EJoystickLisyMode;
using EJoystickMasterMode = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.EJoystickMasterMode;
using IPoint = MIRAVEL.Common.Interface.NetProxy.System.Drawing.IPoint;
using Point = System.Drawing.Point;

namespace MIRAVEL.Gui.DevExp.Ede
{
	/// <summary>
	/// Operator control bar that implements many view interfaces at once. It forwards button clicks
	/// to whichever view models are attached, and each of those may be null. Most members only copy
	/// values into child controls and then ask cameraButtonContainer1 to recompute its width.
	/// </summary>
	public class ucEdeSmartPanel : HandledViewBase, IViEdeSmartInfoPanel, IViTotalLengthCounter, IViBp10ButtonPanelFeedback,
	                               IViBobTractorChassis, IViBobWinch, IViBobLengthCounter, IViBobLisy, IViLisy,
	                               IViLisyJoystickMode, IViBobRearCamera, IViBobLift, IViBobTractorRollAngle
	{
		#region Constants


		/// <summary>
		/// Read on each click of the LZ1 counter, so the offset follows TotalDistanceVisible as it
		/// is at that moment. The point object comes from the container, built from the pair of
		/// values passed in.
		/// </summary>
		public IPoint LengthCounterDistanceDialogOffset
		{
			get
			{
				// When the total counter is visible it sits to the right, so the LZ1 dialog is
				// moved further left (x -160 instead of -53). The y offset is always -53.
				return ContainerProvider.Container.GetInstance<IPoint>(TotalDistanceVisible
					                                                       ? new object[] {M_X_LENGTH_COUTER_1_DIALOG_POSITION_OFFSET, M_Y_LENGTH_COUTER_DIALOG_POSITION_OFFSET}
					                                                       : new object[] {M_X_TOTAL_LENGTH_COUTER_DIALOG_POSITION_OFFSET, M_Y_LENGTH_COUTER_DIALOG_POSITION_OFFSET});
			}
		}

		/// <summary>
		/// Shared y offset for all three counter dialogs. Only the x offset differs from counter to
		/// counter.
		/// </summary>
		private const int M_Y_LENGTH_COUTER_DIALOG_POSITION_OFFSET = -53;
		/// <summary>
		/// x offset for the LZ1 dialog while the total counter is visible.
		/// </summary>
		private const int M_X_LENGTH_COUTER_1_DIALOG_POSITION_OFFSET = -160;
		/// <summary>
		/// x offset for the total-distance dialog, and for the LZ1 dialog while the total counter
		/// is hidden.
		/// </summary>
		private const int M_X_TOTAL_LENGTH_COUTER_DIALOG_POSITION_OFFSET = -53;
		/// <summary>
		/// x offset for the Lisy counter dialog. It is used by both Lisy counter buttons, because
		/// they share one click handler.
		/// </summary>
		private const int M_X_LISY_LENGTH_COUTER_DIALOG_POSITION_OFFSET = -270;

		#endregion

		#region Fields

		/// <summary>
		/// Keeps the last requested WinchCoupleVisible value. SetWinchPopupControlContainerHeight
		/// reads this flag rather than the control itself.
		/// </summary>
		private bool m_ButtonWinchCoupleVisible;
		/// <summary>
		/// Real winch state as last reported. The emergency blink draws an inverted copy but never
		/// writes here.
		/// </summary>
		private bool m_IsWinchOn;
		/// <summary>
		/// Written only through TimeVisible, already combined with TimeAvailable.
		/// </summary>
		private bool m_TimeVisible;

		/// <summary>
		/// Info-panel view model. It receives config, confirm, Bp10, full-screen, date, time,
		/// tractor config and blink notifications.
		/// </summary>
		private IVmEdeSmartInfoPanel m_ViewModel;

		/// <summary>
		/// Selected Lisy camera. SetCameraTypeLisyRadioButton can overwrite it directly, without
		/// going through the CameraTypeLisy setter and its button text.
		/// </summary>
		private ECameraDevices m_CameraTypeLisy;

		/// <summary>
		/// Kept so that ConfirmEexMode can put the shared controls back to this state when confirm
		/// mode ends.
		/// </summary>
		private bool m_SystemDataStatus;
		/// <summary>
		/// Decides which view-model call buttonConfig_Click makes.
		/// </summary>
		private bool m_ConfirmEexMode;
		/// <summary>
		/// Last ImageInDistance value, returned by its getter. The joystick marking may have
		/// replaced the icon on view since then.
		/// </summary>
		private ELengthCounterImage m_ImageInDistance;
		private bool m_ShowImageInTotalDistance;
		private bool m_WinchOffOrCoupleOutTractorDriveBackEmergency;
		/// <summary>
		/// Read by the holding-current click handler to decide whether the drive-info popup closes.
		/// </summary>
		private bool m_HoldingCurrentOn;
		private EDriveInfoTraktorImage m_DriveInfoTraktorImage;
		private ETempomatState m_TempomatState;
		private bool m_ButtonHideShowEdeControlOnFullScreenModusVisible;
		private bool m_TraktorLenkenOn;
		private int m_LiftHeight;
		/// <summary>
		/// True between BeginUpdate and EndUpdate. While it is set, the radio, Lisy checkbox and
		/// both direction checkbox handlers return early.
		/// </summary>
		private bool m_BeginUpdate;
		/// <summary>
		/// Real coupling state. As with m_IsWinchOn, the blink never writes here.
		/// </summary>
		private bool m_IsCouplingOn;

		#endregion

		/// <summary>
		/// InitializeComponent must run first, because every later step uses controls that it
		/// creates.
		/// </summary>
		public ucEdeSmartPanel()
		{
			InitializeComponent();

			// A monospaced font keeps the width of the counter buttons stable as the digits
			// change.
			Font counterFont = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			simpleButtonLisyDistance.Button.Font = counterFont;
			simpleButtonDistance.Button.Font = counterFont;
			simpleButtonTotalDistance.Button.Font = counterFont;
			simpleButtonLisyDistanceBp2.Button.Font = counterFont;
			simpleButtonLisyDistance.Button.Font = counterFont;
			// Needed so that the "<br>" in the date/time text is drawn as two lines.
			cameraDropDownDateTime.Button.Appearance.Options.UseTextOptions = true;
			cameraDropDownDateTime.Button.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			cameraDropDownDateTime.Button.AllowHtmlDraw = DefaultBoolean.True;
			cameraDropDownDateTime.Button.Font = counterFont;

			// The order of this array is the order of the radio items. The Orion29 fallback in
			// SetCameraTypeLisyRadioButton relies on Orion29 being one of these items.
			ECameraDevices[] lisyCameras =
			{
				ECameraDevices.Orion36,
				ECameraDevices.Orion36HD,
				ECameraDevices.OrionL,
				ECameraDevices.Orion28,
				ECameraDevices.Orion29HD,
				ECameraDevices.Orion28HD,
				ECameraDevices.Orion36Zoom,
				ECameraDevices.OrionLHD,
				ECameraDevices.Orion3,
				ECameraDevices.OrionSL,
				ECameraDevices.Orion2,
				ECameraDevices.Orion29
			};
			// Each radio item carries its enum value, which SetCameraTypeLisyRadioButton and the
			// SelectedIndexChanged handler read back. The caption comes from EnumHelper.GetText.
			foreach (ECameraDevices lisyCamera in lisyCameras)
			{
				radioGroupLisyCameras.Properties.Items.Add(new RadioGroupItem(lisyCamera, EnumHelper.GetText(lisyCamera)));
			}
		}

		#region Properties

		/// <summary>
		/// Receives the steering, brake, brake level 2, reverse drive and holding-current clicks.
		/// When it is null those clicks report nothing, although the popups still close.
		/// </summary>
		public IVmBobTractorChassis ViewModelTractorChassis { get; set; }

		/// <summary>
		/// Read only when LiftHeight is written, so a new unit appears with the next height update.
		/// </summary>
		public string LiftHeightUnit { get; set; } = "mm";

		/// <summary>
		/// Always null. This panel offers no location sender view.
		/// </summary>
		public IViBobLocationSender ViewBobLocationSender
		{
			get { return null; }
		}

		/// <summary>
		/// The tempomat view is the designer-created ucTempomatConfig1 inside
		/// popupControlContainerCruiseControl.
		/// </summary>
		public IViConfigTempomat TempomatPopUp
		{
			get { return ucTempomatConfig1; }
		}

		public IViBobAtc ViewBobAtc
		{
			get { return null; }
		}

		/// <summary>
		/// Receives winch on/off, couple and total-distance dialog requests.
		/// </summary>
		public IVmBobWinch ViewModelWinch { get; set; }

		/// <summary>
		/// Used only by the LZ1 counter click, which checks it for null first.
		/// </summary>
		public IVmBobLengthCounter ViewModelLengthCounter { get; set; }

		public IVmBobRearCamera ViewModelRearCamera { get; set; }

		/// <summary>
		/// Target of the lift up, down and stop clicks from ucTraktorPanel1.
		/// </summary>
		public IVmBobLift ViewModelLift { get; set; }

		/// <summary>
		/// Lisy view model. It is the target of camera selection, the Lisy module checkbox, the
		/// direction choice, the joystick modes and the Lisy distance dialog.
		/// </summary>
		public IVmLisy ViewModelLisy { get; set; }

		public IVmBobLisy ViewModelBobLisy
		{
			// Null when the attached Lisy view model does not also implement IVmBobLisy.
			get { return ViewModelLisy as IVmBobLisy; }
			// Both properties share one backing value, so assigning an IVmBobLisy replaces the
			// plain Lisy view model.
			set { ViewModelLisy = value; }
		}

		[Category("MIRAVEL")]
		[Description("Button VoIp auf Panel verfügbar")]
		public bool VoIpAvailable
		{
			// The flag is kept by the VoIP control, not by this class.
			get { return ucBobVoIp1.IsAudioVoIpAvailable; }
			set { ucBobVoIp1.IsAudioVoIpAvailable = value; }
		}

		public IViAudioVoIp VoIpView
		{
			get { return ucBobVoIp1; }
		}

		public IVmBobTractorRollAngle ViewModelTractorRollAngle
		{
			private get;
			set;
		}

		[Browsable(false)]
		public bool WinchCoupleVisible
		{
			// Reads the control, while m_ButtonWinchCoupleVisible holds the value that was
			// requested.
			get { return winchCouple_cameraButtonWithText.Visible; }
			set
			{
				m_ButtonWinchCoupleVisible = value;
				winchCouple_cameraButtonWithText.Visible = value;
				// The popup height depends on whether the couple button is shown, so it is
				// recomputed after every change.
				SetWinchPopupControlContainerHeight();
			}
		}

		public bool IsAutomaticCouplingModeAvailable
		{
			private get;
			set;
		}

		[Browsable(false)]
		public bool WinchOnOffVisible
		{
			get { return winch_cameraDropDownButton.Visible; }
			set
			{
				// These are the same writes as ButtonWinchVisible. The winch element shows only
				// when ButtonWinchAvailable is also true, and the separator on the total counter
				// takes the opposite value.
				winch_cameraDropDownButton.Visible = value && ButtonWinchAvailable;
				winch_cameraDropDownButton.CameraButtonVisible = value && ButtonWinchAvailable;
				simpleButtonTotalDistance.ButtonSeperator = !value || !ButtonWinchAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Browsable(false)]
		public bool CouplingOn
		{
			// The setter redraws all winch icons from the real pair of states. During an emergency
			// this replaces an inverted frame until the next timer tick.
			private get { return m_IsCouplingOn; }
			set
			{
				m_IsCouplingOn = value;
				SetButtonWinchIcon(IsWinchOn, CouplingOn);
			}
		}

		[Browsable(false)]
		public bool IsWinchOn
		{
			// Like CouplingOn, this redraws from the stored pair, so both states must be current
			// for the icons to be right.
			private get { return m_IsWinchOn; }
			set
			{
				m_IsWinchOn = value;
				SetButtonWinchIcon(IsWinchOn, CouplingOn);
			}
		}

		/// <summary>
		/// Every availability flag starts true, so each element can be shown until configuration
		/// turns it off.
		/// </summary>
		private bool m_ConfigButtonAvailable = true;

		private bool m_FktAvailable = true;

		private bool m_CameraLisyAvailable = true;

		private bool m_DistanceLisyAvailable = true;

		private bool m_CheckboxLisyAvailable = true;

		private bool m_CameraNameTractorAvailable = true;

		private bool m_RearCameraAvailable = true;

		/// <summary>
		/// This initial state matches the designer image RueckschauKamera on the rear camera
		/// button.
		/// </summary>
		private ERearButtonState m_RearCameraState = ERearButtonState.RearCameraOff;

		private bool m_ButtonDurchfahrtrichtungKraAvailable = true;

		/// <summary>
		/// Plain auto-property, not tied to any control here.
		/// </summary>
		public bool PanelVisible { get; set; }

		private bool m_DistanceLC1Available = true;

		private bool m_DistanceEnabled = true;

		private bool m_DistanceLisyEnabled = true;

		private bool m_DateAvailable = true;

		private bool m_TimeAvailable = true;

		/// <summary>
		/// Placeholders until Date and Time are written. SetDateAndTime joins them into the
		/// date/time button text.
		/// </summary>
		private string m_Date = "00:00:0000";

		private string m_Time = "00:00";

		/// <summary>
		/// Backward360 matches the designer state, where CheckBoxGegen starts checked and the
		/// direction button shows InspRichtGegen.
		/// </summary>
		private EInspectionDirection m_DriveDirectionLisyTraktor = EInspectionDirection.Backward360;

		private bool m_ButtonWinchAvailable = true;

		private bool m_ButtonTraktorAvailable = true;
		private bool m_ButtonKraDataAnglesAvailable = true;

		private bool m_SpeedometerTraktorAvailable = true;

		private bool m_SpeedWinchAvailable = true;

		private bool m_TempomatAvailable = true;

		private bool m_DriveInfoTraktorAvailable = true;

		private bool m_TraktorLenkenAvailable = true;

		private bool m_Bp10ButtonsAvailable = true;

		private bool m_Bs10JoystickModeButtonVisibleAvailable = true;

		private string m_TraktorName = "";

		[Category("MIRAVEL")]
		[Description("Ede-Config-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool ConfigButtonAvailable
		{
			get { return m_ConfigButtonAvailable; }
			set	
			{
				m_ConfigButtonAvailable = value;
				// At run time the flag is only stored. An element that is already shown stays
				// shown until its Visible property is written again, which then combines it with
				// this flag. In the designer the value is applied at once, so the preview follows.
				if (DesignMode)
				{
					ConfigButtonVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool ConfigButtonVisible
		{
			get { return buttonConfig.Visible; }
			set
			{
				// Visible and CameraButtonVisible are always written as a pair, and the getter
				// reports Visible only. Example: with ConfigButtonAvailable false, setting true
				// still hides the button.
				buttonConfig.Visible = value && ConfigButtonAvailable;
				buttonConfig.CameraButtonVisible = value && ConfigButtonAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("FKT-Info auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool FKTAvailable
		{
			get { return m_FktAvailable; }
			set
			{
				m_FktAvailable = value;
				if (DesignMode)
				{
					FKTVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool FKTVisible
		{
			get { return FKT_PanelControl.Visible; }
			set
			{
				// The designer sets ButtonVisible false on this element, so only its place on the
				// bar is toggled here.
				FKT_PanelControl.Visible = value && FKTAvailable;
				FKT_PanelControl.CameraButtonVisible = value && FKTAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("FKT-Info auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool CameraLisyAvailable
		{
			get { return m_CameraLisyAvailable; }
			set
			{
				m_CameraLisyAvailable = value;
				if (DesignMode)
				{
					CameraLisyVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool CameraLisyVisible
		{
			get { return buttonCameraLisy.Visible; }
			set
			{
				buttonCameraLisy.Visible = value && CameraLisyAvailable;
				buttonCameraLisy.CameraButtonVisible = value && CameraLisyAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Lisy-Längenzähler auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool DistanceLisyAvailable
		{
			get { return m_DistanceLisyAvailable; }
			set
			{
				m_DistanceLisyAvailable = value;
				if (DesignMode)
				{
					DistanceLisyVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool DistanceLisyVisible
		{
			get { return simpleButtonLisyDistance.Visible; }
			set
			{
				// While this counter is hidden, DistanceLisy stops updating its text.
				simpleButtonLisyDistance.Visible = value && DistanceLisyAvailable;
				simpleButtonLisyDistance.CameraButtonVisible = value && DistanceLisyAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool DistanceLisyVisibleBp2
		{
			// Unlike the main Lisy counter, this one has no Available gate.
			// SetLisyOrTractorButtonEnabled reads it to decide whether the tractor counter gets
			// marked.
			get { return simpleButtonLisyDistanceBp2.Visible; }
			set
			{
				simpleButtonLisyDistanceBp2.Visible = value;
				simpleButtonLisyDistanceBp2.CameraButtonVisible = value;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Checkbox Lisy-Modul vorhanden auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool CheckboxLisyAvailable
		{
			get { return m_CheckboxLisyAvailable; }
			set
			{
				m_CheckboxLisyAvailable = value;
				if (DesignMode)
				{
					CheckboxLisyVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool CheckboxLisyVisible
		{
			get { return panelLisymodul.Visible; }
			set
			{
				panelLisymodul.Visible = value && CheckboxLisyAvailable;
				panelLisymodul.CameraButtonVisible = value && CheckboxLisyAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description(" Checkbox für Lisymodul angeschlossen angehackt.")]
		[DefaultValue(false)]
		public bool CheckBoxLisyChecked
		{
			get { return panelLisymodul.CheckBox.Checked; }
			set { panelLisymodul.CheckBox.Checked = value; }
		}

		public string LisyCheckBoxLabel
		{
			set
			{
				panelLisymodul.InfoText = value;
			}
		}

		[Category("MIRAVEL")]
		[Description("Name Kamera Traktor auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool CameraNameTractorAvailable
		{
			get { return m_CameraNameTractorAvailable; }
			set
			{
				m_CameraNameTractorAvailable = value;
				if (DesignMode)
				{
					CameraNameTractorVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool CameraNameTractorVisible
		{
			get { return panelDistanceTractor.Visible; }
			set
			{
				panelDistanceTractor.Visible = value && CameraNameTractorAvailable;
				panelDistanceTractor.CameraButtonVisible = value && CameraNameTractorAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Angabe des Kameratyps (Traktor) sichtbar ja / nein")]
		public bool CameraTypTractorVisible
		{
			// Alias of CameraNameTractorVisible that appears in the designer's MIRAVEL category.
			get { return CameraNameTractorVisible; }
			set { CameraNameTractorVisible = value; }
		}

		[Localizable(true)]
		[Category("MIRAVEL")]
		[Description("Name der Kamera (Traktor)")]
		public string CameraNameTractor
		{
			get { return panelDistanceTractor.InfoText; }
			set
			{
				// The same name goes to the bar element and to the camera label in the tractor
				// popup.
				panelDistanceTractor.InfoText = value;
				labelControlCameraName.Text = value;
			}
		}

		[Category("MIRAVEL")]
		[Description("Rückschaukamera auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool RearCameraAvailable
		{
			get { return m_RearCameraAvailable; }
			set
			{
				m_RearCameraAvailable = value;
				if (DesignMode)
				{
					RearCameraVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool RearCameraVisible
		{
			get { return cameraButtonRearCamera.Visible; }
			set
			{
				cameraButtonRearCamera.Visible = value && RearCameraAvailable;
				cameraButtonRearCamera.CameraButtonVisible = value && RearCameraAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Browsable(false)]
		public ERearButtonState RearCameraState
		{
			get { return m_RearCameraState; }
			set
			{
				m_RearCameraState = value;
				// The automatic-light and analog-motion-detection states share the two automatic
				// images. Any value not listed leaves the current image in place.
				switch (m_RearCameraState)
				{
					case ERearButtonState.RearCameraOn:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKameraOn;
						break;
					case ERearButtonState.RearCameraOff:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKamera;
						break;
					case ERearButtonState.RearCameraOnWithAutomaticLight:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKameraAutomatikOn;
						break;
					case ERearButtonState.RearCameraOffWithAutomaticLight:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKameraAutomatik;
						break;
					case ERearButtonState.RearCameraOnWithAnalogMotionDetection:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKameraAutomatikOn;
						break;
					case ERearButtonState.RearCameraOffWithAnalogMotionDetection:
						cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKameraAutomatik;
						break;
				}
			}
		}

		[Category("MIRAVEL")]
		[Description("Button Durchfahrtrichtung KRA auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool ButtonDurchfahrtrichtungKraAvailable
		{
			get { return m_ButtonDurchfahrtrichtungKraAvailable; }
			set
			{
				m_ButtonDurchfahrtrichtungKraAvailable = value;
				if (DesignMode)
				{
					ButtonDurchfahrtrichtungKraVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool ButtonDurchfahrtrichtungKraVisible
		{
			get { return buttonDurchfahrtrichtungKra.Visible; }
			set
			{
				// This button's enabled state is also written by DistanceLisyEnabled,
				// SystemDataStatus and ConfirmEexMode, and the last writer wins.
				buttonDurchfahrtrichtungKra.Visible = value && ButtonDurchfahrtrichtungKraAvailable;
				buttonDurchfahrtrichtungKra.CameraButtonVisible = value && ButtonDurchfahrtrichtungKraAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Button Längenzähler LZ1 setzen auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool DistanceLC1Available
		{
			get { return m_DistanceLC1Available; }
			set
			{
				m_DistanceLC1Available = value;
				if (DesignMode)
				{
					DistanceLC1Visible = value;
				}
			}
		}

		[Browsable(false)]
		public bool DistanceLC1Visible
		{
			get { return simpleButtonDistance.Visible; }
			set
			{
				simpleButtonDistance.Visible = value && DistanceLC1Available;
				simpleButtonDistance.CameraButtonVisible = value && DistanceLC1Available;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Bedienbarkeit des Buttons zum Setzen der Entfernung")]
		[DefaultValue(true)]
		public bool DistanceEnabled
		{
			get { return m_DistanceEnabled; }
			set
			{
				m_DistanceEnabled = value;
				// SystemDataStatus and ConfirmEexMode write the same Enabled property, so this
				// value lasts only until one of them is set. After that, the getter can differ
				// from the button.
				simpleButtonDistance.Enabled = value;
			}
		}

		[Category("MIRAVEL")]
		[Description("Bedienbarkeit des Buttons zum Setzen der Lisy-Entfernung")]
		[DefaultValue(true)]
		public bool DistanceLisyEnabled
		{
			get { return m_DistanceLisyEnabled; }
			set
			{
				m_DistanceLisyEnabled = value;
				// The direction button is enabled along with the Lisy counter, but the Bp2 Lisy
				// counter is not touched.
				simpleButtonLisyDistance.Enabled = value;
				buttonDurchfahrtrichtungKra.Enabled = value;
			}
		}

		[Browsable(false)]
		public bool TotalDistanceVisible
		{
			get { return simpleButtonTotalDistance.Visible; }
			set
			{
				// There is no Available gate here. This visibility also chooses the LZ1 dialog
				// offset in LengthCounterDistanceDialogOffset.
				simpleButtonTotalDistance.Visible = value;
				simpleButtonTotalDistance.CameraButtonVisible = value;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Datum-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool DateAvailable
		{
			get { return m_DateAvailable; }
			set
			{
				m_DateAvailable = value;
				if (DesignMode)
				{
					DateVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool DateVisible
		{
			get { return cameraDropDownDateTime.Visible; }
			set
			{
				cameraDropDownDateTime.Visible = value && DateAvailable;
				cameraDropDownDateTime.CameraButtonVisible = value && DateAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Zeit-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool TimeAvailable
		{
			get { return m_TimeAvailable; }
			set
			{
				m_TimeAvailable = value;
				if (DesignMode)
				{
					TimeVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool TimeVisible
		{
			get { return m_TimeVisible; }
			// Only the flag is stored. Whether the time is shown is decided by TimeAvailable in
			// SetDateAndTime.
			set { m_TimeVisible = (value && TimeAvailable); }
		}

		public IVmEdeSmartInfoPanel
			ViewModel
		{
			get { return m_ViewModel; }
			set { m_ViewModel = value; }
		}

		public ISynchronizeInvoke
			SynchronizingObject
		{
			get { return this; }
		}

		[Localizable(true)]
		public string Distance
		{
			get { return simpleButtonDistance.ButtonText; }
			set { simpleButtonDistance.ButtonText = value; }
		}

		[Localizable(true)]
		public string DistanceLisy
		{
			set
			{
				// Only visible counters are written. A hidden counter keeps its old text until it
				// is shown and set again.
				if (simpleButtonLisyDistance.Visible)
				{
					simpleButtonLisyDistance.ButtonText = value;
				}
				if (simpleButtonLisyDistanceBp2.Visible)
				{
					simpleButtonLisyDistanceBp2.ButtonText = value;
				}
			}
		}

		[Localizable(true)]
		public string TotalDistance
		{
			get { return simpleButtonTotalDistance.ButtonText; }
			set { simpleButtonTotalDistance.ButtonText = value; }
		}

		[Localizable(true)]
		public string Date
		{
			get { return m_Date; }
			set
			{
				m_Date = value;
				// Only values longer than ten characters lose their spaces. Values of ten
				// characters or fewer are kept exactly as given.
				if (m_Date.Length > 10)
				{
					m_Date = m_Date.Replace(" ", "");
				}
				SetDateAndTime();
			}
		}

		/// <summary>
		/// Chooses the text from the Available flags, not the Visible ones. With both flags set,
		/// the two parts are joined by an HTML line break.
		/// </summary>
		private void SetDateAndTime()
		{
			if (m_DateAvailable && m_TimeAvailable)
			{
				// "<br>" only renders as a line break because AllowHtmlDraw and word wrap are
				// switched on in the constructor.
				cameraDropDownDateTime.ButtonText = m_Date + "<br>" + m_Time;
			}
			else if (m_DateAvailable && !m_TimeAvailable)
			{
				cameraDropDownDateTime.ButtonText = m_Date;
			}
			else if (!m_DateAvailable && m_TimeAvailable)
			{
				cameraDropDownDateTime.ButtonText = m_Time;
			}
			else
			{
				cameraDropDownDateTime.ButtonText = "";
			}
		}

		[Localizable(true)]
		public string Time
		{
			get { return m_Time; }
			set
			{
				// Stored exactly as given, unlike Date, and then merged into the button text.
				m_Time = value;
				SetDateAndTime();
			}
		}

		[Category("MIRAVEL")]
		[Description("Type der Lateral-Kamera")]
		public ECameraDevices
			CameraTypeLisy
		{
			get { return m_CameraTypeLisy; }
			set
			{
				// The caption comes from EnumHelper. The radio selection is synced only when the
				// button is clicked.
				m_CameraTypeLisy = value;
				buttonCameraLisy.ButtonText = EnumHelper.GetText(value);
			}
		}

		public bool CameraLisyButtonEnable
		{
			// Write-only. It sets ButtonVisible rather than Visible, and does not trigger a width
			// recalculation.
			set { buttonCameraLisy.ButtonVisible = value; }
		}

		/// <summary>
		/// Called when the Lisy camera button is clicked. It selects the radio item that matches
		/// the stored camera type before the popup is shown.
		/// </summary>
		private void SetCameraTypeLisyRadioButton()
		{
			bool itemExists = false;
			// Linear scan. The first item whose value equals the stored type is selected and the
			// loop stops.
			for (int index = 0; index < radioGroupLisyCameras.Properties.Items.Count; index++)
			{
				if ((ECameraDevices)radioGroupLisyCameras.Properties.Items[index].Value == m_CameraTypeLisy)
				{
					radioGroupLisyCameras.SelectedIndex = index;
					itemExists = true;
					break;
				}
			}

			// Wenn der Kameratyp in der Konfiguration nicht enthalten ist, dann wird Orion 2.9 als Standard eingestellt
			if (!itemExists)
			{
				// An unknown type is replaced by Orion29, and the view model is told, so the
				// stored type and the view model do not disagree.
				m_CameraTypeLisy = ECameraDevices.Orion29;
				RadioGroupItem radioButtonOrion29 = radioGroupLisyCameras.Properties.Items.GetItemByValue(ECameraDevices.Orion29);
				radioGroupLisyCameras.SelectedIndex = radioGroupLisyCameras.Properties.Items.IndexOf(radioButtonOrion29);

				// Reached only in the fallback branch. A known type is not reported back to the
				// view model.
				ViewModelLisy?.OnSelectLisyCamera(m_CameraTypeLisy);
			}
		}

		[Category("MIRAVEL")]
		[Description("Bedienbarkeit des Controls")]
		[DefaultValue(false)]
		public bool SystemDataStatus
		{
			get { return m_SystemDataStatus; }
			set
			{
				m_SystemDataStatus = value;
				// Each child is switched one by one. This overrides earlier DistanceEnabled,
				// DistanceLisyEnabled, TractorSteeringEnabled and ConfirmEexMode settings on the
				// controls they share.
				cameraDropDownDateTime.Enabled = value;
				simpleButtonDistance.Enabled = value;
				simpleButtonLisyDistance.Enabled = value;
				simpleButtonLisyDistanceBp2.Enabled = value;
				buttonDurchfahrtrichtungKra.Enabled = value;
				panelLisymodul.Enabled = value;
				simpleButtonTotalDistance.Enabled = value;
				buttonCameraLisy.Enabled = value;
				buttonConfig.Enabled = value;
				panelDistanceTractor.Enabled = value;
				cameraDropDownButtonTraktor.Enabled = value;
				cameraButtonRearCamera.Enabled = value;
				cameraSpeedometer1.Enabled = value;
				cameraSpeed1.Enabled = value;
				cameraDropDownButtonDriveInfoTraktor.Enabled = value;
				cameraButtonLenken.Enabled = value;
				winch_cameraDropDownButton.Enabled = value;
				cameraDropDownButtonTempomat.Enabled = value;
				cameraDropDownButtonLisyJoystickMode.Enabled = value;
				VoIpPanel.Enabled = value;
				// When the bar is disabled, the drive info icon is reset to "brake off" so that no
				// stale state is shown.
				if (!value)
				{
					// Goes through the property, so m_DriveInfoTraktorImage changes as well.
					// Setting the status back to true does not restore the previous icon.
					DriveInfoTraktorImage = EDriveInfoTraktorImage.BrakeOff;
				}

				cameraDropDownButtonBP10Buttons.Enabled = value;
				// The base control is disabled last, after every child has been switched.
				base.Enabled = value;
			}
		}

		public bool EnableRollAngle
		{
			set
			{
				// SystemDataStatus does not list this button, so it follows only this property and
				// the base control's Enabled.
				cameraButtonKraData.Enabled = value;
			}
		}

		/// <summary>
		/// In confirm mode the counters are locked and the config button becomes a confirm button.
		/// buttonConfig_Click routes the click accordingly.
		/// </summary>
		public bool ConfirmEexMode
		{
			set
			{
				// There is no getter, so the current mode is held only in m_ConfirmEexMode.
				m_ConfirmEexMode = value;
				if (!m_ConfirmEexMode)
				{
					// Leaving confirm mode restores these controls from SystemDataStatus instead
					// of simply enabling them.
					cameraDropDownDateTime.Enabled = SystemDataStatus;
					simpleButtonDistance.Enabled = SystemDataStatus;
					simpleButtonLisyDistance.Enabled = SystemDataStatus;
					buttonDurchfahrtrichtungKra.Enabled = SystemDataStatus;
					panelLisymodul.Enabled = SystemDataStatus;
					simpleButtonTotalDistance.Enabled = SystemDataStatus;
					buttonCameraLisy.Enabled = SystemDataStatus;
					buttonConfig.ButtonImage = resEdeConfigImages.EdeConfigSmartPanel;
					buttonConfig.ButtonToolTip = resMessageText.ConfigEde_ToolTip;
					// CameraButtonVisible still holds the last ConfigButtonVisible result. This
					// brings back the configured visibility after confirm mode forced the button
					// on.
					buttonConfig.Visible = buttonConfig.CameraButtonVisible;
				}
				else
				{
					cameraDropDownDateTime.Enabled = false;
					simpleButtonDistance.Enabled = false;
					simpleButtonLisyDistance.Enabled = false;
					buttonDurchfahrtrichtungKra.Enabled = false;
					panelLisymodul.Enabled = false;
					simpleButtonTotalDistance.Enabled = false;
					buttonCameraLisy.Enabled = false;
					buttonConfig.ButtonImage = resEdeConfigImages.EexLogoConfirm;
					buttonConfig.ButtonToolTip = resMessageText.ConfirmEex_ToolTip;
					// The confirm button is forced visible even when the config button is
					// configured hidden.
					buttonConfig.Visible = true;
				}
			}
		}

		public ELengthCounterImage ImageInDistance
		{
			get { return m_ImageInDistance; }
			set
			{
				m_ImageInDistance = value;
				switch (m_ImageInDistance)
				{
					case ELengthCounterImage.NoImage:
						SetImageInDistanceButton(false, null);
						break;
					case ELengthCounterImage.SmallCameraIcon:
						SetImageInDistanceButton(true, resEdeConfigImages.KleineKamera);
						break;
					case ELengthCounterImage.Drive:
						SetImageInDistanceButton(true, resImagesBob.Vortrieb);
						break;
					// Any value not listed behaves like NoImage.
					default:
						SetImageInDistanceButton(false, null);
						break;
				}
			}
		}

		private void SetImageInDistanceButton(bool aShowImage, Image aImage)
		{
			if (aShowImage)
			{
				simpleButtonDistance.ButtonImage = aImage;
				// With an icon the button needs 107 px minimum width, without one 74 px. The
				// container is then re-laid out.
				simpleButtonDistance.MinimumSize = new Size(107, 0);
			}
			else
			{
				simpleButtonDistance.ButtonImage = null;
				simpleButtonDistance.MinimumSize = new Size(74, 0);
			}
			cameraButtonContainer1.CalculatePanelWidth();
		}

		[Category("MIRAVEL")]
		[Description("Gesamtlängenzähler-Button mit Icon ja oder nein")]
		[DefaultValue(true)]
		public bool ShowImageInTotalDistance
		{
			get { return m_ShowImageInTotalDistance; }
			set
			{
				m_ShowImageInTotalDistance = value;
				if (m_ShowImageInTotalDistance)
				{
					simpleButtonTotalDistance.ButtonImage = resEdeConfigImages.Kabelwinde32;
					// With the winch icon the button needs 122 px minimum width, without one 80
					// px.
					simpleButtonTotalDistance.MinimumSize = new Size(122, 0);
				}
				else
				{
					simpleButtonTotalDistance.ButtonImage = null;
					simpleButtonTotalDistance.MinimumSize = new Size(80, 0);
				}
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public EInspectionDirection
			DriveDirectionLisyTraktor
		{
			get { return m_DriveDirectionLisyTraktor; }
			set
			{
				// Brackets the checkbox changes so that their CheckedChanged handlers do not send
				// the direction back to the view model.
				BeginUpdate();
				m_DriveDirectionLisyTraktor = value;
				// Every value other than Forward360 is shown as the "gegen" direction.
				if (m_DriveDirectionLisyTraktor == EInspectionDirection.Forward360)
				{
					// Both boxes are always written, so exactly one of them is checked after this
					// setter.
					CheckBoxIn.Checked = true;
					CheckBoxGegen.Checked = false;
					buttonDurchfahrtrichtungKra.ButtonImage = resEdeConfigImages.InspRichtIn;
				}
				else
				{
					CheckBoxIn.Checked = false;
					CheckBoxGegen.Checked = true;
					buttonDurchfahrtrichtungKra.ButtonImage = resEdeConfigImages.InspRichtGegen;
				}
				EndUpdate();
			}
		}

		[Category("MIRAVEL")]
		[Description("Kabelwinde-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool ButtonWinchAvailable
		{
			get { return m_ButtonWinchAvailable; }
			set
			{
				m_ButtonWinchAvailable = value;
				if (DesignMode)
				{
					ButtonWinchVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool ButtonWinchVisible
		{
			get { return winch_cameraDropDownButton.Visible; }
			set
			{
				winch_cameraDropDownButton.Visible = value && ButtonWinchAvailable;
				winch_cameraDropDownButton.CameraButtonVisible = value && ButtonWinchAvailable;
				// The separator moves to the total counter when the winch button, which would
				// follow it, is hidden.
				simpleButtonTotalDistance.ButtonSeperator = !value || !ButtonWinchAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool ButtonActiveReverseDriveVisible
		{
			get { return ucTraktorDriveInfoPanel1.TractorActiveReverseDriveVisible; }
			set { ucTraktorDriveInfoPanel1.TractorActiveReverseDriveVisible = value; }
		}

		/// <summary>
		/// The popup ends at the top of the couple button, or at its bottom when that button is
		/// visible.
		/// </summary>
		private void SetWinchPopupControlContainerHeight()
		{
			// Example: with the couple button at Top 40 and Height 36, the popup is 76 px high
			// when that button is shown and 40 px when it is hidden.
			int nHeight = winchCouple_cameraButtonWithText.Top;

			if (m_ButtonWinchCoupleVisible)
			{
				nHeight += winchCouple_cameraButtonWithText.Height;
			}

			winch_popupControlContainer.Height = nHeight;
		}

		[Category("MIRAVEL")]
		[Description("Traktor-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool ButtonTraktorAvailable
		{
			get { return m_ButtonTraktorAvailable; }
			set
			{
				m_ButtonTraktorAvailable = value;
				if (DesignMode)
				{
					ButtonTraktorVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool ButtonTraktorVisible
		{
			get { return cameraDropDownButtonTraktor.Visible; }
			set
			{
				cameraDropDownButtonTraktor.Visible = value && ButtonTraktorAvailable;
				cameraDropDownButtonTraktor.CameraButtonVisible = value && ButtonTraktorAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Browsable(false)]
		public ETraktorImage
			ButtonTraktorImage
		{
			set
			{
				// Each image value maps to one resource, and a value not listed keeps the current
				// image. There is no getter, so the last choice is not stored here.
				switch (value)
				{
					case ETraktorImage.SmallCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKamera;
						break;
					case ETraktorImage.SmallLowerCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftUnten;
						break;
					case ETraktorImage.SmallUpperCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftOben;
						break;
					case ETraktorImage.SmallKraCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraFahrwagenZusatz;
						break;
					case ETraktorImage.SmallLowerKraCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftUntenFahrwagenZusatz;
						break;
					case ETraktorImage.SmallUpperKraCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftObenFahrwagenZusatz;
						break;
					case ETraktorImage.SmallCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraATC;
						break;
					case ETraktorImage.SmallLowerCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftUntenATC;
						break;
					case ETraktorImage.SmallUpperCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftObenATC;
						break;
					case ETraktorImage.SmallKraCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraFahrwagenZusatzATC;
						break;
					case ETraktorImage.SmallLowerKraCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftUntenFahrwagenZusatzATC;
						break;
					case ETraktorImage.SmallUpperKraCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKameraMitLiftObenFahrwagenZusatzATC;
						break;
					case ETraktorImage.SmallCrawlerIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleinerGator;
						break;
					case ETraktorImage.SmallCrawlerCatIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleinerGatorFahrwagenzusatz;
						break;
					case ETraktorImage.SmallGT_Lite_Icon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleinerGatorGTLite;
						break;
					case ETraktorImage.SmallGT_Lite_CatIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleinerGatorGTLiteFahrwagenzusatz;
						break;
					case ETraktorImage.LisyCameraIcon:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineLisyKamera;
						break;
					case ETraktorImage.LisyCameraIconFahrwagenzusatz:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineLisyKameraFahrwagenZusatz;
						break;
					case ETraktorImage.LisyCameraIconATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineLisyKameraATC;
						break;
					case ETraktorImage.LisyCameraIconFahrwagenzusatzATC:
						cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineLisyKameraFahrwagenZusatzATC;
						break;
				}
			}
		}

		[Category("MIRAVEL")]
		[Description("Traktorwinkel-Button auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool ButtonKraDataAnglesAvailable
		{
			get { return m_ButtonKraDataAnglesAvailable; }
			set
			{
				m_ButtonKraDataAnglesAvailable = value;
				if (DesignMode)
				{
					ButtonKraDataAnglesVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool ButtonKraDataAnglesVisible
		{
			get { return cameraButtonKraData.CameraButtonVisible; }
			set
			{
				// Visible is set as well as CameraButtonVisible, but the getter reports only
				// CameraButtonVisible.
				cameraButtonKraData.Visible = value && ButtonKraDataAnglesAvailable;
				cameraButtonKraData.CameraButtonVisible = value && ButtonKraDataAnglesAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool WinchOffOrCoupleOutTractorDriveBackEmergency
		{
			get { return m_WinchOffOrCoupleOutTractorDriveBackEmergency; }
			set
			{
				// Returning on an unchanged value keeps the blink phase and the timer from being
				// reset while the same state is reported again and again.
				if (value == m_WinchOffOrCoupleOutTractorDriveBackEmergency)
				{
					return;
				}

				m_WinchOffOrCoupleOutTractorDriveBackEmergency = value;
				// The timer runs exactly while the emergency flag is set. Clearing the flag stops
				// the blinking, and the else branch below restores the real icon.
				timerWarnungKupplungAus.Enabled = value;
				// Tag holds the blink phase. False means the next tick shows the real state and
				// then flips the phase.
				timerWarnungKupplungAus.Tag = false;

				// Both flags are read at the moment of the change, so the first inverted frame
				// appears at once, before any tick.
				if (value)
				{
					// Each part flagged for the emergency is shown in its inverted state, so the
					// icon shows what the operator has to do. Parts that are not flagged keep
					// their real state.
					bool winchOn = (WinchOffTractorDriveBackEmergency ? !IsWinchOn : IsWinchOn);
					bool couplingOn = (CoupleOutTractorDriveBackEmergency ? !CouplingOn : CouplingOn);
					SetButtonWinchIcon(winchOn, couplingOn);
				}
				else
				{
					// Clearing the flag restores the real icons at once, whatever phase the blink
					// was in.
					SetButtonWinchIcon(IsWinchOn, CouplingOn);
				}
			}
		}

		/// <summary>
		/// Chooses which part is inverted. The flags are read on every inverted frame, so a change
		/// while blinking shows at the next such frame.
		/// </summary>
		public bool CoupleOutTractorDriveBackEmergency { get; set; }

		public bool WinchOffTractorDriveBackEmergency { get; set; }

		/// <summary>
		/// Sets the two popup buttons and the summary icon on the bar from a single pair of flags.
		/// All three images therefore always agree.
		/// </summary>
		private void SetButtonWinchIcon(bool aWinchOn, bool aCouplingOn)
		{
			winchOnOff_cameraButtonWithText.ButtonImage = aWinchOn
				                                              ? resEdeConfigImages.KabelwindeAusschalten
				                                              : resEdeConfigImages.KabelwindeAusgeschaltet;
			winchCouple_cameraButtonWithText.ButtonImage = aCouplingOn
				                                               ? resEdeConfigImages.KabelwindeAuskoppeln
				                                               : resEdeConfigImages.KabelwindeAusgekoppelt;

			// Order matters. "Both off" is tested first. After that, coupling off takes precedence
			// over winch off, so each of the four combinations gets its own icon.
			if (!aWinchOn && !aCouplingOn)
			{
				winch_cameraDropDownButton.ButtonImage = resEdeConfigImages.KabelwindeAusKupplungAus32;
			}
			else if (!aCouplingOn)
			{
				// Example: winch on with coupling off lands here and shows
				// KabelwindeKupplungAus32.
				winch_cameraDropDownButton.ButtonImage = resEdeConfigImages.KabelwindeKupplungAus32;
			}
			else if (!aWinchOn)
			{
				winch_cameraDropDownButton.ButtonImage = resEdeConfigImages.KabelwindeAus32;
			}
			else
			{
				winch_cameraDropDownButton.ButtonImage = resEdeConfigImages.Kabelwinde32;
			}
		}

		public IImage ButtonKraRollAngleImage
		{
			set
			{
				// A null image clears the button instead of throwing.
				cameraButtonKraData.ButtonImage = value != null ? value.Image : null;
			}
		}

		/// <summary>
		/// cameraButtonKraData is declared as CameraButton, so this cast depends on that type also
		/// implementing ICameraButtonWithCriticalState.
		/// </summary>
		public ECriticalStates ButtonKraRollAngleState
		{
			set
			{
				((ICameraButtonWithCriticalState)cameraButtonKraData).CriticalState = value;
			}
		}

		public int RollAngleImageHeight
		{
			get
			{
				// Height of the image now on the roll-angle button, as last set by
				// ButtonKraRollAngleImage or, before that, by the designer.
				return cameraButtonKraData.ButtonImage.Height;
			}
		}

		/// <summary>
		/// Fires every 500 ms while the emergency flag is set. The view model is notified on every
		/// tick, so one full blink cycle (real icon, then inverted icon) takes one second.
		/// </summary>
		private void timerWarnungKupplungAus_Tick(object sender, EventArgs e)
		{
			ViewModel.OnButtonIsBlinkingToShowAnError();

			// Tag alternates between true and false. The "is bool" test treats an unset Tag as
			// false, so that tick shows the real state.
			if (timerWarnungKupplungAus.Tag is bool && ((bool)timerWarnungKupplungAus.Tag))
			{
				// Example timeline after the flag is set: 0 ms inverted (from the setter), 500 ms
				// real, 1000 ms inverted, 1500 ms real, and so on.
				bool winchOn = (WinchOffTractorDriveBackEmergency ? !IsWinchOn : IsWinchOn);
				bool couplingOn = (CoupleOutTractorDriveBackEmergency ? !CouplingOn : CouplingOn);
				SetButtonWinchIcon(winchOn, couplingOn);
				timerWarnungKupplungAus.Tag = false;
			}
			else
			{
				SetButtonWinchIcon(IsWinchOn, CouplingOn);
				timerWarnungKupplungAus.Tag = true;
			}
		}

		[Category("MIRAVEL")]
		[Description("Motostrom Traktor auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool SpeedometerTraktorAvailable
		{
			get { return m_SpeedometerTraktorAvailable; }
			set
			{
				m_SpeedometerTraktorAvailable = value;
				if (DesignMode)
				{
					SpeedometerTraktorVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool SpeedometerTraktorVisible
		{
			get { return cameraSpeedometer1.Visible; }
			set
			{
				cameraSpeedometer1.Visible = value && SpeedometerTraktorAvailable;
				cameraSpeedometer1.CameraButtonVisible = value && SpeedometerTraktorAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Windengeschwindigkeit auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool SpeedWinchAvailable
		{
			get { return m_SpeedWinchAvailable; }
			set
			{
				m_SpeedWinchAvailable = value;
				if (DesignMode)
				{
					SpeedWinchVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool SpeedWinchVisible
		{
			get { return cameraSpeed1.Visible; }
			set
			{
				cameraSpeed1.Visible = value && SpeedWinchAvailable;
				cameraSpeed1.CameraButtonVisible = value && SpeedWinchAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Tempomat auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool TempomatAvailable
		{
			get { return m_TempomatAvailable; }
			set
			{
				m_TempomatAvailable = value;
				if (DesignMode)
				{
					TempomatVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool TempomatVisible
		{
			get { return cameraDropDownButtonTempomat.Visible; }
			set
			{
				cameraDropDownButtonTempomat.Visible = value && TempomatAvailable;
				cameraDropDownButtonTempomat.CameraButtonVisible = value && TempomatAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Fahrinfo-Button (Bremsen,Halten,Tempomat) auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool DriveInfoTraktorAvailable
		{
			get { return m_DriveInfoTraktorAvailable; }
			set
			{
				m_DriveInfoTraktorAvailable = value;
				if (DesignMode)
				{
					DriveInfoTraktorVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool DriveInfoTraktorVisible
		{
			get { return cameraDropDownButtonDriveInfoTraktor.Visible; }
			set
			{
				cameraDropDownButtonDriveInfoTraktor.Visible = value && DriveInfoTraktorAvailable;
				cameraDropDownButtonDriveInfoTraktor.CameraButtonVisible = value && DriveInfoTraktorAvailable;
				// The brake and hold rows inside the drive-info popup follow the same combined
				// flag as the bar button.
				ucTraktorDriveInfoPanel1.TraktorBremseVisible = value && DriveInfoTraktorAvailable;
				ucTraktorDriveInfoPanel1.TraktorHaltenVisible = value && DriveInfoTraktorAvailable;

				// The popup height follows the drive info panel after its rows change visibility.
				popupControlContainerDriveInfo.Height = ucTraktorDriveInfoPanel1.Top + ucTraktorDriveInfoPanel1.PanelHeight;

				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Browsable(false)]
		public bool BrakeTractorOn
		{
			get
			{
				return ucTraktorDriveInfoPanel1.BrakeTraktorOn;
			}
			set
			{
				ucTraktorDriveInfoPanel1.BrakeTraktorOn = value;
			}
		}

		public bool HoldingCurrentOn
		{
			get { return m_HoldingCurrentOn; }
			set
			{
				// Also kept locally, because the holding-current click handler reads it back right
				// after the view-model call.
				m_HoldingCurrentOn = value;
				ucTraktorDriveInfoPanel1.TraktorHaltenOn = value;
			}
		}

		public int HoldingCurrent
		{
			// Write-only pass-through to the drive-info panel.
			set { ucTraktorDriveInfoPanel1.HoldingCurrent = value; }
		}

		[Browsable(false)]
		public bool ActiveReverseDriveOn
		{
			get
			{
				return ucTraktorDriveInfoPanel1.ActiveReverseDriveOn;
			}
			set
			{
				ucTraktorDriveInfoPanel1.ActiveReverseDriveOn = value;
			}
		}

		public EDriveInfoTraktorImage DriveInfoTraktorImage
		{
			get { return m_DriveInfoTraktorImage; }
			set
			{
				m_DriveInfoTraktorImage = value;
				// BrakeKoppelungBremse builds a new bitmap from two resources on every assignment,
				// while the other values use a resource directly. A value not listed keeps the
				// previous image.
				switch (value)
				{
					case EDriveInfoTraktorImage.BrakeOff:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.KameraBrake;
						break;
					case EDriveInfoTraktorImage.BrakeOn:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.KameraBrakeOn;
						break;
					case EDriveInfoTraktorImage.BrakeKoppelungBremse:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = BitmapTool.MergeIgnoreResolution(
							resEdeConfigImages.JustYellow32.Width,
							resEdeConfigImages.JustYellow32.Height,
							EBitmapPosition.CENTER,
							resEdeConfigImages.JustYellow32,
							resEdeConfigImages.CameraBrakePlusOn);
						break;
					case EDriveInfoTraktorImage.HoldOff:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.KameraHalten;
						break;
					case EDriveInfoTraktorImage.HoldOn:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.TraktorDriveInfoHaltenOn;
						break;
					case EDriveInfoTraktorImage.ActiveReverseDriveOff:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.TraktorActiveReverseDrive;
						break;
					case EDriveInfoTraktorImage.ActiveReverseDriveOn:
						cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.TraktorActiveReverseDriveOn;
						break;
				}
			}
		}

		/// <summary>
		/// Together with m_TempomatState, this picks one of four tempomat images in
		/// UpdateTempomatImage.
		/// </summary>
		private bool m_IsTempomatActive = false;

		public bool IsTempomatActive
		{
			private get { return m_IsTempomatActive; }
			set
			{
				// The image is redrawn only on an actual change.
				if (m_IsTempomatActive != value)
				{
					m_IsTempomatActive = value;
					UpdateTempomatImage();
				}
			}
		}

		public bool IsLisyTempomat
		{
			private get; set;
		}

		[Browsable(false)]
		public ETempomatState TempomatState
		{
			get { return m_TempomatState; }
			set
			{
				if (m_TempomatState != value)
				{
					m_TempomatState = value;
					UpdateTempomatImage();
				}
			}
		}

		private void UpdateTempomatImage()
		{
			// AutoOff has its own pair of images, chosen by whether cruise control is active.
			if (TempomatState == ETempomatState.AutoOff)
			{
				// Example: AutoOff while active gives TraktorDriveInfoTempomatOnAutoOff, and
				// AutoOff while inactive gives TempomatAutoOff.
				cameraDropDownButtonTempomat.ButtonImage = IsTempomatActive
					                                           ? resEdeConfigImages.TraktorDriveInfoTempomatOnAutoOff
					                                           : resEdeConfigImages.TempomatAutoOff;
			}
			else
			{
				// Every other state shares one pair of images, so the image shows only whether
				// cruise control is active.
				cameraDropDownButtonTempomat.ButtonImage = IsTempomatActive
					                                           ? resEdeConfigImages.TraktorDriveInfoTempomatOn
					                                           : resEdeConfigImages.TraktorDriveInfoTempomat;
			}
		}

		[Category("MIRAVEL")]
		[Description("Traktor lenken auf Panel verfügbar")]
		[DefaultValue(true)]
		public bool TraktorLenkenAvailable
		{
			get { return m_TraktorLenkenAvailable; }
			set
			{
				m_TraktorLenkenAvailable = value;
				if (DesignMode)
				{
					TraktorLenkenVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool TraktorLenkenVisible
		{
			get { return cameraButtonLenken.Visible; }
			set
			{
				cameraButtonLenken.Visible = value && TraktorLenkenAvailable;
				cameraButtonLenken.CameraButtonVisible = value && TraktorLenkenAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool TractorSteeringEnabled
		{
			// Shares cameraButtonLenken.Enabled with SystemDataStatus, and whichever is set last
			// decides.
			get { return cameraButtonLenken.Enabled; }
			set { cameraButtonLenken.Enabled = value; }
		}

		[Category("MIRAVEL")]
		[Description("Tastenfeld am BP10 Panel verfügbar")]
		[DefaultValue(true)]
		public bool BP10ButtonsAvailable
		{
			get { return m_Bp10ButtonsAvailable; }
			set
			{
				m_Bp10ButtonsAvailable = value;
				if (DesignMode)
				{
					BP10ButtonsVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool BP10ButtonsVisible
		{
			get { return cameraDropDownButtonBP10Buttons.Visible; }
			set
			{
				cameraDropDownButtonBP10Buttons.Visible = value && BP10ButtonsAvailable;
				cameraDropDownButtonBP10Buttons.CameraButtonVisible = value && BP10ButtonsAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Category("MIRAVEL")]
		[Description("Umschalten Joystick-Modus bei Lisy")]
		[DefaultValue(true)]
		public bool BS10JoystickModeButtonVisibleAvailable
		{
			get { return m_Bs10JoystickModeButtonVisibleAvailable; }
			set
			{
				m_Bs10JoystickModeButtonVisibleAvailable = value;
				if (DesignMode)
				{
					BS10JoystickModeButtonVisible = value;
				}
			}
		}

		[Browsable(false)]
		public bool BS10JoystickModeButtonVisible
		{
			get { return cameraDropDownButtonLisyJoystickMode.Visible; }
			set
			{
				cameraDropDownButtonLisyJoystickMode.Visible = value && BS10JoystickModeButtonVisibleAvailable;
				cameraDropDownButtonLisyJoystickMode.CameraButtonVisible = value && BS10JoystickModeButtonVisibleAvailable;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		[Browsable(false)]
		public bool ButtonHideShowEdeControlOnFullScreenModusVisible
		{
			get { return m_ButtonHideShowEdeControlOnFullScreenModusVisible; }
			set
			{
				m_ButtonHideShowEdeControlOnFullScreenModusVisible = value;
				// There is no Available gate. The designer starts this element with
				// CameraButtonVisible false, so it stays off until this property is set.
				cameraButtonHideEdeControlInFullScreen.Visible = value;
				cameraButtonHideEdeControlInFullScreen.CameraButtonVisible = value;
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public bool TraktorLenkenOn
		{
			get { return m_TraktorLenkenOn; }
			set
			{
				m_TraktorLenkenOn = value;
				// Only the image changes. Steering itself is switched by the view model after a
				// click on this button.
				if (m_TraktorLenkenOn)
				{
					cameraButtonLenken.ButtonImage = resEdeConfigImages.KameraLenkenOn;
				}
				else
				{
					cameraButtonLenken.ButtonImage = resEdeConfigImages.KameraLenken;
				}
			}
		}

		public string TraktorName
		{
			get { return m_TraktorName; }
			set
			{
				m_TraktorName = value;
				// The name is written to two labels: labelControlTraktorName in the tractor popup
				// and labelControl5 in the drive-info popup.
				labelControlTraktorName.Text = value;
				labelControl5.Text = value;
			}
		}

		public string WinchName
		{
			// Write-only. The label sits in the winch popup.
			set { winchName_labelControl.Text = value; }
		}

		public bool TraktorHubeinrichtungVorhanden
		{
			get { return ucTraktorPanel1.HubEinrichtungHochVisible; }
			set
			{
				panelControlHubhoehe.Visible = value;
				ucTraktorPanel1.HubEinrichtungHochVisible = value;
				ucTraktorPanel1.HubEinrichtungRunterVisible = value;
				// The popup height is derived from the panel so that a hidden lift row does not
				// leave empty space.
				popupControlContainerTraktor.Height = ucTraktorPanel1.Top + ucTraktorPanel1.PanelHeight;
				if (!value)
				{
					// Without a lift there is no popup, so a click opens the tractor configuration
					// directly.
					cameraDropDownButtonTraktor.DropDownControl = null;
					// Removing before adding keeps the handler from being subscribed twice when
					// this property is set to false repeatedly.
					cameraDropDownButtonTraktor.ButtonClick -= ucTraktorPanel1_OnConfigTraktorClick;
					cameraDropDownButtonTraktor.ButtonClick += ucTraktorPanel1_OnConfigTraktorClick;
				}
				else
				{
					cameraDropDownButtonTraktor.DropDownControl = popupControlContainerTraktor;
					// With the popup attached, the direct handler is dropped so that a click only
					// opens the popup.
					cameraDropDownButtonTraktor.ButtonClick -= ucTraktorPanel1_OnConfigTraktorClick;
				}
			}
		}

		public int LiftHeight
		{
			get { return m_LiftHeight; }
			set
			{
				m_LiftHeight = value;
				// For example, 120 with the default unit gives "120 mm".
				labelControlHubHoehe.Text = string.Format("{0} {1}", m_LiftHeight, LiftHeightUnit);
			}
		}

		/// <summary>
		/// Pass-throughs to the speedometer: the voltage percentages feed its Speed values and the
		/// current percentages feed its Strom values.
		/// </summary>
		public int MotorVoltagePercentLeft
		{
			get { return cameraSpeedometer1.SpeedLeft; }
			set { cameraSpeedometer1.SpeedLeft = value; }
		}

		public int MotorVoltagePercentRight
		{
			get { return cameraSpeedometer1.SpeedRight; }
			set { cameraSpeedometer1.SpeedRight = value; }
		}

		public int MotorCurrentPercentLeft
		{
			get { return cameraSpeedometer1.StromLeft; }
			set { cameraSpeedometer1.StromLeft = value; }
		}

		public int MotorCurrentPercentRight
		{
			get { return cameraSpeedometer1.StromRight; }
			set { cameraSpeedometer1.StromRight = value; }
		}

		public int Speed
		{
			get { return cameraSpeed1.Speed; }
			set { cameraSpeed1.Speed = value; }
		}

		public EUnitSystem SpeedUnit
		{
			get { return cameraSpeed1.Unit; }
			set { cameraSpeed1.Unit = value; }
		}

		public string JoystickModeText
		{
			// Write-only. The label sits in the joystick mode popup.
			set { labelJoystickMode.Text = value; }
		}

		/// <summary>
		/// May be called from a non-UI thread. The call is queued to the UI thread and returns at
		/// once.
		/// </summary>
		public void SetLisyJoystickModeImage(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
		{
			if (InvokeRequired)
			{
				// The lambda captures both arguments, so the queued call runs this method again
				// with the same values on the UI thread.
				BeginInvoke(new MethodInvoker(() => SetLisyJoystickModeImage(aCurrentJoystickMasterMode, aCurrentJoystickLisyMode)));
				return;
			}

			// Tractor master mode wins over any Lisy sub-mode and never marks the Lisy counter.
			if (aCurrentJoystickMasterMode == EJoystickMasterMode.Tractor)
			{
				cameraDropDownButtonLisyJoystickMode.ButtonImage = resEdeConfigImages.JoystickLisyModeTraktor;
				SetLisyOrTractorButtonEnabled(false);
				return;
			}

			// A Lisy mode other than F0, F1 or F2 keeps the current image but still runs the
			// marking below with false.
			if (aCurrentJoystickLisyMode == EJoystickLisyMode.F0)
			{
				cameraDropDownButtonLisyJoystickMode.ButtonImage = resEdeConfigImages.JoystickLisyModeF0;
			}
			else if (aCurrentJoystickLisyMode == EJoystickLisyMode.F1)
			{
				cameraDropDownButtonLisyJoystickMode.ButtonImage = resEdeConfigImages.JoystickLisyModeF1;
			}
			else if (aCurrentJoystickLisyMode == EJoystickLisyMode.F2)
			{
				cameraDropDownButtonLisyJoystickMode.ButtonImage = resEdeConfigImages.JoystickLisyModeF2;
			}

			// Only F2 counts as Lisy mode for marking the counter. F0 and F1 mark the tractor
			// counter instead.
			SetLisyOrTractorButtonEnabled(aCurrentJoystickLisyMode == EJoystickLisyMode.F2);
		}

		/// <summary>
		/// The yellow background marks the counter that the joystick currently drives. In non-Lisy
		/// mode with the Bp2 counter hidden, both images are left as they are.
		/// </summary>
		private void SetLisyOrTractorButtonEnabled(bool aIsLisyMode)
		{
			if (aIsLisyMode)
			{
				// The merged bitmap takes the size of JustYellow32 with the camera image centred,
				// and a new bitmap is built on every call.
				simpleButtonLisyDistanceBp2.ButtonImage = BitmapTool.MergeIgnoreResolution(
					resEdeConfigImages.JustYellow32.Width,
					resEdeConfigImages.JustYellow32.Height,
					EBitmapPosition.CENTER,
					resEdeConfigImages.JustYellow32,
					resEdeConfigImages.SatellitenKamera);
				// The plain camera icon replaces whatever ImageInDistance set, while MinimumSize
				// is left as it was.
				simpleButtonDistance.ButtonImage = resEdeConfigImages.KleineKamera;
			}
			else if (DistanceLisyVisibleBp2)
			{
				simpleButtonDistance.ButtonImage = BitmapTool.MergeIgnoreResolution(
					resEdeConfigImages.JustYellow32.Width,
					resEdeConfigImages.JustYellow32.Height,
					EBitmapPosition.CENTER,
					resEdeConfigImages.JustYellow32,
					resEdeConfigImages.KleineKamera);
				simpleButtonLisyDistanceBp2.ButtonImage = resEdeConfigImages.SatellitenKamera;
			}
		}

		/// <summary>
		/// Wired to the F0 button in the joystick popup. The popup closes even when no Lisy view
		/// model is attached.
		/// </summary>
		public void SetLisyJoystickModeF0(object aSender, EventArgs aEventArgs)
		{
			ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.F0);
			cameraDropDownButtonLisyJoystickMode.DropDownControl.Hide();
		}

		/// <summary>
		/// Same as F0, for the F1 button.
		/// </summary>
		public void SetLisyJoystickModeF1(object aSender, EventArgs aEventArgs)
		{
			ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.F1);
			cameraDropDownButtonLisyJoystickMode.DropDownControl.Hide();
		}

		/// <summary>
		/// Same as F0, for the F2 button, which the designer names cameraButtonWithText2.
		/// </summary>
		public void SetLisyJoystickModeF2(object aSender, EventArgs aEventArgs)
		{
			ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.F2);
			cameraDropDownButtonLisyJoystickMode.DropDownControl.Hide();
		}

		/// <summary>
		/// Only the tractor master mode can be chosen from this popup. The Lisy sub-modes come
		/// through the three F handlers.
		/// </summary>
		private void SetJoystickMasterMode(object sender, EventArgs e)
		{
			ViewModelLisy?.SetJoystickMasterMode(EJoystickMasterMode.Tractor);
			cameraDropDownButtonLisyJoystickMode.DropDownControl.Hide();
		}

		/// <summary>
		/// Returns null for commands without an icon. The caller then sets no image.
		/// </summary>
		private Image GetCommandButtonImage(EBp10CommandButtons aBp10CommandButtons, Bitmap aBackgroundImage)
		{
			Image commandImage = GetCommandButtonImage(aBp10CommandButtons);
			if (commandImage != null)
			{
				// The result has the background's size with the command icon centred, for example
				// the record icon over ButtonOn.
				return BitmapTool.MergeIgnoreResolution(
					aBackgroundImage.Width,
					aBackgroundImage.Height,
					EBitmapPosition.CENTER,
					aBackgroundImage,
					commandImage as Bitmap);
			}
			return null;
		}

		private Image GetCommandButtonImage(EBp10CommandButtons aBp10CommandButtons)
		{
			// Any command not listed returns null.
			switch (aBp10CommandButtons)
			{
				case EBp10CommandButtons.Record:
					return resImagesBob.ButtonRed;
				case EBp10CommandButtons.ZoomOut:
					return resImagesBob.zoom_out;
				case EBp10CommandButtons.ZoomIn:
					return resImagesBob.zoom_in;
				case EBp10CommandButtons.Microphone:
					return resImagesBob.microphone;
				case EBp10CommandButtons.Rotate:
					return resImagesBob.Rotate32;
				case EBp10CommandButtons.BrightnessPlus:
					return resImagesBob.BrightnessPlus;
				case EBp10CommandButtons.BrightnessMinus:
					return resImagesBob.BrightnessMinus;
				case EBp10CommandButtons.SenderOff:
					return resImagesBob.SenderOff;
				case EBp10CommandButtons.LaserOff:
					return resImagesBob.LaserOff;
				case EBp10CommandButtons.HoldingCurrent:
					return resEdeConfigImages.KameraHalten;
				case EBp10CommandButtons.Winch:
					return resEdeConfigImages.Kabelwinde32;
				case EBp10CommandButtons.WinchCoupling:
					return resEdeConfigImages.KabelwindeKupplungAus32;
				case EBp10CommandButtons.Brake:
					return resEdeConfigImages.KameraBrake;
				case EBp10CommandButtons.Cutter:
					return resImagesBob.Fraeser32;
				case EBp10CommandButtons.CameraWiper:
					return resImagesBob.CameraWiper;
				case EBp10CommandButtons.CleaningWithAirAndWiper:
					return resImagesBob.CleaningWithAirAndWiper;
				case EBp10CommandButtons.RearCamera:
					return resEdeConfigImages.RueckschauKamera;
				default:
					return null;
			}
		}

		public void SetIcon(EBp10CommandButtons aBp10CommandButtons)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(() => SetIcon(aBp10CommandButtons)));
				return;
			}

			// An unmapped command yields null here, so the button is left with no image and stays
			// hidden until ClearIcon.
			cameraDropDownButtonBP10Buttons.ButtonImage = GetCommandButtonImage(aBp10CommandButtons, resImagesBob.ButtonOn);
			// While a command icon is shown, the normal button is hidden. ClearIcon restores the
			// pad image and makes the button visible again.
			cameraDropDownButtonBP10Buttons.ButtonVisible = false;
		}

		/// <summary>
		/// Same as SetIcon, but on the red background.
		/// </summary>
		public void SetRedIcon(EBp10CommandButtons aBp10CommandButtons)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(() => SetRedIcon(aBp10CommandButtons)));
				return;
			}

			cameraDropDownButtonBP10Buttons.ButtonImage = GetCommandButtonImage(aBp10CommandButtons, resImagesBob.ButtonRed);
			cameraDropDownButtonBP10Buttons.ButtonVisible = false;
		}

		/// <summary>
		/// Returns the plain icon without a background, unlike GetRedIcon.
		/// </summary>
		public Image GetIcon(EBp10CommandButtons aBp10CommandButtons)
		{
			return GetCommandButtonImage(aBp10CommandButtons);
		}

		/// <summary>
		/// Builds a fresh merged image on each call.
		/// </summary>
		public Image GetRedIcon(EBp10CommandButtons aBp10CommandButtons)
		{
			return GetCommandButtonImage(aBp10CommandButtons, resImagesBob.ButtonRed);
		}

		public void ClearIcon(EBp10CommandButtons aBp10CommandButtons)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(() => ClearIcon(aBp10CommandButtons)));
				return;
			}

			// Goes back to the pad image whichever command is passed.
			cameraDropDownButtonBP10Buttons.ButtonImage = resImagesBob.Bp10ButtonPad;
			cameraDropDownButtonBP10Buttons.ButtonVisible = true;
		}

		private void simpleButtonDistance_Click(object aSender, EventArgs aEventArgs)
		{
			// The offset is computed at click time from TotalDistanceVisible.
			if (ViewModelLengthCounter != null)
			{
				ViewModelLengthCounter.ShowSetDistanceDialog(LengthCounterDistanceDialogOffset, EDialogPositions.BottomRight, null);
			}
		}

		/// <summary>
		/// The designer wires both the main Lisy counter and its Bp2 copy to this handler.
		/// </summary>
		private void simpleButtonLisyDistance_Click(object aSender, EventArgs aEventArgs)
		{
			// The Lisy dialog opens further left (x -270) than the other counter dialogs, at the
			// same height (y -53).
			ViewModelLisy?.ShowSetDistanceDialog(new Point(M_X_LISY_LENGTH_COUTER_DIALOG_POSITION_OFFSET, M_Y_LENGTH_COUTER_DIALOG_POSITION_OFFSET),
			                                     EDialogPositions.BottomRight, null);
		}

		/// <summary>
		/// The total counter dialog is requested from the winch view model, not from the length
		/// counter one.
		/// </summary>
		private void simpleButtonTotalDistance_Click(object aSender, EventArgs aEventArgs)
		{
			// The total-distance dialog always uses offset (-53, -53), whatever else is visible.
			ViewModelWinch?.ShowSetDistanceDialog(
				ContainerProvider.Container.GetInstance<IPoint>(new object[] {M_X_TOTAL_LENGTH_COUTER_DIALOG_POSITION_OFFSET, M_Y_LENGTH_COUTER_DIALOG_POSITION_OFFSET}),
				EDialogPositions.BottomRight, null);
		}

		private void buttonConfig_Click(object sender, EventArgs e)
		{
			if (m_ViewModel != null)
			{
				// The same button triggers either the confirmation or the configuration, depending
				// on m_ConfirmEexMode.
				if (m_ConfirmEexMode)
				{
					m_ViewModel.OnConfirmEexClick();
				}
				else
				{
					m_ViewModel.OnConfigButtonClick();
				}
			}
		}

		/// <summary>
		/// Ignored during BeginUpdate so that a selection made in code is not reported back as an
		/// operator choice.
		/// </summary>
		private void radioGroupLisyCameras_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_BeginUpdate)
			{
				return;
			}

			int selectedIndex = radioGroupLisyCameras.SelectedIndex;
			// The "as ECameraDevices?" conversion gives null when the item value is not that enum,
			// and then no selection is reported.
			ECameraDevices? selectedCamera = radioGroupLisyCameras.Properties.Items[selectedIndex].Value as ECameraDevices?;
			// The popup closes on every operator choice, before the view model is told.
			buttonCameraLisy.DropDownControl.Hide();
			if (selectedCamera.HasValue)
			{
				ViewModelLisy?.OnSelectLisyCamera(selectedCamera.Value);
			}
		}

		private void checkEditLisy_CheckedChanged(object sender, EventArgs e)
		{
			if (!m_BeginUpdate)
			{
				// Sends the state read from the panel, not from the event arguments.
				ViewModelLisy?.OnCheckLisyModus(panelLisymodul.ButtonChecked);
			}
		}

		/// <summary>
		/// Not counted. A single EndUpdate clears the flag and resumes redraw even if BeginUpdate
		/// was called twice, so calls must not be nested.
		/// </summary>
		public void BeginUpdate()
		{
			m_BeginUpdate = true;
			// The container's Updating flag is raised for the same span as m_BeginUpdate.
			cameraButtonContainer1.Updating = true;
			SuspendRedrawTool.SuspendRedraw(this);
		}

		public void EndUpdate()
		{
			m_BeginUpdate = false;
			cameraButtonContainer1.Updating = false;
			SuspendRedrawTool.ResumeRedraw(this);
		}

		/// <summary>
		/// Only a click by the operator reaches the view model. Changes made in code run inside
		/// BeginUpdate and return early.
		/// </summary>
		private void CheckBoxIn_CheckedChanged(object sender, EventArgs e)
		{
			if (m_BeginUpdate)
			{
				return;
			}

			// Closes the direction popup first, then reports Forward360.
			buttonDurchfahrtrichtungKra.DropDownControl.Hide();
			ViewModelLisy?.OnSetDriveDirectionLisyTractor(EInspectionDirection.Forward360);
		}

		private void CheckBoxGegen_CheckedChanged(object sender, EventArgs e)
		{
			if (m_BeginUpdate)
			{
				return;
			}

			buttonDurchfahrtrichtungKra.DropDownControl.Hide();
			// The other direction is always reported as Backward360, although
			// DriveDirectionLisyTraktor accepts other values.
			ViewModelLisy?.OnSetDriveDirectionLisyTractor(EInspectionDirection.Backward360);
		}

		public bool ExtentionKit
		{
			// Pass-through to the container.
			get { return cameraButtonContainer1.ExtentionKit; }
			set { cameraButtonContainer1.ExtentionKit = value; }
		}

		/// <summary>
		/// Runs from two sources: the config event of ucTraktorPanel1 inside the popup, and the bar
		/// button itself once TraktorHubeinrichtungVorhanden has removed the popup.
		/// </summary>
		private void ucTraktorPanel1_OnConfigTraktorClick(object sender, EventArgs e)
		{
			// The drop-down may have been removed when no lift is present, so it is hidden only if
			// it exists.
			if (cameraDropDownButtonTraktor.DropDownControl != null)
			{
				cameraDropDownButtonTraktor.DropDownControl.Hide();
			}

			if (m_ViewModel != null)
			{
				m_ViewModel.OnConfigTraktorClick();
			}
		}

		private void ucTraktorPanel1_OnLiftDown(object sender, EventArgs e)
		{
			// Lift commands pass straight through, and the popup stays open so that several
			// commands can be given in a row.
			ViewModelLift?.OnLiftDown();
		}

		private void ucTraktorPanel1_OnLiftStop(object sender, EventArgs e)
		{
			ViewModelLift?.OnLiftStop();
		}

		private void ucTraktorPanel1_OnLiftUp(object sender, EventArgs e)
		{
			ViewModelLift?.OnLiftUp();
		}

		private void cameraButtonRearCamera_ButtonClick(object sender, EventArgs e)
		{
			ViewModelRearCamera?.OnRearCameraClick();
		}

		private void cameraButtonLenken_ButtonClick(object sender, EventArgs e)
		{
			ViewModelTractorChassis?.OnTraktorLenkenClick();
		}

		private void ucTraktorDriveInfoPanel1_OnTraktorBrakeClick(object sender, EventArgs e)
		{
			// Brake, brake level 2 and reverse drive each close the drive-info popup after
			// reporting.
			ViewModelTractorChassis?.OnBreakOnClick();
			popupControlContainerDriveInfo.HidePopup();
		}

		private void ucTraktorDriveInfoPanel1_OnTraktorActiveReverseDriveClick(object sender, EventArgs e)
		{
			ViewModelTractorChassis?.OnActiveReverseDriveClick();
			popupControlContainerDriveInfo.HidePopup();
		}

		private void winchOnOff_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
		{
			// Both winch actions close the winch popup after reporting.
			ViewModelWinch?.OnWinchOnOffClick();
			winch_popupControlContainer.HidePopup();
		}

		private void winchCouple_cameraButtonWithText_ButtonClick(object sender, EventArgs e)
		{
			ViewModelWinch?.OnWinchCoupleClick();
			winch_popupControlContainer.HidePopup();
		}

		private void ucTraktorDriveInfoPanel1_OnHoldingCurrentPlusClick(object sender, EventArgs e)
		{
			// Plus and minus leave the popup open, so the holding current can be stepped
			// repeatedly.
			ViewModelTractorChassis?.OnHoldingCurrentPlusClick();
		}

		private void ucTraktorDriveInfoPanel1_OnHoldingCurrentMinusClick(object sender, EventArgs e)
		{
			ViewModelTractorChassis?.OnHoldingCurrentMinusClick();
		}

		private void ucTraktorDriveInfoPanel1_OnHoldingCurrentOnOffClick(object sender, EventArgs e)
		{
			ViewModelTractorChassis?.OnHoldingCurrentOnOffClick();
			// The flag is read after the view-model call. The popup closes only if holding current
			// is off at that moment.
			if (!HoldingCurrentOn)
			{
				popupControlContainerDriveInfo.HidePopup();
			}
		}

		private void cameraDropDownButtonBP10Buttons_ButtonClick(object sender, EventArgs e)
		{
			// The designer gives the Bp10 button no drop-down, so every click reaches this
			// handler.
			m_ViewModel?.OnConfigBp10ButtonPanelClick();
		}

		private void cameraButtonHideEdeControlInFullScreen_ButtonClick(object sender, EventArgs e)
		{
			m_ViewModel?.OnHideEdeControlInFullScreen();
		}

		private void buttonCameraLisy_ButtonClick(object sender, EventArgs e)
		{
			// Only syncs the radio selection with the stored camera type. The popup is the
			// button's drop-down.
			SetCameraTypeLisyRadioButton();
		}

		private void cameraButtonSetDate_ButtonClick(object sender, EventArgs e)
		{
			// Date and time each close the popup before asking the view model.
			cameraDropDownDateTime.DropDownControl.Hide();
			m_ViewModel?.SetDate();
		}

		private void cameraButtonSetTime_ButtonClick(object sender, EventArgs e)
		{
			cameraDropDownDateTime.DropDownControl.Hide();
			m_ViewModel?.SetTime();
		}

		public bool BrakePlusTractorOn
		{
			get
			{
				return ucTraktorDriveInfoPanel1.BrakePlusTraktorOn;
			}
			set
			{
				ucTraktorDriveInfoPanel1.BrakePlusTraktorOn = value;
			}
		}

		private void ucTraktorDriveInfoPanel1_OnTractorBrakePlusClick(object aSender, EventArgs aEventArgs)
		{
			ViewModelTractorChassis?.OnBrakeLevel2Click();
			popupControlContainerDriveInfo.HidePopup();
		}

		public bool WinchButtonEnabled
		{
			set
			{
				// Enables only the on/off button inside the winch popup, not the winch element on
				// the bar.
				winchOnOff_cameraButtonWithText.Enabled = value;
			}
		}

		public bool IsCouplingEnabled
		{
			// Enables only the couple button inside the winch popup.
			set { winchCouple_cameraButtonWithText.Enabled = value; }
		}

		public bool IsLightControlEnabled
		{
			private get;
			set;
		}

		/// <summary>
		/// Plain auto-properties. Setting them changes no control in this class.
		/// </summary>
		public int RearCameraLightLevel { get; set; }

		public bool IsLightOn { get; set; }

		public bool IsRearCameraVideoSource { get; set; }

		public bool RearCameraVideoSourceVisible { get; set; }

		public string CameraName { get; set; }

		public ERenderType TractorRollAngleRenderType
		{
			// Fixed render type for this panel, independent of any state.
			get { return ERenderType.ReanderChartOfBobRollAngle; }
		}

		private void ucBobVoIp1_OnPanelWidthChanged(object aSender, EventArgs aEventArgs)
		{
			// The VoIP panel follows the width of its content, and the bar is then re-laid out.
			VoIpPanel.Width = ucBobVoIp1.Width;
			cameraButtonContainer1.CalculatePanelWidth();
		}

		private void VoIpPanel_SizeChanged(object aSender, EventArgs aEventArgs)
		{
			// Every size change of the VoIP panel, including the one made in
			// ucBobVoIp1_OnPanelWidthChanged, triggers another width calculation.
			cameraButtonContainer1.CalculatePanelWidth();
		}

		public ECutterWinchOperationMode WinchOperationMode
		{
			private get;
			set;
		}

		public bool IsAutomaticCouplingModeActive { get; set; }

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// components holds the timer, the bar manager and the popup containers that were
				// created with it.
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(ucEdeSmartPanel));
			this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
			this.VoIpPanel = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
			this.ucBobVoIp1 = new MIRAVEL.Gui.DevExp.Bob.ucBobVoIp();
			this.cameraDropDownDateTime = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainerDateAndTime = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.cameraButtonSetTime = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.cameraButton2 = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraButtonSetDate = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.simpleButtonLisyDistanceBp2 = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraDropDownButtonTempomat = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainerCruiseControl = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.ucTempomatConfig1 = new MIRAVEL.Gui.DevExp.Bob.ucTempomatConfig();
			this.cameraButtonKraData = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraDropDownButtonLisyJoystickMode = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainerLisyJoystickMode = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.cameraButtonJoystickTractorMode = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.cameraButtonWithText2 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.cameraButtonWithText1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.cameraButtonJoystickLisyModeF0 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.labelJoystickMode = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.cameraButtonHideEdeControlInFullScreen = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraDropDownButtonBP10Buttons = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.winch_cameraDropDownButton = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.winch_popupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.winchCouple_cameraButtonWithText = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.winchOnOff_cameraButtonWithText = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.winchName_labelControl = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.cameraSpeed1 = new MIRAVEL.Gui.DevExp.Bob.CameraSpeed();
			this.cameraDropDownButtonDriveInfoTraktor = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainerDriveInfo = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.ucTraktorDriveInfoPanel1 = new MIRAVEL.Gui.DevExp.Ede.ucTraktorDriveInfoPanel();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cameraButtonLenken = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraSpeedometer1 = new MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer();
			this.cameraButtonRearCamera = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraDropDownButtonTraktor = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainerTraktor = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.ucTraktorPanel1 = new MIRAVEL.Gui.DevExp.Ede.ucTraktorPanel();
			this.panelControlHubhoehe = new DevExpress.XtraEditors.PanelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlHubHoehe = new DevExpress.XtraEditors.LabelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.labelControlCameraName = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTraktorName = new DevExpress.XtraEditors.LabelControl();
			this.labelControlTraktor = new DevExpress.XtraEditors.LabelControl();
			this.buttonCameraLisy = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupLisyCameras = new DevExpress.XtraEditors.RadioGroup();
			this.buttonDurchfahrtrichtungKra = new MIRAVEL.Gui.DevExp.Bob.CameraDropDownButton();
			this.popupControlContainer2 = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.CheckBoxGegen = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.CheckBoxIn = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.panelDistanceTractor = new MIRAVEL.Gui.DevExp.Bob.CameraTextInfo();
			this.simpleButtonTotalDistance = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.simpleButtonDistance = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.panelLisymodul = new MIRAVEL.Gui.DevExp.Bob.CameraCheckbox();
			this.simpleButtonLisyDistance = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.FKT_PanelControl = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.buttonConfig = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.timerWarnungKupplungAus = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
			this.cameraButtonContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VoIpPanel)).BeginInit();
			this.VoIpPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerDateAndTime)).BeginInit();
			this.popupControlContainerDateAndTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCruiseControl)).BeginInit();
			this.popupControlContainerCruiseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerLisyJoystickMode)).BeginInit();
			this.popupControlContainerLisyJoystickMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.winch_popupControlContainer)).BeginInit();
			this.winch_popupControlContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerDriveInfo)).BeginInit();
			this.popupControlContainerDriveInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerTraktor)).BeginInit();
			this.popupControlContainerTraktor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlHubhoehe)).BeginInit();
			this.panelControlHubhoehe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
			this.popupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLisyCameras.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer2)).BeginInit();
			this.popupControlContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// cameraButtonContainer1
			// 
			this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cameraButtonContainer1.ButtonMinWidth = 45;
			this.cameraButtonContainer1.Centered = false;
			this.cameraButtonContainer1.Controls.Add(this.VoIpPanel);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownDateTime);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonLisyDistanceBp2);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonTempomat);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonKraData);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonLisyJoystickMode);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonHideEdeControlInFullScreen);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonBP10Buttons);
			this.cameraButtonContainer1.Controls.Add(this.winch_cameraDropDownButton);
			this.cameraButtonContainer1.Controls.Add(this.cameraSpeed1);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonDriveInfoTraktor);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonLenken);
			this.cameraButtonContainer1.Controls.Add(this.cameraSpeedometer1);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonRearCamera);
			this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonTraktor);
			this.cameraButtonContainer1.Controls.Add(this.buttonCameraLisy);
			this.cameraButtonContainer1.Controls.Add(this.buttonDurchfahrtrichtungKra);
			this.cameraButtonContainer1.Controls.Add(this.panelDistanceTractor);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonTotalDistance);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonDistance);
			this.cameraButtonContainer1.Controls.Add(this.panelLisymodul);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonLisyDistance);
			this.cameraButtonContainer1.Controls.Add(this.FKT_PanelControl);
			this.cameraButtonContainer1.Controls.Add(this.buttonConfig);
			this.cameraButtonContainer1.ExtentionKit = false;
			resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
			this.cameraButtonContainer1.Name = "cameraButtonContainer1";
			this.cameraButtonContainer1.Updating = false;
			this.cameraButtonContainer1.VerticalAlignment = false;
			// 
			// VoIpPanel
			// 
			this.VoIpPanel.ButtonOrder = 25;
			this.VoIpPanel.ButtonSeperator = true;
			this.VoIpPanel.CameraButtonVisible = true;
			this.VoIpPanel.Controls.Add(this.ucBobVoIp1);
			this.VoIpPanel.ExtentionKit = false;
			this.VoIpPanel.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisplayOnFlexExtention;
			this.VoIpPanel.FlexibleHeight = false;
			this.VoIpPanel.FlexibleWidth = true;
			resources.ApplyResources(this.VoIpPanel, "VoIpPanel");
			this.VoIpPanel.Name = "VoIpPanel";
			this.VoIpPanel.SizeChanged += new System.EventHandler(this.VoIpPanel_SizeChanged);
			// 
			// ucBobVoIp1
			// 
			this.ucBobVoIp1.AudioVoIpEnabled = true;
			this.ucBobVoIp1.IsAudioVoIpAvailable = true;
			resources.ApplyResources(this.ucBobVoIp1, "ucBobVoIp1");
			this.ucBobVoIp1.Name = "ucBobVoIp1";
			this.ucBobVoIp1.PanelVisible = false;
			this.ucBobVoIp1.OnPanelWidthChanged += new System.EventHandler(this.ucBobVoIp1_OnPanelWidthChanged);
			// 
			// cameraDropDownDateTime
			// 
			resources.ApplyResources(this.cameraDropDownDateTime, "cameraDropDownDateTime");
			this.cameraDropDownDateTime.ButtonImage = null;
			this.cameraDropDownDateTime.ButtonOrder = 110;
			this.cameraDropDownDateTime.ButtonSeperator = true;
			this.cameraDropDownDateTime.ButtonText = "00.00.0000 00:00";
			this.cameraDropDownDateTime.ButtonVisible = true;
			this.cameraDropDownDateTime.CameraButtonVisible = true;
			this.cameraDropDownDateTime.DropDownControl = this.popupControlContainerDateAndTime;
			this.cameraDropDownDateTime.ExtentionKit = false;
			this.cameraDropDownDateTime.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownDateTime.FlexibleHeight = false;
			this.cameraDropDownDateTime.FlexibleWidth = false;
			this.cameraDropDownDateTime.MenuManager = null;
			this.cameraDropDownDateTime.Name = "cameraDropDownDateTime";
			this.cameraDropDownDateTime.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainerDateAndTime
			// 
			this.popupControlContainerDateAndTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainerDateAndTime.Controls.Add(this.panelControl6);
			this.popupControlContainerDateAndTime.Controls.Add(this.cameraButtonSetTime);
			this.popupControlContainerDateAndTime.Controls.Add(this.cameraButton2);
			this.popupControlContainerDateAndTime.Controls.Add(this.cameraButtonSetDate);
			resources.ApplyResources(this.popupControlContainerDateAndTime, "popupControlContainerDateAndTime");
			this.popupControlContainerDateAndTime.Manager = this.barManager1;
			this.popupControlContainerDateAndTime.Name = "popupControlContainerDateAndTime";
			// 
			// panelControl6
			// 
			this.panelControl6.Controls.Add(this.labelControl12);
			resources.ApplyResources(this.panelControl6, "panelControl6");
			this.panelControl6.Name = "panelControl6";
			// 
			// labelControl12
			// 
			resources.ApplyResources(this.labelControl12, "labelControl12");
			this.labelControl12.Name = "labelControl12";
			// 
			// cameraButtonSetTime
			// 
			resources.ApplyResources(this.cameraButtonSetTime, "cameraButtonSetTime");
			this.cameraButtonSetTime.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonSetTime.ButtonImage = resEdeConfigImages.clock;
			this.cameraButtonSetTime.ButtonOrder = 0;
			this.cameraButtonSetTime.ButtonSeperator = false;
			this.cameraButtonSetTime.ButtonVisible = true;
			this.cameraButtonSetTime.CameraButtonVisible = true;
			this.cameraButtonSetTime.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonSetTime.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonSetTime.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonSetTime.ExtentionKit = false;
			this.cameraButtonSetTime.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonSetTime.FlexibleHeight = false;
			this.cameraButtonSetTime.FlexibleWidth = false;
			this.cameraButtonSetTime.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonSetTime.Name = "cameraButtonSetTime";
			this.cameraButtonSetTime.On = false;
			this.cameraButtonSetTime.PopUpMenuPanelManager = null;
			this.cameraButtonSetTime.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonSetTime.ButtonClick += new System.EventHandler(this.cameraButtonSetTime_ButtonClick);
			// 
			// cameraButton2
			// 
			resources.ApplyResources(this.cameraButton2, "cameraButton2");
			this.cameraButton2.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButton2.ButtonImage = null;
			this.cameraButton2.ButtonOrder = 0;
			this.cameraButton2.ButtonSeperator = false;
			this.cameraButton2.ButtonVisible = true;
			this.cameraButton2.CameraButtonVisible = true;
			this.cameraButton2.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButton2.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButton2.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButton2.ExtentionKit = false;
			this.cameraButton2.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButton2.FlexibleHeight = false;
			this.cameraButton2.FlexibleWidth = false;
			this.cameraButton2.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButton2.Name = "cameraButton2";
			this.cameraButton2.On = false;
			this.cameraButton2.PopUpMenuPanelManager = null;
			this.cameraButton2.ShowButtonImageWhileNotVisible = false;
			// 
			// cameraButtonSetDate
			// 
			resources.ApplyResources(this.cameraButtonSetDate, "cameraButtonSetDate");
			this.cameraButtonSetDate.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonSetDate.ButtonImage = resEdeConfigImages.calendar;
			this.cameraButtonSetDate.ButtonOrder = 0;
			this.cameraButtonSetDate.ButtonSeperator = false;
			this.cameraButtonSetDate.ButtonVisible = true;
			this.cameraButtonSetDate.CameraButtonVisible = true;
			this.cameraButtonSetDate.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonSetDate.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonSetDate.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonSetDate.ExtentionKit = false;
			this.cameraButtonSetDate.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonSetDate.FlexibleHeight = false;
			this.cameraButtonSetDate.FlexibleWidth = false;
			this.cameraButtonSetDate.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonSetDate.Name = "cameraButtonSetDate";
			this.cameraButtonSetDate.On = false;
			this.cameraButtonSetDate.PopUpMenuPanelManager = null;
			this.cameraButtonSetDate.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonSetDate.ButtonClick += new System.EventHandler(this.cameraButtonSetDate_ButtonClick);
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// simpleButtonLisyDistanceBp2
			// 
			resources.ApplyResources(this.simpleButtonLisyDistanceBp2, "simpleButtonLisyDistanceBp2");
			this.simpleButtonLisyDistanceBp2.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.simpleButtonLisyDistanceBp2.ButtonImage = resEdeConfigImages.SatellitenKamera;
			this.simpleButtonLisyDistanceBp2.ButtonOrder = 91;
			this.simpleButtonLisyDistanceBp2.ButtonSeperator = false;
			this.simpleButtonLisyDistanceBp2.ButtonText = "+000,0m";
			this.simpleButtonLisyDistanceBp2.ButtonVisible = true;
			this.simpleButtonLisyDistanceBp2.CameraButtonVisible = true;
			this.simpleButtonLisyDistanceBp2.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.simpleButtonLisyDistanceBp2.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonLisyDistanceBp2.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonLisyDistanceBp2.ExtentionKit = false;
			this.simpleButtonLisyDistanceBp2.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.simpleButtonLisyDistanceBp2.FlexibleHeight = false;
			this.simpleButtonLisyDistanceBp2.FlexibleWidth = false;
			this.simpleButtonLisyDistanceBp2.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonLisyDistanceBp2.Name = "simpleButtonLisyDistanceBp2";
			this.simpleButtonLisyDistanceBp2.On = false;
			this.simpleButtonLisyDistanceBp2.PopUpMenuPanelManager = null;
			this.simpleButtonLisyDistanceBp2.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonLisyDistanceBp2.ButtonClick += new System.EventHandler(this.simpleButtonLisyDistance_Click);
			// 
			// cameraDropDownButtonTempomat
			// 
			this.cameraDropDownButtonTempomat.ButtonImage = resEdeConfigImages.TraktorDriveInfoTempomat;
			this.cameraDropDownButtonTempomat.ButtonOrder = 79;
			this.cameraDropDownButtonTempomat.ButtonSeperator = false;
			resources.ApplyResources(this.cameraDropDownButtonTempomat, "cameraDropDownButtonTempomat");
			this.cameraDropDownButtonTempomat.ButtonVisible = true;
			this.cameraDropDownButtonTempomat.CameraButtonVisible = true;
			this.cameraDropDownButtonTempomat.DropDownControl = this.popupControlContainerCruiseControl;
			this.cameraDropDownButtonTempomat.ExtentionKit = false;
			this.cameraDropDownButtonTempomat.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownButtonTempomat.FlexibleHeight = false;
			this.cameraDropDownButtonTempomat.FlexibleWidth = false;
			this.cameraDropDownButtonTempomat.MenuManager = null;
			this.cameraDropDownButtonTempomat.Name = "cameraDropDownButtonTempomat";
			this.cameraDropDownButtonTempomat.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainerCruiseControl
			// 
			this.popupControlContainerCruiseControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainerCruiseControl.Controls.Add(this.ucTempomatConfig1);
			resources.ApplyResources(this.popupControlContainerCruiseControl, "popupControlContainerCruiseControl");
			this.popupControlContainerCruiseControl.Manager = this.barManager1;
			this.popupControlContainerCruiseControl.Name = "popupControlContainerCruiseControl";
			// 
			// ucTempomatConfig1
			// 
			resources.ApplyResources(this.ucTempomatConfig1, "ucTempomatConfig1");
			this.ucTempomatConfig1.IsLisyTempomat = false;
			this.ucTempomatConfig1.IsTempomatActive = false;
			this.ucTempomatConfig1.Name = "ucTempomatConfig1";
			this.ucTempomatConfig1.TempomatAutoOff = false;
			this.ucTempomatConfig1.TempomatAutoOffDisplayUnit = null;
			this.ucTempomatConfig1.TempomatAutoOffDistance = 0D;
			this.ucTempomatConfig1.TempomatLisyAutoOff = false;
			this.ucTempomatConfig1.TempomatLisyAutoOffDistance = 0D;
			this.ucTempomatConfig1.TempomatLisyAvailable = false;
			this.ucTempomatConfig1.ViewModelConfigTempomat = null;
			// 
			// cameraButtonKraData
			// 
			this.cameraButtonKraData.BackgroundImage = resEdeConfigImages.TraktorRoll0;
			resources.ApplyResources(this.cameraButtonKraData, "cameraButtonKraData");
			this.cameraButtonKraData.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonKraData.ButtonImage = resEdeConfigImages.TraktorRoll0;
			this.cameraButtonKraData.ButtonOrder = 84;
			this.cameraButtonKraData.ButtonSeperator = false;
			this.cameraButtonKraData.ButtonVisible = false;
			this.cameraButtonKraData.CameraButtonVisible = true;
			this.cameraButtonKraData.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonKraData.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonKraData.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonKraData.ExtentionKit = false;
			this.cameraButtonKraData.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonKraData.FlexibleHeight = false;
			this.cameraButtonKraData.FlexibleWidth = false;
			this.cameraButtonKraData.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonKraData.Name = "cameraButtonKraData";
			this.cameraButtonKraData.On = false;
			this.cameraButtonKraData.PopUpMenuPanelManager = null;
			this.cameraButtonKraData.ShowButtonImageWhileNotVisible = true;
			// 
			// cameraDropDownButtonLisyJoystickMode
			// 
			this.cameraDropDownButtonLisyJoystickMode.ButtonImage = resEdeConfigImages.JoystickLisyModeTraktor;
			this.cameraDropDownButtonLisyJoystickMode.ButtonOrder = 65;
			this.cameraDropDownButtonLisyJoystickMode.ButtonSeperator = false;
			resources.ApplyResources(this.cameraDropDownButtonLisyJoystickMode, "cameraDropDownButtonLisyJoystickMode");
			this.cameraDropDownButtonLisyJoystickMode.ButtonVisible = true;
			this.cameraDropDownButtonLisyJoystickMode.CameraButtonVisible = true;
			this.cameraDropDownButtonLisyJoystickMode.DropDownControl = this.popupControlContainerLisyJoystickMode;
			this.cameraDropDownButtonLisyJoystickMode.ExtentionKit = false;
			this.cameraDropDownButtonLisyJoystickMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownButtonLisyJoystickMode.FlexibleHeight = false;
			this.cameraDropDownButtonLisyJoystickMode.FlexibleWidth = false;
			this.cameraDropDownButtonLisyJoystickMode.MenuManager = null;
			this.cameraDropDownButtonLisyJoystickMode.Name = "cameraDropDownButtonLisyJoystickMode";
			this.cameraDropDownButtonLisyJoystickMode.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainerLisyJoystickMode
			// 
			this.popupControlContainerLisyJoystickMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.labelControl7);
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.cameraButtonJoystickTractorMode);
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.cameraButtonWithText2);
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.cameraButtonWithText1);
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.cameraButtonJoystickLisyModeF0);
			this.popupControlContainerLisyJoystickMode.Controls.Add(this.panelControl5);
			resources.ApplyResources(this.popupControlContainerLisyJoystickMode, "popupControlContainerLisyJoystickMode");
			this.popupControlContainerLisyJoystickMode.Manager = this.barManager1;
			this.popupControlContainerLisyJoystickMode.Name = "popupControlContainerLisyJoystickMode";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
			this.labelControl7.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// cameraButtonJoystickTractorMode
			// 
			resources.ApplyResources(this.cameraButtonJoystickTractorMode, "cameraButtonJoystickTractorMode");
			this.cameraButtonJoystickTractorMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonJoystickTractorMode.ButtonImage = resEdeConfigImages.JoystickLisyModeTraktor;
			this.cameraButtonJoystickTractorMode.ButtonOrder = 0;
			this.cameraButtonJoystickTractorMode.ButtonSeperator = false;
			this.cameraButtonJoystickTractorMode.ButtonVisible = true;
			this.cameraButtonJoystickTractorMode.CameraButtonVisible = true;
			this.cameraButtonJoystickTractorMode.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonJoystickTractorMode.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonJoystickTractorMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonJoystickTractorMode.ExtentionKit = false;
			this.cameraButtonJoystickTractorMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonJoystickTractorMode.FlexibleHeight = false;
			this.cameraButtonJoystickTractorMode.FlexibleWidth = false;
			this.cameraButtonJoystickTractorMode.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonJoystickTractorMode.Name = "cameraButtonJoystickTractorMode";
			this.cameraButtonJoystickTractorMode.On = false;
			this.cameraButtonJoystickTractorMode.PopUpMenuPanelManager = null;
			this.cameraButtonJoystickTractorMode.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonJoystickTractorMode.ButtonClick += new System.EventHandler(this.SetJoystickMasterMode);
			// 
			// cameraButtonWithText2
			// 
			resources.ApplyResources(this.cameraButtonWithText2, "cameraButtonWithText2");
			this.cameraButtonWithText2.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonWithText2.ButtonImage = resEdeConfigImages.JoystickLisyModeF2;
			this.cameraButtonWithText2.ButtonOrder = 0;
			this.cameraButtonWithText2.ButtonSeperator = false;
			this.cameraButtonWithText2.ButtonVisible = true;
			this.cameraButtonWithText2.CameraButtonVisible = true;
			this.cameraButtonWithText2.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonWithText2.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonWithText2.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonWithText2.ExtentionKit = false;
			this.cameraButtonWithText2.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonWithText2.FlexibleHeight = false;
			this.cameraButtonWithText2.FlexibleWidth = false;
			this.cameraButtonWithText2.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonWithText2.Name = "cameraButtonWithText2";
			this.cameraButtonWithText2.On = false;
			this.cameraButtonWithText2.PopUpMenuPanelManager = null;
			this.cameraButtonWithText2.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonWithText2.ButtonClick += new System.EventHandler(this.SetLisyJoystickModeF2);
			// 
			// cameraButtonWithText1
			// 
			resources.ApplyResources(this.cameraButtonWithText1, "cameraButtonWithText1");
			this.cameraButtonWithText1.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonWithText1.ButtonImage = resEdeConfigImages.JoystickLisyModeF1;
			this.cameraButtonWithText1.ButtonOrder = 0;
			this.cameraButtonWithText1.ButtonSeperator = false;
			this.cameraButtonWithText1.ButtonVisible = true;
			this.cameraButtonWithText1.CameraButtonVisible = true;
			this.cameraButtonWithText1.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonWithText1.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonWithText1.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonWithText1.ExtentionKit = false;
			this.cameraButtonWithText1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonWithText1.FlexibleHeight = false;
			this.cameraButtonWithText1.FlexibleWidth = false;
			this.cameraButtonWithText1.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonWithText1.Name = "cameraButtonWithText1";
			this.cameraButtonWithText1.On = false;
			this.cameraButtonWithText1.PopUpMenuPanelManager = null;
			this.cameraButtonWithText1.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonWithText1.ButtonClick += new System.EventHandler(this.SetLisyJoystickModeF1);
			// 
			// cameraButtonJoystickLisyModeF0
			// 
			resources.ApplyResources(this.cameraButtonJoystickLisyModeF0, "cameraButtonJoystickLisyModeF0");
			this.cameraButtonJoystickLisyModeF0.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonJoystickLisyModeF0.ButtonImage = resEdeConfigImages.JoystickLisyModeF0;
			this.cameraButtonJoystickLisyModeF0.ButtonOrder = 0;
			this.cameraButtonJoystickLisyModeF0.ButtonSeperator = false;
			this.cameraButtonJoystickLisyModeF0.ButtonVisible = true;
			this.cameraButtonJoystickLisyModeF0.CameraButtonVisible = true;
			this.cameraButtonJoystickLisyModeF0.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonJoystickLisyModeF0.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonJoystickLisyModeF0.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonJoystickLisyModeF0.ExtentionKit = false;
			this.cameraButtonJoystickLisyModeF0.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonJoystickLisyModeF0.FlexibleHeight = false;
			this.cameraButtonJoystickLisyModeF0.FlexibleWidth = false;
			this.cameraButtonJoystickLisyModeF0.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonJoystickLisyModeF0.Name = "cameraButtonJoystickLisyModeF0";
			this.cameraButtonJoystickLisyModeF0.On = false;
			this.cameraButtonJoystickLisyModeF0.PopUpMenuPanelManager = null;
			this.cameraButtonJoystickLisyModeF0.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonJoystickLisyModeF0.ButtonClick += new System.EventHandler(this.SetLisyJoystickModeF0);
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.labelJoystickMode);
			this.panelControl5.Controls.Add(this.labelControl8);
			resources.ApplyResources(this.panelControl5, "panelControl5");
			this.panelControl5.Name = "panelControl5";
			// 
			// labelJoystickMode
			// 
			this.labelJoystickMode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelJoystickMode.Appearance.Font")));
			this.labelJoystickMode.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelJoystickMode, "labelJoystickMode");
			this.labelJoystickMode.Name = "labelJoystickMode";
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// cameraButtonHideEdeControlInFullScreen
			// 
			resources.ApplyResources(this.cameraButtonHideEdeControlInFullScreen, "cameraButtonHideEdeControlInFullScreen");
			this.cameraButtonHideEdeControlInFullScreen.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonHideEdeControlInFullScreen.ButtonImage =
				resPicturesVideo.HideEdeControlInFullScreenModus;
			this.cameraButtonHideEdeControlInFullScreen.ButtonOrder = 140;
			this.cameraButtonHideEdeControlInFullScreen.ButtonSeperator = true;
			this.cameraButtonHideEdeControlInFullScreen.ButtonVisible = true;
			this.cameraButtonHideEdeControlInFullScreen.CameraButtonVisible = false;
			this.cameraButtonHideEdeControlInFullScreen.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonHideEdeControlInFullScreen.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonHideEdeControlInFullScreen.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonHideEdeControlInFullScreen.ExtentionKit = false;
			this.cameraButtonHideEdeControlInFullScreen.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.DisplayOnFlexExtention;
			this.cameraButtonHideEdeControlInFullScreen.FlexibleHeight = false;
			this.cameraButtonHideEdeControlInFullScreen.FlexibleWidth = false;
			this.cameraButtonHideEdeControlInFullScreen.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonHideEdeControlInFullScreen.Name = "cameraButtonHideEdeControlInFullScreen";
			this.cameraButtonHideEdeControlInFullScreen.On = false;
			this.cameraButtonHideEdeControlInFullScreen.PopUpMenuPanelManager = null;
			this.cameraButtonHideEdeControlInFullScreen.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonHideEdeControlInFullScreen.ButtonClick +=
				new System.EventHandler(this.cameraButtonHideEdeControlInFullScreen_ButtonClick);
			// 
			// cameraDropDownButtonBP10Buttons
			// 
			resources.ApplyResources(this.cameraDropDownButtonBP10Buttons, "cameraDropDownButtonBP10Buttons");
			this.cameraDropDownButtonBP10Buttons.ButtonImage = ((System.Drawing.Image)(resources.GetObject("cameraDropDownButtonBP10Buttons.ButtonImage")));
			this.cameraDropDownButtonBP10Buttons.ButtonOrder = 130;
			this.cameraDropDownButtonBP10Buttons.ButtonSeperator = true;
			this.cameraDropDownButtonBP10Buttons.ButtonVisible = true;
			this.cameraDropDownButtonBP10Buttons.CameraButtonVisible = true;
			this.cameraDropDownButtonBP10Buttons.DropDownControl = null;
			this.cameraDropDownButtonBP10Buttons.ExtentionKit = false;
			this.cameraDropDownButtonBP10Buttons.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownButtonBP10Buttons.FlexibleHeight = false;
			this.cameraDropDownButtonBP10Buttons.FlexibleWidth = false;
			this.cameraDropDownButtonBP10Buttons.MenuManager = null;
			this.cameraDropDownButtonBP10Buttons.Name = "cameraDropDownButtonBP10Buttons";
			this.cameraDropDownButtonBP10Buttons.ShowButtonImageWhileNotVisible = true;
			this.cameraDropDownButtonBP10Buttons.ButtonClick += new System.EventHandler(this.cameraDropDownButtonBP10Buttons_ButtonClick);
			// 
			// winch_cameraDropDownButton
			// 
			this.winch_cameraDropDownButton.ButtonImage = resEdeConfigImages.Kabelwinde32;
			this.winch_cameraDropDownButton.ButtonOrder = 95;
			this.winch_cameraDropDownButton.ButtonSeperator = true;
			resources.ApplyResources(this.winch_cameraDropDownButton, "winch_cameraDropDownButton");
			this.winch_cameraDropDownButton.ButtonVisible = true;
			this.winch_cameraDropDownButton.CameraButtonVisible = true;
			this.winch_cameraDropDownButton.DropDownControl = this.winch_popupControlContainer;
			this.winch_cameraDropDownButton.ExtentionKit = false;
			this.winch_cameraDropDownButton.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.winch_cameraDropDownButton.FlexibleHeight = false;
			this.winch_cameraDropDownButton.FlexibleWidth = false;
			this.winch_cameraDropDownButton.MenuManager = null;
			this.winch_cameraDropDownButton.Name = "winch_cameraDropDownButton";
			this.winch_cameraDropDownButton.ShowButtonImageWhileNotVisible = false;
			// 
			// winch_popupControlContainer
			// 
			this.winch_popupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.winch_popupControlContainer.Controls.Add(this.winchCouple_cameraButtonWithText);
			this.winch_popupControlContainer.Controls.Add(this.winchOnOff_cameraButtonWithText);
			this.winch_popupControlContainer.Controls.Add(this.panelControl4);
			resources.ApplyResources(this.winch_popupControlContainer, "winch_popupControlContainer");
			this.winch_popupControlContainer.Manager = this.barManager1;
			this.winch_popupControlContainer.Name = "winch_popupControlContainer";
			// 
			// winchCouple_cameraButtonWithText
			// 
			resources.ApplyResources(this.winchCouple_cameraButtonWithText, "winchCouple_cameraButtonWithText");
			this.winchCouple_cameraButtonWithText.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.winchCouple_cameraButtonWithText.ButtonImage = resEdeConfigImages.KabelwindeAuskoppeln;
			this.winchCouple_cameraButtonWithText.ButtonOrder = 0;
			this.winchCouple_cameraButtonWithText.ButtonSeperator = false;
			this.winchCouple_cameraButtonWithText.ButtonVisible = true;
			this.winchCouple_cameraButtonWithText.CameraButtonVisible = true;
			this.winchCouple_cameraButtonWithText.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.winchCouple_cameraButtonWithText.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.winchCouple_cameraButtonWithText.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.winchCouple_cameraButtonWithText.ExtentionKit = false;
			this.winchCouple_cameraButtonWithText.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.winchCouple_cameraButtonWithText.FlexibleHeight = false;
			this.winchCouple_cameraButtonWithText.FlexibleWidth = false;
			this.winchCouple_cameraButtonWithText.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.winchCouple_cameraButtonWithText.Name = "winchCouple_cameraButtonWithText";
			this.winchCouple_cameraButtonWithText.On = false;
			this.winchCouple_cameraButtonWithText.PopUpMenuPanelManager = null;
			this.winchCouple_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
			this.winchCouple_cameraButtonWithText.ButtonClick += new System.EventHandler(this.winchCouple_cameraButtonWithText_ButtonClick);
			// 
			// winchOnOff_cameraButtonWithText
			// 
			resources.ApplyResources(this.winchOnOff_cameraButtonWithText, "winchOnOff_cameraButtonWithText");
			this.winchOnOff_cameraButtonWithText.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.winchOnOff_cameraButtonWithText.ButtonImage = resEdeConfigImages.KabelwindeAusschalten;
			this.winchOnOff_cameraButtonWithText.ButtonOrder = 0;
			this.winchOnOff_cameraButtonWithText.ButtonSeperator = false;
			this.winchOnOff_cameraButtonWithText.ButtonVisible = true;
			this.winchOnOff_cameraButtonWithText.CameraButtonVisible = true;
			this.winchOnOff_cameraButtonWithText.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.winchOnOff_cameraButtonWithText.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.winchOnOff_cameraButtonWithText.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.winchOnOff_cameraButtonWithText.ExtentionKit = false;
			this.winchOnOff_cameraButtonWithText.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.winchOnOff_cameraButtonWithText.FlexibleHeight = false;
			this.winchOnOff_cameraButtonWithText.FlexibleWidth = false;
			this.winchOnOff_cameraButtonWithText.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.winchOnOff_cameraButtonWithText.Name = "winchOnOff_cameraButtonWithText";
			this.winchOnOff_cameraButtonWithText.On = false;
			this.winchOnOff_cameraButtonWithText.PopUpMenuPanelManager = null;
			this.winchOnOff_cameraButtonWithText.ShowButtonImageWhileNotVisible = false;
			this.winchOnOff_cameraButtonWithText.ButtonClick += new System.EventHandler(this.winchOnOff_cameraButtonWithText_ButtonClick);
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.winchName_labelControl);
			this.panelControl4.Controls.Add(this.labelControl9);
			resources.ApplyResources(this.panelControl4, "panelControl4");
			this.panelControl4.Name = "panelControl4";
			// 
			// winchName_labelControl
			// 
			this.winchName_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("winchName_labelControl.Appearance.Font")));
			this.winchName_labelControl.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.winchName_labelControl, "winchName_labelControl");
			this.winchName_labelControl.Name = "winchName_labelControl";
			// 
			// labelControl9
			// 
			resources.ApplyResources(this.labelControl9, "labelControl9");
			this.labelControl9.Name = "labelControl9";
			// 
			// cameraSpeed1
			// 
			this.cameraSpeed1.ButtonOrder = 90;
			this.cameraSpeed1.CameraButtonVisible = true;
			this.cameraSpeed1.ExtentionKit = false;
			this.cameraSpeed1.FlexibleHeight = false;
			this.cameraSpeed1.FlexibleWidth = false;
			resources.ApplyResources(this.cameraSpeed1, "cameraSpeed1");
			this.cameraSpeed1.Name = "cameraSpeed1";
			this.cameraSpeed1.Speed = -20;
			this.cameraSpeed1.SpeedColor = System.Drawing.Color.DodgerBlue;
			this.cameraSpeed1.Unit = MIRAVEL.Common.Interface.EUnitSystem.Metric;
			// 
			// cameraDropDownButtonDriveInfoTraktor
			// 
			this.cameraDropDownButtonDriveInfoTraktor.ButtonImage = resEdeConfigImages.KameraBrake;
			this.cameraDropDownButtonDriveInfoTraktor.ButtonOrder = 78;
			this.cameraDropDownButtonDriveInfoTraktor.ButtonSeperator = false;
			resources.ApplyResources(this.cameraDropDownButtonDriveInfoTraktor, "cameraDropDownButtonDriveInfoTraktor");
			this.cameraDropDownButtonDriveInfoTraktor.ButtonVisible = true;
			this.cameraDropDownButtonDriveInfoTraktor.CameraButtonVisible = true;
			this.cameraDropDownButtonDriveInfoTraktor.DropDownControl = this.popupControlContainerDriveInfo;
			this.cameraDropDownButtonDriveInfoTraktor.ExtentionKit = false;
			this.cameraDropDownButtonDriveInfoTraktor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownButtonDriveInfoTraktor.FlexibleHeight = false;
			this.cameraDropDownButtonDriveInfoTraktor.FlexibleWidth = false;
			this.cameraDropDownButtonDriveInfoTraktor.MenuManager = null;
			this.cameraDropDownButtonDriveInfoTraktor.Name = "cameraDropDownButtonDriveInfoTraktor";
			this.cameraDropDownButtonDriveInfoTraktor.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainerDriveInfo
			// 
			this.popupControlContainerDriveInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainerDriveInfo.Controls.Add(this.ucTraktorDriveInfoPanel1);
			this.popupControlContainerDriveInfo.Controls.Add(this.panelControl1);
			resources.ApplyResources(this.popupControlContainerDriveInfo, "popupControlContainerDriveInfo");
			this.popupControlContainerDriveInfo.Manager = this.barManager1;
			this.popupControlContainerDriveInfo.Name = "popupControlContainerDriveInfo";
			// 
			// ucTraktorDriveInfoPanel1
			// 
			this.ucTraktorDriveInfoPanel1.ActiveReverseDriveOn = false;
			this.ucTraktorDriveInfoPanel1.BrakePlusTraktorOn = false;
			this.ucTraktorDriveInfoPanel1.BrakeTraktorOn = false;
			resources.ApplyResources(this.ucTraktorDriveInfoPanel1, "ucTraktorDriveInfoPanel1");
			this.ucTraktorDriveInfoPanel1.Name = "ucTraktorDriveInfoPanel1";
			this.ucTraktorDriveInfoPanel1.TractorActiveReverseDriveEnabled = true;
			this.ucTraktorDriveInfoPanel1.TractorActiveReverseDriveVisible = true;
			this.ucTraktorDriveInfoPanel1.OnTraktorBrakeClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnTraktorBrakeClick);
			this.ucTraktorDriveInfoPanel1.OnTractorBrakePlusClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnTractorBrakePlusClick);
			this.ucTraktorDriveInfoPanel1.OnHoldingCurrentOnOffClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnHoldingCurrentOnOffClick);
			this.ucTraktorDriveInfoPanel1.OnHoldingCurrentMinusClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnHoldingCurrentMinusClick);
			this.ucTraktorDriveInfoPanel1.OnHoldingCurrentPlusClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnHoldingCurrentPlusClick);
			this.ucTraktorDriveInfoPanel1.OnTraktorActiveReverseDriveClick += new System.EventHandler(this.ucTraktorDriveInfoPanel1_OnTraktorActiveReverseDriveClick);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.labelControl4);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
			this.labelControl5.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// cameraButtonLenken
			// 
			resources.ApplyResources(this.cameraButtonLenken, "cameraButtonLenken");
			this.cameraButtonLenken.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonLenken.ButtonImage = resEdeConfigImages.KameraLenken;
			this.cameraButtonLenken.ButtonOrder = 77;
			this.cameraButtonLenken.ButtonSeperator = false;
			this.cameraButtonLenken.ButtonVisible = true;
			this.cameraButtonLenken.CameraButtonVisible = true;
			this.cameraButtonLenken.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonLenken.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonLenken.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonLenken.ExtentionKit = false;
			this.cameraButtonLenken.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonLenken.FlexibleHeight = false;
			this.cameraButtonLenken.FlexibleWidth = false;
			this.cameraButtonLenken.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonLenken.Name = "cameraButtonLenken";
			this.cameraButtonLenken.On = false;
			this.cameraButtonLenken.PopUpMenuPanelManager = null;
			this.cameraButtonLenken.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonLenken.ButtonClick += new System.EventHandler(this.cameraButtonLenken_ButtonClick);
			// 
			// cameraSpeedometer1
			// 
			this.cameraSpeedometer1.ButtonOrder = 85;
			this.cameraSpeedometer1.CameraButtonVisible = true;
			this.cameraSpeedometer1.ExtentionKit = false;
			this.cameraSpeedometer1.FlexibleHeight = false;
			this.cameraSpeedometer1.FlexibleWidth = false;
			resources.ApplyResources(this.cameraSpeedometer1, "cameraSpeedometer1");
			this.cameraSpeedometer1.Name = "cameraSpeedometer1";
			this.cameraSpeedometer1.SpeedColor = System.Drawing.Color.DodgerBlue;
			this.cameraSpeedometer1.SpeedLeft = 1;
			this.cameraSpeedometer1.SpeedRight = 1;
			this.cameraSpeedometer1.StromColor = System.Drawing.Color.Gold;
			this.cameraSpeedometer1.StromLeft = 1;
			this.cameraSpeedometer1.StromRight = 1;
			// 
			// cameraButtonRearCamera
			// 
			this.cameraButtonRearCamera.BackgroundImage = resEdeConfigImages.RueckschauKamera;
			resources.ApplyResources(this.cameraButtonRearCamera, "cameraButtonRearCamera");
			this.cameraButtonRearCamera.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.cameraButtonRearCamera.ButtonImage = resEdeConfigImages.RueckschauKamera;
			this.cameraButtonRearCamera.ButtonOrder = 73;
			this.cameraButtonRearCamera.ButtonSeperator = false;
			this.cameraButtonRearCamera.ButtonVisible = true;
			this.cameraButtonRearCamera.CameraButtonVisible = true;
			this.cameraButtonRearCamera.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.cameraButtonRearCamera.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonRearCamera.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonRearCamera.ExtentionKit = false;
			this.cameraButtonRearCamera.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraButtonRearCamera.FlexibleHeight = false;
			this.cameraButtonRearCamera.FlexibleWidth = false;
			this.cameraButtonRearCamera.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonRearCamera.Name = "cameraButtonRearCamera";
			this.cameraButtonRearCamera.On = false;
			this.cameraButtonRearCamera.PopUpMenuPanelManager = null;
			this.cameraButtonRearCamera.ShowButtonImageWhileNotVisible = true;
			this.cameraButtonRearCamera.ButtonClick += new System.EventHandler(this.cameraButtonRearCamera_ButtonClick);
			// 
			// cameraDropDownButtonTraktor
			// 
			this.cameraDropDownButtonTraktor.ButtonImage = resEdeConfigImages.KleineKamera;
			this.cameraDropDownButtonTraktor.ButtonOrder = 74;
			this.cameraDropDownButtonTraktor.ButtonSeperator = false;
			resources.ApplyResources(this.cameraDropDownButtonTraktor, "cameraDropDownButtonTraktor");
			this.cameraDropDownButtonTraktor.ButtonVisible = true;
			this.cameraDropDownButtonTraktor.CameraButtonVisible = true;
			this.cameraDropDownButtonTraktor.DropDownControl = this.popupControlContainerTraktor;
			this.cameraDropDownButtonTraktor.ExtentionKit = false;
			this.cameraDropDownButtonTraktor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.cameraDropDownButtonTraktor.FlexibleHeight = false;
			this.cameraDropDownButtonTraktor.FlexibleWidth = false;
			this.cameraDropDownButtonTraktor.MenuManager = this.barManager1;
			this.cameraDropDownButtonTraktor.Name = "cameraDropDownButtonTraktor";
			this.cameraDropDownButtonTraktor.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainerTraktor
			// 
			this.popupControlContainerTraktor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainerTraktor.Controls.Add(this.ucTraktorPanel1);
			this.popupControlContainerTraktor.Controls.Add(this.panelControlHubhoehe);
			this.popupControlContainerTraktor.Controls.Add(this.panelControl3);
			resources.ApplyResources(this.popupControlContainerTraktor, "popupControlContainerTraktor");
			this.popupControlContainerTraktor.Manager = this.barManager1;
			this.popupControlContainerTraktor.Name = "popupControlContainerTraktor";
			// 
			// ucTraktorPanel1
			// 
			resources.ApplyResources(this.ucTraktorPanel1, "ucTraktorPanel1");
			this.ucTraktorPanel1.Name = "ucTraktorPanel1";
			this.ucTraktorPanel1.OnConfigTraktorClick += new System.EventHandler(this.ucTraktorPanel1_OnConfigTraktorClick);
			this.ucTraktorPanel1.OnLiftUp += new System.EventHandler(this.ucTraktorPanel1_OnLiftUp);
			this.ucTraktorPanel1.OnLiftDown += new System.EventHandler(this.ucTraktorPanel1_OnLiftDown);
			this.ucTraktorPanel1.OnLiftStop += new System.EventHandler(this.ucTraktorPanel1_OnLiftStop);
			// 
			// panelControlHubhoehe
			// 
			this.panelControlHubhoehe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlHubhoehe.Controls.Add(this.labelControl6);
			this.panelControlHubhoehe.Controls.Add(this.labelControlHubHoehe);
			resources.ApplyResources(this.panelControlHubhoehe, "panelControlHubhoehe");
			this.panelControlHubhoehe.Name = "panelControlHubhoehe";
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// labelControlHubHoehe
			// 
			this.labelControlHubHoehe.Appearance.Font =
				((System.Drawing.Font)(resources.GetObject("labelControlHubHoehe.Appearance.Font")));
			this.labelControlHubHoehe.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlHubHoehe, "labelControlHubHoehe");
			this.labelControlHubHoehe.Name = "labelControlHubHoehe";
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.labelControlCameraName);
			this.panelControl3.Controls.Add(this.labelControl3);
			this.panelControl3.Controls.Add(this.labelControlTraktorName);
			this.panelControl3.Controls.Add(this.labelControlTraktor);
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Name = "panelControl3";
			// 
			// labelControlCameraName
			// 
			this.labelControlCameraName.Appearance.Font =
				((System.Drawing.Font)(resources.GetObject("labelControlCameraName.Appearance.Font")));
			this.labelControlCameraName.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlCameraName, "labelControlCameraName");
			this.labelControlCameraName.Name = "labelControlCameraName";
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControlTraktorName
			// 
			this.labelControlTraktorName.Appearance.Font =
				((System.Drawing.Font)(resources.GetObject("labelControlTraktorName.Appearance.Font")));
			this.labelControlTraktorName.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlTraktorName, "labelControlTraktorName");
			this.labelControlTraktorName.Name = "labelControlTraktorName";
			// 
			// labelControlTraktor
			// 
			resources.ApplyResources(this.labelControlTraktor, "labelControlTraktor");
			this.labelControlTraktor.Name = "labelControlTraktor";
			// 
			// buttonCameraLisy
			// 
			this.buttonCameraLisy.ButtonImage = null;
			this.buttonCameraLisy.ButtonOrder = 30;
			this.buttonCameraLisy.ButtonSeperator = false;
			this.buttonCameraLisy.ButtonText = "Orion2.9";
			resources.ApplyResources(this.buttonCameraLisy, "buttonCameraLisy");
			this.buttonCameraLisy.ButtonVisible = true;
			this.buttonCameraLisy.CameraButtonVisible = true;
			this.buttonCameraLisy.DropDownControl = this.popupControlContainer1;
			this.buttonCameraLisy.ExtentionKit = false;
			this.buttonCameraLisy.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.buttonCameraLisy.FlexibleHeight = false;
			this.buttonCameraLisy.FlexibleWidth = false;
			this.buttonCameraLisy.MenuManager = this.barManager1;
			this.buttonCameraLisy.Name = "buttonCameraLisy";
			this.buttonCameraLisy.ShowButtonImageWhileNotVisible = false;
			this.buttonCameraLisy.ButtonClick += new System.EventHandler(this.buttonCameraLisy_ButtonClick);
			// 
			// popupControlContainer1
			// 
			this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainer1.Controls.Add(this.labelControl2);
			this.popupControlContainer1.Controls.Add(this.radioGroupLisyCameras);
			resources.ApplyResources(this.popupControlContainer1, "popupControlContainer1");
			this.popupControlContainer1.Manager = this.barManager1;
			this.popupControlContainer1.Name = "popupControlContainer1";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// radioGroupLisyCameras
			// 
			resources.ApplyResources(this.radioGroupLisyCameras, "radioGroupLisyCameras");
			this.radioGroupLisyCameras.MenuManager = this.barManager1;
			this.radioGroupLisyCameras.Name = "radioGroupLisyCameras";
			this.radioGroupLisyCameras.SelectedIndexChanged += new System.EventHandler(this.radioGroupLisyCameras_SelectedIndexChanged);
			// 
			// buttonDurchfahrtrichtungKra
			// 
			this.buttonDurchfahrtrichtungKra.ButtonImage = resEdeConfigImages.InspRichtGegen;
			this.buttonDurchfahrtrichtungKra.ButtonOrder = 93;
			this.buttonDurchfahrtrichtungKra.ButtonSeperator = false;
			resources.ApplyResources(this.buttonDurchfahrtrichtungKra, "buttonDurchfahrtrichtungKra");
			this.buttonDurchfahrtrichtungKra.ButtonVisible = true;
			this.buttonDurchfahrtrichtungKra.CameraButtonVisible = true;
			this.buttonDurchfahrtrichtungKra.DropDownControl = this.popupControlContainer2;
			this.buttonDurchfahrtrichtungKra.ExtentionKit = false;
			this.buttonDurchfahrtrichtungKra.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.buttonDurchfahrtrichtungKra.FlexibleHeight = false;
			this.buttonDurchfahrtrichtungKra.FlexibleWidth = false;
			this.buttonDurchfahrtrichtungKra.MenuManager = this.barManager1;
			this.buttonDurchfahrtrichtungKra.Name = "buttonDurchfahrtrichtungKra";
			this.buttonDurchfahrtrichtungKra.ShowButtonImageWhileNotVisible = false;
			// 
			// popupControlContainer2
			// 
			this.popupControlContainer2.Appearance.BackColor = System.Drawing.Color.White;
			this.popupControlContainer2.Appearance.Options.UseBackColor = true;
			this.popupControlContainer2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlContainer2.Controls.Add(this.panelControl2);
			this.popupControlContainer2.Controls.Add(this.CheckBoxGegen);
			this.popupControlContainer2.Controls.Add(this.CheckBoxIn);
			resources.ApplyResources(this.popupControlContainer2, "popupControlContainer2");
			this.popupControlContainer2.Manager = this.barManager1;
			this.popupControlContainer2.Name = "popupControlContainer2";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.labelControl1);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// CheckBoxGegen
			// 
			resources.ApplyResources(this.CheckBoxGegen, "CheckBoxGegen");
			this.CheckBoxGegen.Checked = true;
			this.CheckBoxGegen.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
			this.CheckBoxGegen.Name = "CheckBoxGegen";
			this.CheckBoxGegen.Picture = resEdeConfigImages.InspRichtGegen;
			this.CheckBoxGegen.CheckedChanged += new System.EventHandler(this.CheckBoxGegen_CheckedChanged);
			// 
			// CheckBoxIn
			// 
			resources.ApplyResources(this.CheckBoxIn, "CheckBoxIn");
			this.CheckBoxIn.Checked = false;
			this.CheckBoxIn.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
			this.CheckBoxIn.Name = "CheckBoxIn";
			this.CheckBoxIn.Picture = resEdeConfigImages.InspRichtIn;
			this.CheckBoxIn.CheckedChanged += new System.EventHandler(this.CheckBoxIn_CheckedChanged);
			// 
			// panelDistanceTractor
			// 
			this.panelDistanceTractor.ButtonOrder = 60;
			this.panelDistanceTractor.ButtonSeperator = false;
			this.panelDistanceTractor.CameraButtonVisible = true;
			this.panelDistanceTractor.ExtentionKit = false;
			this.panelDistanceTractor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.panelDistanceTractor.FlexibleHeight = false;
			this.panelDistanceTractor.FlexibleWidth = false;
			this.panelDistanceTractor.InfoText = "Argus5";
			resources.ApplyResources(this.panelDistanceTractor, "panelDistanceTractor");
			this.panelDistanceTractor.Name = "panelDistanceTractor";
			// 
			// simpleButtonTotalDistance
			// 
			resources.ApplyResources(this.simpleButtonTotalDistance, "simpleButtonTotalDistance");
			this.simpleButtonTotalDistance.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.simpleButtonTotalDistance.ButtonImage = resEdeConfigImages.Kabelwinde32;
			this.simpleButtonTotalDistance.ButtonOrder = 100;
			this.simpleButtonTotalDistance.ButtonSeperator = true;
			this.simpleButtonTotalDistance.ButtonText = "+000,0m";
			this.simpleButtonTotalDistance.ButtonVisible = true;
			this.simpleButtonTotalDistance.CameraButtonVisible = true;
			this.simpleButtonTotalDistance.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.simpleButtonTotalDistance.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonTotalDistance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonTotalDistance.ExtentionKit = false;
			this.simpleButtonTotalDistance.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.simpleButtonTotalDistance.FlexibleHeight = false;
			this.simpleButtonTotalDistance.FlexibleWidth = false;
			this.simpleButtonTotalDistance.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonTotalDistance.Name = "simpleButtonTotalDistance";
			this.simpleButtonTotalDistance.On = false;
			this.simpleButtonTotalDistance.PopUpMenuPanelManager = null;
			this.simpleButtonTotalDistance.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonTotalDistance.ButtonClick += new System.EventHandler(this.simpleButtonTotalDistance_Click);
			// 
			// simpleButtonDistance
			// 
			resources.ApplyResources(this.simpleButtonDistance, "simpleButtonDistance");
			this.simpleButtonDistance.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.simpleButtonDistance.ButtonImage = resEdeConfigImages.KleineKamera;
			this.simpleButtonDistance.ButtonOrder = 92;
			this.simpleButtonDistance.ButtonSeperator = false;
			this.simpleButtonDistance.ButtonText = "+000,0m";
			this.simpleButtonDistance.ButtonVisible = true;
			this.simpleButtonDistance.CameraButtonVisible = true;
			this.simpleButtonDistance.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.simpleButtonDistance.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonDistance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonDistance.ExtentionKit = false;
			this.simpleButtonDistance.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.simpleButtonDistance.FlexibleHeight = false;
			this.simpleButtonDistance.FlexibleWidth = false;
			this.simpleButtonDistance.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonDistance.Name = "simpleButtonDistance";
			this.simpleButtonDistance.On = false;
			this.simpleButtonDistance.PopUpMenuPanelManager = null;
			this.simpleButtonDistance.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonDistance.ButtonClick += new System.EventHandler(this.simpleButtonDistance_Click);
			// 
			// panelLisymodul
			// 
			this.panelLisymodul.ButtonChecked = false;
			this.panelLisymodul.ButtonOrder = 50;
			this.panelLisymodul.ButtonSeperator = false;
			this.panelLisymodul.CameraButtonVisible = true;
			this.panelLisymodul.ExtentionKit = false;
			this.panelLisymodul.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.panelLisymodul.FlexibleHeight = false;
			this.panelLisymodul.FlexibleWidth = false;
			this.panelLisymodul.InfoText = "Lisy";
			resources.ApplyResources(this.panelLisymodul, "panelLisymodul");
			this.panelLisymodul.Name = "panelLisymodul";
			this.panelLisymodul.ButtonCheckedChanged += new System.EventHandler(this.checkEditLisy_CheckedChanged);
			// 
			// simpleButtonLisyDistance
			// 
			resources.ApplyResources(this.simpleButtonLisyDistance, "simpleButtonLisyDistance");
			this.simpleButtonLisyDistance.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.simpleButtonLisyDistance.ButtonImage = resEdeConfigImages.SatellitenKamera;
			this.simpleButtonLisyDistance.ButtonOrder = 40;
			this.simpleButtonLisyDistance.ButtonSeperator = false;
			this.simpleButtonLisyDistance.ButtonText = "00,00m";
			this.simpleButtonLisyDistance.ButtonVisible = true;
			this.simpleButtonLisyDistance.CameraButtonVisible = true;
			this.simpleButtonLisyDistance.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.simpleButtonLisyDistance.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonLisyDistance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonLisyDistance.ExtentionKit = false;
			this.simpleButtonLisyDistance.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.simpleButtonLisyDistance.FlexibleHeight = false;
			this.simpleButtonLisyDistance.FlexibleWidth = false;
			this.simpleButtonLisyDistance.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonLisyDistance.Name = "simpleButtonLisyDistance";
			this.simpleButtonLisyDistance.On = false;
			this.simpleButtonLisyDistance.PopUpMenuPanelManager = null;
			this.simpleButtonLisyDistance.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonLisyDistance.ButtonClick += new System.EventHandler(this.simpleButtonLisyDistance_Click);
			// 
			// FKT_PanelControl
			// 
			this.FKT_PanelControl.BackgroundImage = resEdeConfigImages.FKT;
			resources.ApplyResources(this.FKT_PanelControl, "FKT_PanelControl");
			this.FKT_PanelControl.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.FKT_PanelControl.ButtonImage = resEdeConfigImages.FKT;
			this.FKT_PanelControl.ButtonOrder = 20;
			this.FKT_PanelControl.ButtonSeperator = false;
			this.FKT_PanelControl.ButtonText = "simpleButton1";
			this.FKT_PanelControl.ButtonVisible = false;
			this.FKT_PanelControl.CameraButtonVisible = true;
			this.FKT_PanelControl.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.FKT_PanelControl.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.FKT_PanelControl.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.FKT_PanelControl.ExtentionKit = false;
			this.FKT_PanelControl.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.FKT_PanelControl.FlexibleHeight = false;
			this.FKT_PanelControl.FlexibleWidth = false;
			this.FKT_PanelControl.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.FKT_PanelControl.Name = "FKT_PanelControl";
			this.FKT_PanelControl.On = false;
			this.FKT_PanelControl.PopUpMenuPanelManager = null;
			this.FKT_PanelControl.ShowButtonImageWhileNotVisible = true;
			// 
			// buttonConfig
			// 
			this.buttonConfig.BackgroundImage = resEdeConfigImages.EdeConfigSmartPanel;
			resources.ApplyResources(this.buttonConfig, "buttonConfig");
			this.buttonConfig.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonConfig.ButtonImage = resEdeConfigImages.EdeConfigSmartPanel;
			this.buttonConfig.ButtonOrder = 10;
			this.buttonConfig.ButtonSeperator = false;
			this.buttonConfig.ButtonVisible = true;
			this.buttonConfig.CameraButtonVisible = true;
			this.buttonConfig.ColorButtonOn = System.Drawing.Color.DeepSkyBlue;
			this.buttonConfig.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.buttonConfig.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.buttonConfig.ExtentionKit = false;
			this.buttonConfig.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Always;
			this.buttonConfig.FlexibleHeight = false;
			this.buttonConfig.FlexibleWidth = false;
			this.buttonConfig.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.buttonConfig.Name = "buttonConfig";
			this.buttonConfig.On = false;
			this.buttonConfig.PopUpMenuPanelManager = null;
			this.buttonConfig.ShowButtonImageWhileNotVisible = true;
			this.buttonConfig.ButtonClick += new System.EventHandler(this.buttonConfig_Click);
			// 
			// timerWarnungKupplungAus
			// 
			this.timerWarnungKupplungAus.Interval = 500;
			this.timerWarnungKupplungAus.Tick += new System.EventHandler(this.timerWarnungKupplungAus_Tick);
			// 
			// ucEdeSmartPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.popupControlContainerDateAndTime);
			this.Controls.Add(this.popupControlContainerCruiseControl);
			this.Controls.Add(this.popupControlContainerLisyJoystickMode);
			this.Controls.Add(this.winch_popupControlContainer);
			this.Controls.Add(this.popupControlContainerDriveInfo);
			this.Controls.Add(this.popupControlContainerTraktor);
			this.Controls.Add(this.popupControlContainer1);
			this.Controls.Add(this.popupControlContainer2);
			this.Controls.Add(this.cameraButtonContainer1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ucEdeSmartPanel";
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
			this.cameraButtonContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VoIpPanel)).EndInit();
			this.VoIpPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerDateAndTime)).EndInit();
			this.popupControlContainerDateAndTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			this.panelControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerCruiseControl)).EndInit();
			this.popupControlContainerCruiseControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerLisyJoystickMode)).EndInit();
			this.popupControlContainerLisyJoystickMode.ResumeLayout(false);
			this.popupControlContainerLisyJoystickMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			this.panelControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.winch_popupControlContainer)).EndInit();
			this.winch_popupControlContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerDriveInfo)).EndInit();
			this.popupControlContainerDriveInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainerTraktor)).EndInit();
			this.popupControlContainerTraktor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlHubhoehe)).EndInit();
			this.panelControlHubhoehe.ResumeLayout(false);
			this.panelControlHubhoehe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
			this.popupControlContainer1.ResumeLayout(false);
			this.popupControlContainer1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLisyCameras.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer2)).EndInit();
			this.popupControlContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Hosts every element of the bar. The visibility setters and the image-size changes end
		/// with a width recalculation here, and BeginUpdate raises its Updating flag.
		/// </summary>
		private CameraButtonContainer cameraButtonContainer1;
		/// <summary>
		/// Config button. ConfirmEexMode switches its image, tooltip and click target.
		/// </summary>
		private CameraButton buttonConfig;
		private CameraButton FKT_PanelControl;
		/// <summary>
		/// Main Lisy counter. It gets the monospaced font in the constructor.
		/// </summary>
		private CameraButton simpleButtonLisyDistance;
		/// <summary>
		/// Lisy module checkbox element. Its checked event goes to checkEditLisy_CheckedChanged.
		/// </summary>
		private CameraCheckbox panelLisymodul;
		/// <summary>
		/// LZ1 counter. Its icon is written both by ImageInDistance and by the joystick marking.
		/// </summary>
		private CameraButton simpleButtonDistance;
		/// <summary>
		/// Total counter. Its separator flag follows the winch button visibility.
		/// </summary>
		private CameraButton simpleButtonTotalDistance;
		/// <summary>
		/// Shows the tractor camera name as its info text.
		/// </summary>
		private CameraTextInfo panelDistanceTractor;
		/// <summary>
		/// Manager for the popup containers and several drop-down buttons, created inside
		/// components.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Direction popup holding the two direction checkboxes.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer2;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Reports Backward360 when the operator checks it.
		/// </summary>
		private Common.ucCheckBox CheckBoxGegen;
		/// <summary>
		/// Reports Forward360 when the operator checks it.
		/// </summary>
		private Common.ucCheckBox CheckBoxIn;
		/// <summary>
		/// Bar button that opens the direction popup. Its image follows DriveDirectionLisyTraktor.
		/// </summary>
		private CameraDropDownButton buttonDurchfahrtrichtungKra;
		/// <summary>
		/// Lisy camera button. A click runs SetCameraTypeLisyRadioButton.
		/// </summary>
		private CameraDropDownButton buttonCameraLisy;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Its items are added in the constructor, each with an ECameraDevices value.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroupLisyCameras;
		/// <summary>
		/// Tractor button. TraktorHubeinrichtungVorhanden attaches or removes its drop-down.
		/// </summary>
		private CameraDropDownButton cameraDropDownButtonTraktor;
		/// <summary>
		/// Its height is recomputed from ucTraktorPanel1 when lift availability changes.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer popupControlContainerTraktor;
		private DevExpress.XtraEditors.LabelControl labelControlTraktor;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		/// <summary>
		/// Raises the config, lift up, lift down and lift stop events.
		/// </summary>
		private ucTraktorPanel ucTraktorPanel1;
		private DevExpress.XtraEditors.LabelControl labelControlTraktorName;
		/// <summary>
		/// Its image follows RearCameraState.
		/// </summary>
		private CameraButton cameraButtonRearCamera;
		/// <summary>
		/// Shows the left and right motor voltage and current percentages.
		/// </summary>
		private CameraSpeedometer cameraSpeedometer1;
		private DevExpress.XtraEditors.LabelControl labelControlCameraName;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// Steering button. Its image follows TraktorLenkenOn.
		/// </summary>
		private CameraButton cameraButtonLenken;
		private CameraDropDownButton cameraDropDownButtonDriveInfoTraktor;
		/// <summary>
		/// Drive-info popup. Its height follows ucTraktorDriveInfoPanel1 in
		/// DriveInfoTraktorVisible.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer popupControlContainerDriveInfo;
		/// <summary>
		/// Raises the brake, brake level 2, reverse drive and holding-current events.
		/// </summary>
		private ucTraktorDriveInfoPanel ucTraktorDriveInfoPanel1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		/// <summary>
		/// Speed display fed by Speed and SpeedUnit.
		/// </summary>
		private CameraSpeed cameraSpeed1;
		/// <summary>
		/// Winch bar button. Its image is set by SetButtonWinchIcon.
		/// </summary>
		private CameraDropDownButton winch_cameraDropDownButton;
		/// <summary>
		/// Winch popup. Its height comes from SetWinchPopupControlContainerHeight.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer winch_popupControlContainer;
		private CameraButtonWithText winchCouple_cameraButtonWithText;
		private CameraButtonWithText winchOnOff_cameraButtonWithText;
		/// <summary>
		/// Lift height row, hidden when no lift is present.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl panelControlHubhoehe;
		private DevExpress.XtraEditors.LabelControl labelControlHubHoehe;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// The designer sets a 500 ms interval. Tag holds the blink phase as a bool.
		/// </summary>
		private System.Windows.Forms.Timer timerWarnungKupplungAus;
		/// <summary>
		/// Bp10 button with no drop-down. SetIcon, SetRedIcon and ClearIcon swap its image.
		/// </summary>
		private CameraDropDownButton cameraDropDownButtonBP10Buttons;
		/// <summary>
		/// Starts with CameraButtonVisible false and is shown through
		/// ButtonHideShowEdeControlOnFullScreenModusVisible.
		/// </summary>
		private CameraButton cameraButtonHideEdeControlInFullScreen;
		/// <summary>
		/// Joystick mode button. Its image is set by SetLisyJoystickModeImage.
		/// </summary>
		private CameraDropDownButton cameraDropDownButtonLisyJoystickMode;
		/// <summary>
		/// Roll-angle button. Its image and critical state come from the roll-angle properties.
		/// </summary>
		private CameraButton cameraButtonKraData;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainerLisyJoystickMode;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.LabelControl labelJoystickMode;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		/// <summary>
		/// F0 button in the joystick popup.
		/// </summary>
		private CameraButtonWithText cameraButtonJoystickLisyModeF0;
		/// <summary>
		/// F2 button in the joystick popup, despite its generic name.
		/// </summary>
		private CameraButtonWithText cameraButtonWithText2;
		/// <summary>
		/// F1 button in the joystick popup.
		/// </summary>
		private CameraButtonWithText cameraButtonWithText1;
		/// <summary>
		/// Tempomat button. Its image is set by UpdateTempomatImage.
		/// </summary>
		private CameraDropDownButton cameraDropDownButtonTempomat;
		/// <summary>
		/// Hosts ucTempomatConfig1.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer popupControlContainerCruiseControl;
		/// <summary>
		/// Second Lisy counter. It shares the click handler with the main one.
		/// </summary>
		private CameraButton simpleButtonLisyDistanceBp2;
		/// <summary>
		/// Tractor master mode button in the joystick popup.
		/// </summary>
		private CameraButtonWithText cameraButtonJoystickTractorMode;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainerDateAndTime;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		/// <summary>
		/// Closes the date/time popup and asks the view model to set the time.
		/// </summary>
		private CameraButtonWithText cameraButtonSetTime;
		private CameraButton cameraButton2;
		/// <summary>
		/// Closes the date/time popup and asks the view model to set the date.
		/// </summary>
		private CameraButtonWithText cameraButtonSetDate;
		/// <summary>
		/// Its text comes from SetDateAndTime, and the constructor turns on HTML drawing for it.
		/// </summary>
		private CameraDropDownButton cameraDropDownDateTime;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl winchName_labelControl;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		/// <summary>
		/// Its width follows ucBobVoIp1, and SizeChanged triggers a bar recalculation.
		/// </summary>
		private MIRAVEL.Gui.DevExp.Bob.CameraPanel VoIpPanel;
		/// <summary>
		/// Holds the VoIP availability flag and raises OnPanelWidthChanged.
		/// </summary>
		private MIRAVEL.Gui.DevExp.Bob.ucBobVoIp ucBobVoIp1;
		/// <summary>
		/// Exposed to callers through TempomatPopUp.
		/// </summary>
		private ucTempomatConfig ucTempomatConfig1;

		#endregion
	}
}
