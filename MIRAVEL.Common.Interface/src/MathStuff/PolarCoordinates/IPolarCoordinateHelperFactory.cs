/*
 * Declares assembling a polar coordinate helper from a centre point and the collaborators passed
 * in: point and polar coordinate factories, angle computation, an angle factory and point
 * arithmetic.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;

namespace MIRAVEL.Common.Interface.MathStuff.PolarCoordinates {
	public interface IPolarCoordinateHelperFactory {
		#region method + property declarations
		IPolarCoordinateHelper Create(IPoint2D aPolarCoordinateCenter, IPoint2DFactory aPoint2DFactory,
									  IPolarCoordinateFactory aPolarCoordinateFactory, IAngleComputation aAngleComputation,
									  IAngleFactory aAngleFactory, IPoint2DArithmeticHelper aPoint2DArithmeticHelper);
		#endregion
	}
}
