namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// The three sets list the position levels valid in each scheme; ToPoorDistLevel maps a level
  /// into the PoorDist scheme.
  /// </summary>
  public interface
    IAccuracyHelper
  {
    Iesi.Collections.Generic.Set<EAccuracyPosition> ISYBAU_PositionLevels { get; }
    Iesi.Collections.Generic.Set<EAccuracyPosition> MIRAVEL_PositionLevels { get; }
    Iesi.Collections.Generic.Set<EAccuracyPosition> PoorDist_PositionLevels { get; }

    EAccuracyPosition ToPoorDistLevel( EAccuracyPosition aAcc );

    /// <summary>
    /// Gibt an, ob die angegebene Genauigkeit ( Leitungsgraphen ) im GIS dargestellt wird.
    /// </summary>
    /// <param name="aAcc">Soll die Genauigkeit im GIS angezeigt werden. </param>
    bool ShowAccuracyLevelAtGIS( EAccuracyPosition aAcc );

    /// <summary>
    /// Gibt an, ob die angegebene Genauigkeit ( Leitungsgraphen ) in das Berechnen einfliesst
    /// </summary>
    bool InflectAccuracyLevelAtComputation( EAccuracyPosition aAcc );
    /// <summary>
    /// GetAccuracyLevel gives a number for a position accuracy, and GetCategory gives its group.
    /// </summary>
    int GetAccuracyLevel( EAccuracyPosition aAcc );
    EAccuracyCategory GetCategory( EAccuracyPosition aAcc );
    bool IsInternalLevel( EAccuracyPosition aAcc );
  }
}
