/*
 * Creates a circular sector from start and stop angles, given in degrees or as IAngle.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface ICircularSectorFactory
  {
    ICircularSector CreateDeg(double aStartAngle, double aStopAngle);
    ICircularSector Create(IAngle aStartAngle, IAngle aStopAngle);
  }
}
