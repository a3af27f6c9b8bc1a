/*
 * Video capture devices, hidden from COM; Unknown is 0 and so the default value.
 */
using System.Runtime.InteropServices;


namespace MIRAVEL.Common.Interface
{
  [ComVisible( false )]
  public enum
    EVideoDevices
  {
    Unknown = 0,

    VitecVM42C7C8,

    VitecVmc7440,

    Sensoray2253,

    Sensoray2251,

    TwoEyesRecorder,

    Grabster400,

    VitecVM4C9,

    BlueBird
  }
}
