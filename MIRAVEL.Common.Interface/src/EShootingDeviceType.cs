/*
 * Recording device types; Unknown is -1, so the default value is DigitalVideoRecorder.
 */
using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  public enum
    EShootingDeviceType
  {
    Unknown = -1,

    DigitalVideoRecorder = 0,

    AnalogVideoRecorder,

    PanoramoScanner
  }
}
