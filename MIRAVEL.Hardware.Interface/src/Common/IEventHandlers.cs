/*
 * Declares the enumerations shared for auto-measurement status, audio input, camera properties,
 * default head positions, winch devices and modes, system data items and tempomat states. Most
 * start with implicitly numbered members and then switch to explicit values, so an early member's
 * value comes from its position. In ESystemData, for example, BrakeLevel2On counts out to 58,
 * which is why ATCOn can take 59 without a clash.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Common
{
	/// <summary>
	/// Values are spaced on purpose: 0 to 8 are progress steps, 32 is success, 130 and up are
	/// failures, and 255 means not available. Keep them fixed if they are compared with device
	/// codes.
	/// </summary>
	public enum EAutoMeasurementStatus
	{
		/// <summary>
		/// Unknown is -1 so that zero stays free for HardwareOK_MeasNotStarted, which counts up
		/// from there to CameraReset at 8.
		/// </summary>
		Unknown = -1,
		HardwareOK_MeasNotStarted,
		CameraSetup,
		SearchingFirstMeasPoint,
		MeasuringFirstMeasPoint,
		SearchingSecondMeasPoint,
		MeasuringSecondMeasPoint,
		SearchingThirdMeasPoint,
		MeasuringThirdMeasPoint,
        /// <summary>
        /// Still in the progress range, so it takes the value 8, below MeasurementSuccessful at 32.
        /// </summary>
        CameraReset,
        MeasurementSuccessful = 32,
		/// <summary>
		/// Each NotFound value is followed by its Error value, so 130 to 135 alternate per
		/// measuring point.
		/// </summary>
		NotFoundFirstMeasPoint = 130,
		ErrorMeasuringFirstMeasPoint,
		NotFoundSecondMeasPoint,
		ErrorMeasuringSecondMeasPoint,
		NotFoundThirdMeasPoint,
		ErrorMeasuringThirdMeasPoint,
		AutoMeasurementNotAvailable = 255,
		/// <summary>
		/// The AM_ members and those after them run from 256 to 275, above
		/// AutoMeasurementNotAvailable at 255, so they never share a value with the coded members
		/// above.
		/// </summary>
		AM_1ST_POINT_MEASURED = 256,
		AM_1ST_POINT_REACHED = 257,
		AM_2ND_POINT_MEASURED = 258,
		AM_2ND_POINT_REACHED = 259,
		AM_3RD_POINT_MEASURED = 260,
		AM_3RD_POINT_REACHED = 261,
		AM_DEVICE_NOT_AVAILABLE = 262,
		AM_FINISHED_DN_FOUND = 263,
		AM_FINISHED_DN_NOT_FOUND = 264,
		AM_GO_TO_1ST_POINT = 265,
		AM_GO_TO_2ND_POINT = 266,
		AM_GO_TO_3RD_POINT = 267,
		AM_PREPARE_CAMERA_MOVEMENTS = 268,
		AM_READY = 269,
		AM_RESET_CAMERA_AT_NULL = 270,
		AM_SEARCH_FOR_TARGET_ERROR = 271,
		Finished = 272,
		Idle = 273,
		None = 274,
		Started = 275
	}

	public enum EAudioSource
	{
		Mic = 0,
		LineIn = 1
	}

	public enum ECameraDeviceProperties
	{
		ViewDirection = 0,
		GeoSense3D,
		HD,
		UprightPicture,
		Laser,
		Focus,
		Shutter,
		CameraPressure,
		SlowUpc,
		Calibration,
		HeadPosition,
		Is360DegeTurnAvailable,
		IsWiperAvailable,
		TwoLaser,
		TiltHead,
		zennoNexCamera,
		Panoramo,
		IsObserverCamera,
		CannotRotAndPan,
		/// <summary>
		/// The implicit members end with CannotRotAndPan at 18, so AngleOfView at 19 continues the
		/// sequence without a gap.
		/// </summary>
		AngleOfView = 19,
		BinnedProperty = 20,
		CameraModusTiltHead = 21,
		ECameraDevicePropertiesVerticalViewingDirection = 22,
		LISYFrontCameraEqualsMainCamera = 23,
		PanHeadPosition = 24,
		/// <summary>
		/// These three are aliases: both calibration names equal Calibration (9) and TwoLaserCam
		/// equals TwoLaser (13). Comparisons treat them as one member, and turning the value back
		/// into a name may return any of the names that share it.
		/// </summary>
		TWOLASERCALIBRATION = Calibration,
		TwoLaserCalibration = Calibration,
		TwoLaserCam = TwoLaser,
		/// <summary>
		/// No member has 25, 26 or 27, so casting one of those numbers gives a value with no name.
		/// </summary>
		ViewDirectionDegree = 28,
		ZENNONEXCam = 29
	}

	public enum EDefaultHeadPositions
	{
		Right90 = 0,
		Left90,
		Top90,
		Bottom90,
		/// <summary>
		/// The side and hp members have their own values 4 to 11 and are not aliases of Right90
		/// through Bottom90 (0 to 3), so a switch must handle them separately.
		/// </summary>
		BOTTOM_SIDE = 4,
		LEFT_SIDE = 5,
		RIGHT_SIDE = 6,
		TOP_SIDE = 7,
		hp0 = 8,
		hp180 = 9,
		hp270 = 10,
		hp90 = 11
	}

	public enum ELateralWinchDevice
	{
		Unknown = 0,
		Solid
	}

	/// <summary>
	/// Enum values are implicitly numbered from zero; append new members at the end so stored or
	/// sent values keep their meaning.
	/// </summary>
	public enum ESystemData
	{
		Date = 0,
		Time,
		LC1,
		LC2,
		LCUnit,
		VideoCounter,
		PhotoCounter,
		SpeedNum,
		SpeedGraph,
		ExProtection,
		EexProtectionFired,
		EexWindowMessageIsShown,
		PanAngle,
		RotAngle,
		AngleNum,
		AngleGraph,
		Temperature,
		Tilt,
		Distance,
		LiftHeight,
		LiftAvailable,
		RecTime,
		LaserConstant,
		Textline,
		TractorDevice,
		LISYMode,
		LC2AsDistance,
		TotalLengthLC1,
		LC2Uncouple,
		CameraDevice,
		LateralCamera,
		DistanceUserSet,
		DriveDirectionLisyTraktor,
		TiltCalibStatus,
		LcPreset,
		MillingMotorRotation,
		MillingMotorAmperagePercent,
		MillingMotorIsRotating,
		MillingMotorActive,
		LaserCount,
		TraktorExtentionOn,
		RearCamera,
		ATCTraktor,
		PullPowerBalance,
		BrakeOnTraktor,
		MotorCurrentPercentTraktor,
		MotorVoltagePercentTraktor,
		SteeringOnTraktor,
		HoldingCurrentOn,
		HoldingCurrent,
		ShutDownRequest,
		KraRollAngle,
		LateralSpeedNum,
		LateralWinchStatus,
		LateralWinchCouplingStatus,
		ActiveReverseDriveTractor,
		VideoChannel,
		TraktorExtentionInvertDirectionOn,
		BrakeLevel2On,
		/// <summary>
		/// Some later names differ only in spelling from earlier ones, such as EexProtection (71)
		/// and ExProtection (9), or TractorExtensionOn (115) and TraktorExtentionOn (40); they are
		/// distinct values and never compare equal.
		/// </summary>
		ATCOn = 59,
		ATCTractor = 60,
		AtcManual = 61,
		AtcRunning = 62,
		BOB_MOTOR = 63,
		BPDevice = 64,
		CutterMotorAmperagePercent = 65,
		CutterMotorIsActive = 66,
		CutterMotorRotation = 67,
		DriveDirection = 68,
		DriveDirectionLisyTractor = 69,
		EdeDevice = 70,
		EexProtection = 71,
		FKTConnected = 72,
		FKTStatus = 73,
		FahrwagenDevice = 74,
		HadrwareInfoChange = 75,
		HardwareInfoReady = 76,
		HomeInformation = 77,
		HotzoneWinchSignalDevice = 78,
		IsEexProtectionAvailable = 79,
		KRA_BrakeLevel2On = 80,
		KRA_BrakeOn = 81,
		KRA_HoldingCurrent = 82,
		KRA_HoldingCurrentOn = 83,
		KRA_ReverseDriveOn = 84,
		KRA_SteeringOn = 85,
		KraType = 86,
		LC = 87,
		LaserConstants = 88,
		LaserConstantsState = 89,
		LateralCameraChanged = 90,
		LateralCameraDevice = 91,
		LateralWinchSpeed = 92,
		LiftDevice = 93,
		LiftHeightState = 94,
		LiftImage = 95,
		LiftType = 96,
		LisyAvailable = 97,
		METRIC = 98,
		MotorCurrentPercent = 99,
		MotorVoltagePercent = 100,
		Pan = 101,
		PanAngleState = 102,
		Parameter = 103,
		PosBackSpeedMotor = 104,
		PosSpeedMotor = 105,
		PullPowerBalanceRunning = 106,
		ROLLANGLE = 107,
		RotAngleState = 108,
		Rotation = 109,
		SERVICE_LENGTH_COUNTER = 110,
		Speed = 111,
		SystemType = 112,
		TractorAvailableFuelType = 113,
		TractorConnection = 114,
		TractorExtensionOn = 115
	}

	public enum ETempomatState
	{
		/// <summary>
		/// Stop is 0, so a default-initialised state is Stop.
		/// </summary>
		Stop = 0,
		Forwards,
		Backwards,
		BackwardsWithAutoStop,
		AutoOff = 4,
		ConstantSpeedWithLocalSpeedLimit = 5,
		TMX_T_MODE_SPEED_ABS_NEG = 6
	}

	public enum EWinchDevice
	{
		/// <summary>
		/// NotAvailable is 0, so an unset winch device reads as not available; the implicit members
		/// run from KW206 at 1 to KW307 at 13, and Blast follows at 14.
		/// </summary>
		NotAvailable = 0,
		KW206,
		KW306,
		KW516,
		KW316,
		KW150,
		KT156,
		KW310,
		KW505,
		ST100,
		KW305,
		KT157,
		KW207,
		KW307,
		Blast = 14
	}

	/// <summary>
	/// Unknown is -1, so a value of zero always means Stop, not an unset state.
	/// </summary>
	public enum EWinchOperatingMode
	{
		Unknown = -1,
		Stop = 0,
		Forward,
		Backward
	}
}
