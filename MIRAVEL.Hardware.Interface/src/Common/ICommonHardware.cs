using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Hardware.Interface.Common
{
    public delegate void DoubleValueChangedEvent(double aValue);
    public delegate void DriveDirectionChangedEvent(EDriveDirection aDirection);
    public interface ICameraDefaultHeadPositions
    {
        bool DefaultHeadPositionsPossible { get; }
        void SetHeadPosition(EDefaultHeadPositions aDefaultHeadPosition);
        bool UPCAvailable { get; }
        void SetUprightPicture();
    }

    /// <summary>
    /// MoveCamera takes rotation first, then pan; OnCameraPositionReached is raised when the target
    /// is reached.
    /// </summary>
    public interface ICameraAnglesSet
    {
        bool CameraControlAvailable { get; }
        bool CameraMoveAvailable { get; }
        void MoveCamera(double aRotAngle, double aPanAngle);
        /// <summary>
        /// Write-only: callers can switch joystick control of the camera but cannot read it back
        /// here.
        /// </summary>
        bool CameraControlJoystick { set; }
        bool HighAngleAccuracy { get; set; }
        event CamMotionEventHandler OnCameraPositionReached;
    }

    public delegate void CamMotionEventHandler(object sender, CamMotionEventArgs e);

    public interface ICameraDevice
    {
        event EventHandler OnCameraDeviceChanged;
        ECameraDevices CameraDevice { get; }
    }

    public interface ICameraAngles
    {
        ICamAngleCalculation CamAngleCalculation { get; }
        bool AnglesValid { get; }
        int RotationAngle { get; }
        int PanAngle { get; }
        event EventHandler OnRotationAngleChanged;
        event EventHandler OnPanAngleChanged;
    }

    public interface ICameraLaserConstants: ICameraDevice
    {
        bool LaserConstantsValid { get; }
        int LaserConstant1 { get; }
        int LaserConstant2 { get; }
        int LaserConstant3 { get; }
        ECameraDevices LateralCameraDevice { get; set; }
        event EventHandler OnLaserConstantReceived;
    }

    /// <summary>
    /// Answers per camera model, so the same property can differ between cameras.
    /// </summary>
    public interface ICameraCapabilities
    {
        bool IsAvailable(ECameraDeviceProperties aProperty, ECameraDevices aCamera);
    }

    public interface ICameraDeviceProperties 
    {
        double OffsetCameraHeadTo3DGSSensor { get; }
        double TwoLaserDistance { get; }
        int InternalCameraRotationPanThreshold { get; }

        void AddProperty(ECameraDeviceProperties aCameraDeviceProperty);
        void RemoveProperty(ECameraDeviceProperties aCameraDeviceProperty);
        bool IsPropertyAvailable(ECameraDeviceProperties aCameraDeviceProperty);
        IList<ECameraDeviceProperties> GetDevicePropertiesList();
    }

    /// <summary>
    /// Not public: only this assembly can build the property table, keyed by camera model.
    /// </summary>
    interface ICameraDevicePropertiesBuilder
    {
        IDictionary<ECameraDevices, ICameraDeviceProperties> BuildCameraDeviceProperties();
    }


    public interface IHardwareDevices
    {
        string[] DeviceNameList { get; }
        IHardwareDeviceBase Machine { get; }
        bool SetDeviceByName(string aDeviceName);
        void Reset();
        string ErrorString { get; }
        event EventHandler OnDeviceChanged;
    }

    public interface IHardwareDeviceBase
    {
        event EventHandler OnDeviceStatusChanged;
        string DeviceName { get; }
        EDeviceStatus DeviceStatus { get; }
        string PORT { get; set; }
        bool Active { get; set; }
        string ErrorString { get; }
        bool IsValid { get; }
    }

    public interface IHardwareDeviceSpecialPorts
    {
        string[] Ports { get; }
    }

    public interface IIMUData
    {
        event EventHandler<IIMUDataEventArgs> IMUDataChanged;
        IRollPitchYawSample IMUData { get; }
        bool IsIMUDataAvailable { get; }
    }

    public interface IIMUDataEventArgsCreator
    {
        IIMUDataEventArgs Create();
    }

    /// <summary>
    /// Value holds the raw count; ValueOffset and AddOffset shift it. OnDecimetreValueChanged and
    /// OnValueChanged are separate notifications.
    /// </summary>
    public interface ILengthCounter
    {
        event EventHandler<double> OnDecimetreValueChanged;
        event DoubleValueChangedEvent OnValueChanged;
        double Value { get; set; }
        double RoundedValue { get; }
        double ValueOffset { get; set; }
        void AddOffset(double aValue);
        ELCUnit LengthUnit { get; set; }
        double LastValue { get; }
    }

	public interface ILengthCounterSystemFactory
	{
		/// <summary>
		/// Both methods take the winch manager, which the created length counter system uses.
		/// </summary>
		IServiceLengthCounterSystem CreateLengthCounteSytemExtensionModeBp100(IWinchManager aWinchManager);
		IServiceLengthCounterSystem CreateLengthCounterSystemCutterWinch(IWinchManager aWinchManager);
	}

    public interface ISaridaService
    {
        bool Init(string aIpAddress);
        void Activate();
        void Deactivate();
    }

    public interface ISerialPortNameChange
    {
        event EventHandler<string> OnPortChanged;
    }

#if false // second copy: IServiceHardware is declared in full in IServiceHardware.cs
    public interface IServiceHardware
    {
        IHardwareDeviceBase ModelBob { get; }
        IHardwareDeviceBase ModelEde { get; }
    }
#endif

    public interface IOSDControl
    {
        void OSDMenuUp();
        void OSDMenuDown();
        void OSDEnter();
        void OSDBack();
        void OSDNull();
    }

    /// <summary>
    /// Members ending in TS are called from other threads as well as the port thread, so keep them
    /// thread safe.
    /// </summary>
    public interface IRS232Base : IHardwareDeviceBase, ISerialPortNameChange
    {
        void CommandQueueEnqueueTS(IDeviceCommand aCom);
        void CommandQueueClearTS();
        void CommandQueueEnqueueOnFirstPositionTS(IDeviceCommand aCom);
        /// <summary>
        /// Removes every queued command for which the predicate returns true; commands that do not
        /// match keep their order.
        /// </summary>
        void ClearQueueCommandsTS(Func<IDeviceCommand, bool> aCheckCommandFunc);
        bool IsCommandInQueueTS(Func<IDeviceCommand, bool> aCheckCommandFunc);
        /// <summary>
        /// The name says communication stops at the next opportunity, not at once.
        /// </summary>
        void StopCommunicationNextTime();
    }

    /// <summary>
    /// Command queue for one serial port. PutFirstInQueue jumps the line, for commands that must
    /// not wait behind earlier ones.
    /// </summary>
    public interface IRS232Queue
    {
        void Clear();
        int Count { get; }
        /// <summary>
        /// Set by BlockAndClear and reset by Release.
        /// </summary>
        bool IsBlocked { get; }
        bool IsCommandInQueueTS(Func<IDeviceCommand, bool> aCheckCommandFunc);
        void ClearQueueCommandsTS(Func<IDeviceCommand, bool> aCheckCommandFunc);
        void PutFirstInQueue(IDeviceCommand aCommand);
        IDeviceCommand Dequeue();
        void Enqueue(IDeviceCommand aCommand);
        /// <summary>
        /// Clears and blocks in one call, so no new command slips in between the two steps.
        /// </summary>
        void BlockAndClear();
        void Release();
    }

    /// <summary>
    /// Voltage limits are in device units; the full-to-half and half-to-empty limits divide the
    /// range into three charge levels.
    /// </summary>
    public interface IPowerSupplyAccuBase 
    {
        event AccuPowerSupplyChangedEventHandler OnAccuPowerSupplyChangedEventHandler;
        bool LowBattery { get; }
        int VOLTAGE_ACCU_FULL { get; }
        int VOLTAGE_ACCU_EMPTY { get; }
        int ACCU_FULL_TO_HALF_BORDER { get; }
        int ACCU_HALF_TO_EMPTY_BORDER { get; }
    }

    /// <summary>
    /// Unlike the two-battery variant, this has no switching and only one voltage and charge value.
    /// </summary>
    public interface IPowerSupplyOneAccu  : IBp2Feature, IPowerSupplyAccuBase, IBP2DetailDevice
    {
        int AccuVoltage { get; }
        bool Accu1Connected { get; }
        int AccuCharge { get; }
    }

    public interface IPowerSupplyTwoAccus : IBp2Feature, IPowerSupplyAccuBase, IBP2DetailDevice
    {
        int Accu1Voltage { get; }
        int Accu2Voltage { get; }
        bool Accu1Connected { get; }
        bool Accu2Connected { get; }
        bool Accu1Used { get; }
        bool Accu2Used { get; }
        int Accu1Charge { get; }
        int Accu2Charge { get; }
        /// <summary>
        /// Check this before calling SwitchUsedAccu.
        /// </summary>
        bool CanSwitchUsedAccu { get; }
        void SwitchUsedAccu();
    }

    public interface IServiceLengthCounterSystem: IServiceSystemLC
    {
        event EventHandler<double> OnLengthCounterChanged;
        event DoubleValueChangedEvent OnTotalLengthCounterChanged;
        /// <summary>
        /// Nullable: holds a value only while the lateral unit is coupled out.
        /// </summary>
        double? LateralLengthCounterWhileCoupledOut { get; }
        void ChangeLateralLengthCounter(double aValue);
        void SaveConfiguration();
    }

    public interface IServiceOSD : IOSDDevice, IEde79Measurement, IiPEKVCDCXCrawlerSystemData,
        IiPEKVCDCXCrawlerSystemDataPosition
    {
        void Initialize();
        bool OSDDeviceAvailable { get; }
        event EventHandler OnOSDDeviceChanged;
        IOSDDevice CurrentDevice { get; }

        void SetLengthCounterInspectionMode(bool aLateralInspection);
        LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection { get; set; }
        /// <summary>
        /// RestoreSystemDataSettingsAfterLCOnly undoes this call, so call the two as a pair.
        /// </summary>
        void ShowLengthCounterOnly();
        void RestoreSystemDataSettingsAfterLCOnly();

        /// <summary>
        /// Returns a free text row on the overlay, so command text does not overwrite a row already
        /// in use.
        /// </summary>
        int GetNextFreeRowToOverlayCommandText();
    }

    public interface IOSDDevice : ISystemFunctions, IEde79SecondLevelSystemData, IEde79ConfigPositionSystemData,
        IEde79OneTimeConfigParams, IEdeMachine
    {
        EDeviceStatus OSDDeviceStatus { get; }
        string OSDDeviceName { get; }
        event EventHandler OnOSDDeviceStatusChanged;
        bool OSDActive { set; }
    }

    public interface IOSDTextLinePosition
    {
        /// <summary>
        /// RestorePositions reads back what this saved; call SavePositions first or there is
        /// nothing to restore.
        /// </summary>
        void SavePositions();
        void RestorePositions();
        void SetTextLineToTop();
        void SetTextLineToBottom();
        int GetNextFreeRowToOverlayCommandText();
        PointPos GetTextLineTopPosition();
        PointPos GetTextLineBottomPosition();
    }

    public interface IServiceSystemCutterData
    {
        event SystemDataChangedEventHandler OnSystemCutterDataChanged;
        int CutterMotorRotation { get; }
        int CutterMotorAmperagePercent { get; }
        bool CutterMotorIsRotating { get; }
        bool CutterMotorIsActive { get; }
    }

    public interface IServiceSystemCameraInfoData 
    {
        event SystemDataChangedEventHandler OnSystemCameraInfoDataChanged;
        int LaserConstant1 { get; }
        int LaserConstant2 { get; }
        int LaserConstant3 { get; }
        int NumLaser { get; }
        ECameraDevices CameraDevice { get; }
        bool IsValid { get; }
    }

    /// <summary>
    /// Data is the raw frame sent on the port; ExpectAcknowledge and ExpectData tell the queue
    /// whether to wait for a reply.
    /// </summary>
    public interface IDeviceCommand
    {
        byte[] Data { get; set; }
        bool ExpectAcknowledge { get; set; }
        bool ExpectData { get; set; }
        string LogMessage();
    }

    public interface IBp2BaseDataPacketFactory
    {
        IGetDataPacketInReceivedDataBp2 CreateGetLiftDataPacket();
        IGetDataPacketInReceivedDataBp2 CreateGetLisyDataPacket();
        IGetDataPacketInReceivedDataBp2 CreateGetExtensionKitInfoDataPacket();
        IGetDataPacketInReceivedDataBp2 CreateGetDataDpsInfo();
        IGetDataPacketInReceivedDataBp2 CreateGetDataDpsData();
        IGetDataPacketInReceivedDataBp2 CreateGetKraInfoPacket();
        IGetDataPacketInReceivedDataBp2 CreateGetDataWinchInfo();
        IGetDataPacketInReceivedDataBp2 CreateGetDataCutterWinchInfo();
        IGetDataPacketInReceivedDataBp2 CreateGetDataWinchData();
        IGetDataPacketInReceivedDataBp2 CreateGetDataCutterWinchData();
        IGetDataPacketInReceivedDataBp2 CreateGetDataLateralWinchData();
    }

    public interface IGetDataPacketInReceivedDataBp2 : IBp2Feature
    {
        /// <summary>
        /// Receives the raw byte buffer; Valid and ReceivedData reflect the packet that was found.
        /// </summary>
        bool CheckReceivedData(List<byte> aData);
        IList<byte> ReceivedData { get; }
        bool Valid { get; }
    }

    public interface IAutoBias
    {
        bool GyroAutoBias { get; set; }
    }

    public delegate void AvailabilityChangedEvent(bool aIsAvailable);
    public delegate void BoolDataChangedEventHandler(object aSender, bool aValue);
    public delegate void DecimalDataChangedEventHandler(object aSender, decimal aValue);
    public delegate void DoubleDataChangedEventHandler(object aSender, double aValue);
    public delegate void EnumDataChangedEventHandler<TEnum>(object aSender, TEnum aValue);
    public delegate void FloatValueChangedEvent(float aValue);
    public delegate void ECutterModuleEvent(ECutterModule aModule);
    public delegate void HardwareInfoReadyEvent();
    public delegate void AccuPowerSupplyChangedEventHandler(object sender, EAccuPowerSupplyEvent aAccuEvent);
    public delegate void CutterWarningLevelChangedEvent(ECutterWarningLevel aLevel);

    public interface IHardwareInfo
    {
        bool HardwareInfoReady { get; }
        event EventHandler OnHardwareInfoReady;
    }

    /// <summary>
    /// InfoReady is the state and OnInfoReady signals it; ResetHardwareInfo starts over, and
    /// ResetSubscriptions detaches the listeners.
    /// </summary>
    public interface IHardwareInfoReady
    {
        bool InfoReady { get; }
        void ResetHardwareInfo();
        event EventHandler OnInfoReady;
        void ResetSubscriptions();
        int GetRequiredHardwareVersion();
    }

    public interface IHardwareInfoReadyFeature : IHardwareInfoReady
    {
        /// <summary>
        /// Lets a feature raise OnInfoReady itself once all its data has arrived.
        /// </summary>
        void RaiseInfoReadyEvent();
    }

    public interface IHardwareInformationBuilder
    {
        IDictionary<string, string> GetHardwareVersionInformation();
        IDictionary<string, string> GetHardwareOperationTimeInformation();
    }

    /// <summary>
    /// Raises OnDecelerate between Start and Stop.
    /// </summary>
    public interface IDecelerator
    {
        event IntegerValueChangedEvent OnDecelerate;
        void Start();
        void Stop();
    }
}
