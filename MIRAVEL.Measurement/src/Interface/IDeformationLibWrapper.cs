/*
 * An ellipse computation fed point by point through AddPoint, with Compute returning an ellipse.
 */
using MIRAVEL.Measurement.Interface.MathStuff;

namespace MIRAVEL.Measurement.Interface
{
	public interface IDeformationLibWrapper
	{
		void GetVersion(out int aMajor, out int aMinor, out int aPatch, out int aBuild);
		void AddPoint(IPoint2D p2d);
		void Reset();
		IEllipse Compute();
		int GetNumPointsRequired();
	}
}
