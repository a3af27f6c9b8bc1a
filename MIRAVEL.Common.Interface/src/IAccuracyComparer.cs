/*
 * Compares and classifies nullable height and position accuracy levels, with one overload per
 * accuracy enum for each check.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IAccuracyComparer
  {
    /// <summary>
    /// Both arguments may be null; how a null level ranks is left to the implementation.
    /// </summary>
    bool Bigger( EAccuracyHeight? aAcc1, EAccuracyHeight? aAcc2 );
    bool Bigger( EAccuracyPosition? aAcc1, EAccuracyPosition? aAcc2 );

    bool BiggerEqual( EAccuracyHeight? aAcc1, EAccuracyHeight? aAcc2 );
    bool BiggerEqual( EAccuracyPosition? aAcc1, EAccuracyPosition? aAcc2 );

    /// <summary>
    /// Stub-level checks come in a general form plus Top and Bottom forms for each enum.
    /// </summary>
    bool IsConnectorStubLevel( EAccuracyHeight? aAccuracy );
    bool IsConnectorStubLevelTop( EAccuracyHeight? aAccuracy );
    bool IsConnectorStubLevelBottom( EAccuracyHeight? aAccuracy );
    bool IsConnectorStubLevel( EAccuracyPosition? aAccuracy );
    bool IsConnectorStubLevelTop( EAccuracyPosition? aAccuracy );
    bool IsConnectorStubLevelBottom( EAccuracyPosition? aAccuracy );

    bool IsNullLevel( EAccuracyHeight? aAccuracy );
    bool IsNullLevel( EAccuracyPosition? aAccuracy );

    bool IsEditLevel( EAccuracyHeight? aAccuracy );
    bool IsEditLevel( EAccuracyPosition? aAccuracy );
  }
}
