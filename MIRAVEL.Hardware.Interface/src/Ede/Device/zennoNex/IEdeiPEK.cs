using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Ede.Device.zennoNex
{
    /// <summary>
    /// System the zennoNex overlay unit runs in; the views store it as a radio group index.
    /// </summary>
    public enum EiPEKSystem
    {
        Standard
    }

    /// <summary>
    /// How the VCDCX overlay unit controls the overlay; the views store it as a radio group index.
    /// </summary>
    public enum EiPEKVCDCXOverlayControl
    {
        Off
    }

    /// <summary>
    /// zennoNex overlay unit.
    /// </summary>
    public interface IEdeiPEK : IHardwareDeviceBase
    {
        EiPEKSystem ZENNONEXSystem { get; set; }
        bool EnableReadExternalTemperature { get; set; }
    }

    /// <summary>
    /// zennoNex VCDCX overlay unit; it can read the camera type from the crawler.
    /// </summary>
    public interface IEdeiPEKVCDCX : IHardwareDeviceBase
    {
        EiPEKVCDCXOverlayControl OverlayControl { get; set; }
        bool EnableReadExternalTemperature { get; set; }

        /// <summary>
        /// True when the camera type is read from the crawler, so it need not be chosen by hand.
        /// </summary>
        bool CanReadCameraDeviceId { get; }
        void SetCameraDevice(ECameraDevices aCameraDevice);
    }

    /// <summary>
    /// Which crawler values of the VCDCX unit the overlay shows.
    /// </summary>
    public interface IiPEKVCDCXCrawlerSystemData
    {
        EEde79Toggle SystemDataCrawlerTemperature { get; set; }
        EEde79Toggle SystemDataCrawlerPressure { get; set; }
        EEde79Toggle SystemDataCrawlerRoll { get; set; }
    }

    /// <summary>
    /// Where the overlay places the crawler values of the VCDCX unit.
    /// </summary>
    public interface IiPEKVCDCXCrawlerSystemDataPosition
    {
        PointPos PositionSystemDataCrawlerTemperature { get; }
        PointPos PositionSystemDataCrawlerPressure { get; }
        PointPos PositionSystemDataCrawlerRoll { get; }
    }
}
