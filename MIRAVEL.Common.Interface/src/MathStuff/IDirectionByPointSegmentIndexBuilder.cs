/*
 * Creates segment-index direction finders: a simple one without settings, and forward, backward or
 * forward-backward variants taking a minimum vector length, each of these three also available in
 * a NonZ form that adds an angle tolerance for the Z direction.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDirectionByPointSegmentIndexBuilder
  {
    IDirectionByPointSegmentIndex CreateSimple();

    IDirectionByPointSegmentIndex CreateForwardAcceptVectorLengthGE(double aMinimumVectorLength);
    IDirectionByPointSegmentIndex CreateBackwardAcceptVectorLengthGE(double aMinimumVectorLength);
    IDirectionByPointSegmentIndex CreateForwardBackwardAcceptVectorLengthGE(double aMinimumVectorLength);

    IDirectionByPointSegmentIndex CreateForwardAcceptVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance);
    IDirectionByPointSegmentIndex CreateBackwardAcceptVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance);
    IDirectionByPointSegmentIndex CreateForwardBackwardAcceptVectorLengthGENonZ(double aMinimumVectorLength, IAngle aZDirectionTolerance);
  }
}
