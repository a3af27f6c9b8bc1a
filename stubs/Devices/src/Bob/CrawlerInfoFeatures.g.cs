// Stands in for the crawler's smaller features of the driver layer (see CrawlerInfoFeatures.cs).
// Plain members (state, declared events, methods that answer the default) of the interfaces the hand-written half leaves; generated from the interfaces.
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class ExtensionKitFeature : IExtensionKitInfo, IExtentionKit
    {
        public EExtensionKitDevices ExtensionKitDevice { get; set; }
        public bool IsConnected { get; set; }
        public void CheckReceivedData(IList<byte> aReceivedData) { }
        public int HardwareMajorRevision { get; set; }
        public int HardwareMinorRevision { get; set; }
        public int Date { get; set; }
        public int Revision { get; set; }
        public int VersionInfo { get; set; }
        private bool m_InfoReady; public bool InfoReady { get => m_InfoReady; set { if (Dev.Set(ref m_InfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnInfoReady;
        public void ResetHardwareInfo() { }
        public void ResetSubscriptions() { }
        public int GetRequiredHardwareVersion() => default;
        public bool ExtentionModus { get; set; }
        public EExtensionKitDevice ExtensionDevice { get; set; }
        public event ExtentionKitChangedEventHandler OnExtentionKitChangedEventHandler;
        public void CheckReceivedDataDevice(IList<byte> aData) { }
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System;
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class LisyFeature : ILisyInfo
    {
        public bool LisyAvailable { get; set; }
        public ELisyDevices LisyDevice { get; set; }
        public void CheckReceivedDataLisyInfo(IList<byte> aReceivedData) { }
        public int HardwareMajorRevision { get; set; }
        public int HardwareMinorRevision { get; set; }
        public int Date { get; set; }
        public int Revision { get; set; }
        public int VersionInfo { get; set; }
        private bool m_InfoReady; public bool InfoReady { get => m_InfoReady; set { if (Dev.Set(ref m_InfoReady, value)) { OnInfoReady?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler OnInfoReady;
        public void ResetHardwareInfo() { }
        public void ResetSubscriptions() { }
        public int GetRequiredHardwareVersion() => default;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System.Collections.Generic;
    using MIRAVEL.Hardware.Interface.Bob;
    using MIRAVEL.Hardware.Interface.Common;

    public partial class PowerSupplyFeature : IPowerSupplyOneAccu
    {
        public int AccuVoltage { get; set; }
        public bool Accu1Connected { get; set; }
        public int AccuCharge { get; set; }
        public void CheckReceivedDataDevice(IList<byte> aData) { }
        public bool LowBattery { get; set; }
        public int VOLTAGE_ACCU_FULL { get; set; }
        public int VOLTAGE_ACCU_EMPTY { get; set; }
        public int ACCU_FULL_TO_HALF_BORDER { get; set; }
        public int ACCU_HALF_TO_EMPTY_BORDER { get; set; }
        public event AccuPowerSupplyChangedEventHandler OnAccuPowerSupplyChangedEventHandler;
    }
}
namespace MIRAVEL.Devices.Stub
{
    using System.Collections.Generic;
    using MIRAVEL.Common.Interface.Hardware;
    using MIRAVEL.Hardware.Interface.Bob;

    public partial class PressureFeature : IPressureData
    {
        public bool IsValid { get; set; }
        public ECriticalStates PressureCriticalState { get; set; }
        public event PressureDataChangedEventHandler OnPressureDataChanged;
        public void CheckReceivedDataPressure(IList<byte> aData) { }
    }
}
