namespace MIRAVEL.Common.Interface.Hardware
{
  /// <summary>
  /// Explicit values; keep them stable and append new identifiers at the end.
  /// </summary>
  public enum EConstructionIdentifier
  {
    /// <summary>The sonde system is currently selecting / detecting the condition type.</summary>
    NotYetDetected = 0,
    /// <summary>
    /// But there is indeed a real connected camera or kiosk. And not just no real
    /// condition type at all.
    /// </summary>
    Unknown = 1,
    /// <summary>
    /// Concrete camera or kiosk models, numbered from 2 upward.
    /// </summary>
    MiniLiteBasic = 2,
    MiniLiteProfessional = 3,
    MiniLite3 = 4,
    Aspecta = 5,

    NanoGator = 6,
    KW206 = 7,
    MicroLite = 8,
    KW306 = 9,
    KT156 = 10,
    KW516 = 11,
    KW316 = 12,
    BE7_10 = 13,
    BE3point5_10 = 14,
    BE7_10_R = 15,
    miniLite, miniMicro, Aspecta2G, BP100_2DW3DW, BP100_3DW_Ver2, BP100_3DW, BP100, BP100_KRD, BS10X,
    BS10X_KRA, MINILITE, MINILITE_2, MINILITE_2_DW3, MINILITE_3, NANOGATOR, PKWBob, NOT_SUPPORTED, Bob3
  }
}
