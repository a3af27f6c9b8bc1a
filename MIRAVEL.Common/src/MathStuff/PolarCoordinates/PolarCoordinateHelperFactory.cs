/*
 * Builds a new polar coordinate helper on each call, passing the given center as its fixed origin
 * and the collaborators unchanged; the factory holds no state, so helpers for different centers
 * are independent.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
	public class PolarCoordinateHelperFactory : IPolarCoordinateHelperFactory
	{
		public IPolarCoordinateHelper Create(IPoint2D aPolarCoordinateCenter, IPoint2DFactory aPoint2DFactory, IPolarCoordinateFactory aPolarCoordinateFactory, IAngleComputation aAngleComputation, IAngleFactory aAngleFactory, IPoint2DArithmeticHelper aPoint2DArithmeticHelper)
		{
			return new PolarCoordinateHelper(aPolarCoordinateCenter, aPoint2DFactory, aPolarCoordinateFactory, aAngleComputation, aAngleFactory, aPoint2DArithmeticHelper);
		}
	}
}
