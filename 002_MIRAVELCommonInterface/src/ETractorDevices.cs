using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  public enum
    ETractorDevices
  {
    /// <summary>
    /// Unknown is 0; from KRA75 on the numbers are implicit, so KRA75 is 4 and later members follow
    /// in declared order.
    /// </summary>
    Unknown = 0,

    KRA65 = 1,

    KRA7 = 2,

    KRA75Punkt1 = 3,

    KRA75,

    KRA85,

    KRA_LISY150,

    T76,

    T86,

    T66,

    NanoGator,

    MiniGator,

    AliGator,

    MicroGatorAir,

    Panoramo,

    Panoramo150,

    PanoramoSI,

    MicroGatorGtLite,

    MicroGator150Air,

    MicroGator150GtLite,

    KKAM,

    Extension,

    MicroGator150,

    MicroGatorGt,

    MicroGator,

    MicroGator150Gt
  }
}
