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
		AutoMeasurementNotAvailable = 255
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
		CannotRotAndPan
	}

	public enum EDefaultHeadPositions
	{
		Right90 = 0,
		Left90,
		Top90,
		Bottom90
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
		BrakeLevel2On
	}

	public enum ETempomatState
	{
		Stop = 0,
		Forwards,
		Backwards,
		BackwardsWithAutoStop
	}

	public enum EWinchDevice
	{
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
		KW307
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
