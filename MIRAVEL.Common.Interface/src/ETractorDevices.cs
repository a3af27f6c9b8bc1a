/*
 * Names the tractor devices as one enum, numbered by declaration order after the four explicit
 * values, so a stored or compared number stays tied to a device only while that order is kept.
 */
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

    MicroGator150Gt,
    /// <summary>
    /// None continues the implicit count after MicroGator150Gt, which is 25, so None is 26, not 0;
    /// a default ETractorDevices is therefore Unknown, not None.
    /// </summary>
    None, Panoramo150WCutter, Panoramo150SI, ROBO, Electric_200V, Hydraulic_V5, Hydraulic_Extension, GP2_BOB,
    Smart_V4, Smart_50, Reverse_Hydraulic, WM2014, MoscowOne, SK220, IRIS, MiravelC350, MiravelKV3000,
    MIRAVEL, MiravelHighSpeed360, ZENNONEX, MiniConcept360Speed, MiniConcept, ConceptMobileNG, ConceptMobile,
    ConceptMobile240KV, PanoramoBasic, PanoramoHS72, PanoramoHSK72, NotSupported, Bp35, AMD, ECS700z,
    /// <summary>
    /// Microgator differs from MicroGator only in letter case and is a separate member with its own
    /// number.
    /// </summary>
    ECS800z, ECS800z5m, ECut400, ECut250, ECS900, Electric_60V_TI, Electric_36V_TI, Microgator, TadBaseMain,
    TadBaseMainX8r, TadBaseMain1, Lm01, Lm03, Lm04, Lt03, Lt03m, SbfMobileAkw, SbfMobileCcAkw,
    SbfMobileoWALLTuPipe, SlsCC, Iba200MD, Fgk300, Fkt300, Ftk300, Custom, PanoramoIntercom, KRA65I,
    KRA75_FU, KRA75_I, KRA85I, T66I, T76I, T86I, PanUnit30p, PanUnit30p1, PanUnit30p2, WorkMate, WM5, WMMini,
    WMHotzones, Pansa, PansaSuper, Safari, YD113, YD113Hotzones, Crawler, IRIS2, JohnDeere_Gator,
    Claas_Atles, Deutz_Fahr_5G, AGAMA_GTLite, Steyr_CEBIS, Valtra_Lite, Unbekannt, PanoramoHS
  }
}
