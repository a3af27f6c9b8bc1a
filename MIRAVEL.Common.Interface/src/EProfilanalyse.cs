namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// Each value picks one curve, marker or extreme value of the profile analysis; the numbers are
  /// explicit so stored selections keep their meaning.
  /// </summary>
  public enum
    EProfilanalyse
  {
    /// <summary>
    /// Reichweite im Querschnitt
    /// </summary>
    RangeInCrossSection = 0,

    /// <summary>
    /// Die Messkurve
    /// </summary>
    ShowMeasuredCurve = 1,

    /// <summary>
    /// Die Referenzprofilkurve
    /// </summary>
    ShowReferenzprofilCurve = 2,

    /// <summary>
    /// Die Querschnittskurve liegt gerade im opK
    /// </summary>
    ShowMaskSlice = 3,

    /// <summary>
    /// Eine Kurve die die Messkurve per Ausblendung in den Bereich im opK anzeigt
    /// </summary>
    ShowMeasuredMaskedCurve = 4,

    /// <summary>
    /// Kameraposition
    /// </summary>
    ShowCameraPosition = 5,

    /// <summary>
    /// Reichweite im Querschnitt
    /// </summary>
    ShowRangeCurve = 6,

    /// <summary>
    /// Ovalität
    /// </summary>
    ShowOvalityCurve = 7,

    /// <summary>
    /// Querschnittsreduzierung
    /// Kurve
    /// </summary>
    ShowCrosssectionreductionCurve = 8,

    /// <summary>
    /// Breitekurve
    /// </summary>
    ShowWidthCurve = 9,

    /// <summary>
    /// Höhe
    /// </summary>
    ShowHeightCurve = 10,

    /// <summary>
    /// DN
    /// </summary>
    ShowDiameterCurve = 11,

    /// <summary>
    /// Reichweite
    /// </summary>
    ShowRangeMax = 12,

    /// <summary>
    /// Integrity
    /// </summary>
    ShowOvalityMax = 13,

    /// <summary>
    /// Querschnittsreduzierung
    /// </summary>
    ShowCrosssectionreductionMax = 14,

    /// <summary>
    /// Breite
    /// </summary>
    ShowWidthMax = 15,

    /// <summary>
    /// Höhe
    /// </summary>
    ShowHeightMax = 16,

    /// <summary>
    /// DN
    /// </summary>
    ShowDiameterMax = 17,

    /// <summary>
    /// Reichweite
    /// </summary>
    ShowRangeMin = 18,

    /// <summary>
    /// Integrity
    /// </summary>
    ShowOvalityMin = 19,

    /// <summary>
    /// Querschnittsreduzierung
    /// </summary>
    ShowCrosssectionreductionMin = 20,

    /// <summary>
    /// Breite
    /// </summary>
    ShowWidthMin = 21,

    /// <summary>
    /// Höhe
    /// </summary>
    ShowHeightMin = 22,

    /// <summary>
    /// DN
    /// </summary>
    ShowDiameterMin = 23,

    /// <summary>
    /// The curve and min/max entries are numbered explicitly after 23, so new options get the next
    /// free number and no existing value shifts.
    /// </summary>
    ShowDiameterMinCurve = 24,
    ShowDiameterMaxCurve = 25,

    ShowMinAndMaxOfDiameterMin = 26,
    ShowMinAndMaxOfDiameterMax = 27,
  }
}
