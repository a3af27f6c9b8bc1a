using MIRAVEL.Common.Interface.String;


namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// Values up to GP count up from 0 in order, so inserting a member in that run renumbers every
  /// later one; the MIRAVEL-specific entries are pinned at 10000 and up to stay clear of that run.
  /// </summary>
  public enum
    EPointAttributeSewage
  {
    DMP = 0,

    SMP,

    RAP, /// Storage or Compound Face

    LHP,

    AP, /// Arbeitspunkt

    NN, /// Null Linie ( NN-Element )

    ER, /// Erkundung

    GA, /// Gebäudeanschlüsse

    RR, /// Gewaesserknoten

    SE, /// Seitenentnahme

    SBD, /// Senkkasten Deckel

    SBW, /// Senkkasten Wand

    KOP,

    FLP, /// Fictive Level Point

    ZLK, /// Zwischen Linien Kante ( Linie auf Linie darf nur Kante haben ) ( ANBAU_TYP )

    /// <summary>
    /// common vertices (sync only if not Digitized)
    /// </summary>
    KP, /// Kreuzungspunkt

    /// <summary>
    /// The trailing triple-slash text is a line comment in practice, not documentation, because it
    /// follows the member.
    /// </summary>
    HP, /// Durchgangspunkt

    GOK, /// Fixpunkt der Geländeoberkante
    /// Dieser Punkt liegt als Ersatz vom Dreiröhrchen auf der GOK wenn kein dreiröhrchen messbar ist

    KMP, /// Kurve Mittel Punkt

    PAU, /// Punkt Aussenkante ( ANBAU_TYP )

    AV, /// Abzweigung

    RV, /// Radiale Verzweigung

    EG, /// Endpunkt Graph

    BA, /// Bezug aufwärts

    ZG, /// Zulaufpunkt

    DR, /// Drossel

    GP, /// Grenzpunkt

    /// common not sync points

    /// <summary>
    /// MIRAVEL specific
    /// </summary>
    MIRAVEL_RAP_Top = 10000, /// Storage or Compound Face Top

    /// <summary>
    /// Explicit numbers keep these specific points fixed whatever is added before them.
    /// </summary>
    MIRAVEL_RAP_Bottom = 10001, /// Storage or Compound Face Bottom

    MIRAVEL_TA = 10002, /// touching area
    RapTopAttribute, RapBottomAttribute, Rap, TopSewerRAP, BottomSewerRap, SaugPumpe, Auslass, Lichtraum,
    Abruchkante
  }
}
