/*
 * Creates distance-based direction finders that look forward, backward or both, each requiring a
 * minimum vector length; the NonZ variants also take an angle tolerance around the Z direction.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDirectionByDistanceBuilder
  {
    IDirectionByDistance CreateForwardBackwardVectorLengthGE(double aMinimumVectorLength);

    IDirectionByDistance CreateBackwardVectorLengthGENonZ(double aMinimumVectorLength,
      IAngle aZDirectionTolerance);

    IDirectionByDistance CreateForwardBackwardVectorLengthGENonZ(double aMinimumVectorLength,
      IAngle aZDirectionTolerance);

    IDirectionByDistance CreateForwardVectorLengthGENonZ(double aMinimumVectorLength,
      IAngle aZDirectionTolerance);
  }
}
