/*
 * Declares the joystick enums and the contracts that tie a controller to its readers and
 * strategies. An IJoystickCtrl exposes three IJoystickReader instances (camera, Kra and gamepad),
 * each with its own save method. Each reader exposes a button reader and a value reader, and it is
 * given an IJoystickStrategy through SetJoystickStrategy. The strategy's On...Changed methods take
 * one int per axis, and OnButtonPressed and OnButtonReleased take lists of buttons.
 * IJoystickManager holds the master mode, the Lisy mode and the sensitivity settings, with load
 * and save methods for the sensitivity settings.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Bob.JoystickController;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
	public enum EJoystickMasterMode
	{
		MasterModeLisy = 0,
		/// <summary>
		/// Gets 1 by position after MasterModeLisy, and the values from Fahrzeug0 on are set
		/// explicitly. Inserting a member before this one would renumber it.
		/// </summary>
		MasterModeTractor,
		Fahrzeug0 = 2,
		Fahrzeug1 = 3,
		Gantry = 4,
		Lisy = 5,
		NoMaster = 6,
		Tractor = 7
	}

	public enum EJoystickLisyMode
	{
		ModeLisyStandardF0 = 0,
		/// <summary>
		/// ModeLisyFunnelF1 and ModeLisyPropF2 get 1 and 2 by position. From F0 on every value is
		/// explicit, so all fifteen members have distinct values from 0 to 14.
		/// </summary>
		ModeLisyFunnelF1,
		ModeLisyPropF2,
		F0 = 3,
		F1 = 4,
		F2 = 5,
		FocalLength = 6,
		Lateral = 7,
		LengthCounter = 8,
		MasterInspectionMode = 9,
		Off = 10,
		PositioningMode = 11,
		Push = 12,
		PushMode = 13,
		Standard = 14
	}

	public enum EJoystickSensivityMode
	{
		SensivityModeManual = 0,
		/// <summary>
		/// Gets 1 implicitly, so the six values run from 0 to 5 without gaps or aliases.
		/// </summary>
		SensivityModeAuto,
		Manual = 2,
		Standard = 3,
		eAuto = 4,
		eMan = 5
	}

	public enum EJoystickSensivityType
	{
		/// <summary>
		/// The three members match the three sensitivity kinds in IJoystickManager, each of which
		/// has one value for milling on and one for milling off.
		/// </summary>
		TractorSpeed = 0,
		MillingRotate,
		MillingUpDown
	}

	public enum EJoystickType
	{
		/// <summary>
		/// Unknown is 0, which is also the value of an unset field of this type.
		/// </summary>
		Unknown = 0,
		MiniLite,
		Bp10,
		XBox,
		Playstation,
		Megatron
	}

	public interface IJoystickStrategy
	{
		void OnJoystickPushLeftRightChanged(int aValue);
		void OnJoystickPushUpDownChanged(int aValue);
		void OnJoystickPressPullChanged(int aValue);
		void OnJoystickUpDownChanged(int aValue);
		void OnJoystickLeftRightChanged(int aValue);
		void OnJoystickRotateChanged(int aValue);
		void OnJoystickLeftStickUpDownChanged(int aValue);
		void OnJoystickLeftStickLeftRightChanged(int aValue);
		void OnJoystickRightStickUpDownChanged(int aValue);
		void OnJoystickRightStickLeftRightChanged(int aValue);
		void OnJoystickL2Changed(int aValue);
		void OnJoystickR2Changed(int aValue);
		/// <summary>
		/// Takes button numbers as a list, so a single call can report several buttons.
		/// </summary>
		void OnButtonPressed(IList<int> aPressedButtons);
		void OnButtonReleased(IList<int> aReleasedButtons);
		void StopEverythingAtJoystickError();
		void StopJoystickAfterExFired();
		void Init();
		void Deinit();
		bool IsTiltAndPushTogether { get; }
		bool SupportsRotation { get; }
		/// <summary>
		/// Pairs with IJoystickValueReader.SetJoystickStrategy, so the strategy and the value
		/// reader each hold a reference to the other.
		/// </summary>
		void SetJoystickValueReader(IJoystickValueReader aJoystickValueReader);
	}

	public interface IJoystickCtrl
	{
		void Initialize();
		void UpdateJoystickStrategiesForCurrentJoysticks();
		void ChangeJoystickStrategy();
		void ChangeJoystickStrategyGamepad();
		void SetBp2Bob(IBP2Base aBp2Bob);
		bool IsAlternateNanoGatorJoystickControl();
		/// <summary>
		/// There is one reader per input role, and each matches one SaveParameterToConfig method
		/// below.
		/// </summary>
		IJoystickReader JoystickReaderCamera { get; }
		IJoystickReader JoystickReaderKra { get; }
		IJoystickReader JoystickReaderGamepad { get; }
		IList<IJoystickDeviceInstance> DeviceList { get; }
		void SaveParameterToConfigCamera();
		void SaveParameterToConfigKra();
		void SaveParameterToConfigGamepad();
		void SetNanoGatorAlternateJoystickControl(bool aChecked);
		void CloseJoystickConnectionCamera();
		void OpenJoystickConnectionCamera();
		void PauseJoystickConnectionCamera();
		void ResumeJoystickConnectionCamera();
		void DeInit();
	}

	public interface IJoystickReader
	{
		IJoystickController CurrentGameController { get; set; }
		IList<IJoystickDeviceInstance> DeviceList { get; set; }
		event EventHandler OnErrorNullPositionAfterOpenChanged;
		void ReadParameterFromConfig(string aJoystickGuidSection, string aJoystickDeviceSection);
		void SaveParameterToConfig(string aJoystickGuidSection, string aJoystickDeviceSection);
		/// <summary>
		/// The GUID is nullable, and the bool result reports whether the joystick was set.
		/// </summary>
		bool SetJoystick(Guid? aJoystickGuid, string aFriendlyName);
		Guid? JoystickGuid { get; set; }
		bool UseJoystick { get; set; }
		bool Active { get; }
		bool ErrorNullPositionAfterOpen { get; }
		void Open();
		void Close();
		void Pause();
		void Resume();
		void SetJoystickStrategy(IJoystickStrategy aJoystickStrategy);
		IJoystickStrategy JoystickStrategy { get; }
		bool TryToReconnectJoystick();
		IJoystickButtonReader JoystickButtonReader { get; }
		IJoystickValueReader JoystickValueReader { get; }
		bool IsXBoxController { get; }
	}

	public interface IJoystickManager
	{
		event EventHandler<EJoystickSensivityMode> OnJoystickSenvsivityModeChanged;
		EJoystickMasterMode JoystickMasterMode { get; set; }
		EJoystickLisyMode JoystickLisyMode { get; set; }
		event DelegateOnJoystickLisyModeChanged OnJoystickLisyModeChanged;
		bool IsBp10 { get; set; }
		int Bp10ButtonCount { get; set; }
		void SetNextJoystickLisyMode(int aValue);
		void LoadJoystickSensivitySettings();
		void SaveJoystickSensivitySettings();
		EJoystickSensivityMode JoystickSensivityMode { get; set; }
		/// <summary>
		/// Six values cover the three EJoystickSensivityType kinds, once with milling on and once
		/// with milling off.
		/// </summary>
		int JoystickSensivityTractorSpeedMillingOn { get; set; }
		int JoystickSensivityRotateMillingOn { get; set; }
		int JoystickSensivityUpDownMillingOn { get; set; }
		int JoystickSensivityTractorSpeedMillingOff { get; set; }
		int JoystickSensivityRotateMillingOff { get; set; }
		int JoystickSensivityUpDownMillingOff { get; set; }
		bool CameraJoystickUpDownInverted { get; set; }
	}

	public interface IJoystickStrategyLisy
	{
		bool CanChangeLisyMode();
	}
}
