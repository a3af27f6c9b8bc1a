/*
 * Creates the concrete shape objects behind the shape interfaces. Each Create method passes its
 * arguments unchanged to the matching constructor, and each ...Null method returns the Instance of
 * NullObject for the interface and its null implementation instead of constructing one. The class
 * has no fields, so it keeps no state between calls, and ShapeBuilder reaches these methods
 * through IShapeFactory.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class ShapeFactory : IShapeFactory
	{
		public ICircle2D CreateCircle2D(IPoint2D aCenter, double aRadius)
		{
			return new Circle2D(aCenter, aRadius);
		}

		public ICircle2D CreateCircle2DNull()
		{
			return NullObject<ICircle2D, Circle2DNull>.Instance;
		}

		public ICircle3D CreateCircle3D(IPoint3D aCenter, IVector3D aNormal, double aRadius)
		{
			return new Circle3D(aCenter, aNormal, aRadius);
		}

		public ICircle3D CreateCircle3DNull()
		{
			return NullObject<ICircle3D, Circle3DNull>.Instance;
		}

		public IEllipse2D CreateEllipse2D(IPoint2D aCenter, double aRadiusX, double aRadiusY, MIRAVEL.Common.Interface.MathStuff.IAngle aRotationAngle)
		{
			return new Ellipse2D(aCenter, aRadiusX, aRadiusY, aRotationAngle);
		}

		public IEllipse2D CreateEllipse2DNull()
		{
			return NullObject<IEllipse2D, Ellipse2DNull>.Instance;
		}

		public IEllipse3D CreateEllipse3D(IPoint3D aCenterPoint, IVector3D aNormalVector, IVector3D aUpVector, double aRadius1, double aRadius2)
		{
			return new Ellipse3D(aCenterPoint, aNormalVector, aUpVector, aRadius1, aRadius2);
		}

		public IEllipse3D CreateEllipse3DNull()
		{
			return NullObject<IEllipse3D, Ellipse3DNull>.Instance;
		}

		public IBSpline2D CreateBSpline2D(int aDegree, int aContinuity, IEnumerable<IBSplineControlPoint2D> aControlPoints)
		{
			return new BSpline2D(aDegree, aContinuity, aControlPoints);
		}

		public IBSpline2D CreateBSpline2DNull()
		{
			return NullObject<IBSpline2D, BSpline2DNull>.Instance;
		}

		/// <summary>
		/// Knots and range start are passed as given, and the enumerables are handed over as the
		/// same references with no copy made here.
		/// </summary>
		public IClosedBSpline2D CreateClosedBSpline2D(int aDegree, int aContinuity, IEnumerable<IBSplineControlPoint2D> aControlPoints, IPoint2D aSplineOrigin, IEnumerable<double> aKnots, double aRangeStart)
		{
			return new ClosedBSpline2D(aDegree, aContinuity, aControlPoints, aSplineOrigin, aKnots, aRangeStart);
		}
		public IClosedBSpline2D CreateClosedBSpline2DNull()
		{
			return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IClosedBSpline2D, MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.ClosedBSpline2DNull>.Instance;
		}

		/// <summary>
		/// Returns IPipeContour2D, while the extended and wide variants return IOvoid2D, which is
		/// why ShapeBuilder.CreateOvoid2D casts the plain ovoid's result.
		/// </summary>
		public IPipeContour2D CreateOvoid2D(IPoint2D aCenter, double aRadiusTop, MIRAVEL.Common.Interface.MathStuff.IAngle aRotationAngle)
		{
			return new Ovoid2D(aCenter, aRadiusTop, aRotationAngle);
		}

		public IPipeContour2D CreateOvoid2DNull()
		{
			return NullObject<IPipeContour2D, Ovoid2DNull>.Instance;
		}

		public IRectangle2D CreateRectangle2D(IPoint2D aTopLeft, IPoint2D aBottomLeft, IPoint2D aBottomRight, IPoint2D aTopRight)
		{
			// Corners are forwarded in the same top-left, bottom-left, bottom-right, top-right
			// order that ShapeBuilder gets from its converter.
			return new Rectangle2D(aTopLeft, aBottomLeft,aBottomRight, aTopRight);
		}

		public IRectangle2D CreateRectangle2DNull()
		{
			return NullObject<IRectangle2D, Rectangle2DNull>.Instance;
		}

		/// <summary>
		/// The generic null shape used by ShapeBuilder.CreateNull, separate from the typed null
		/// shapes above.
		/// </summary>
		public IShape2D CreateShape2DNull()
		{
			return NullObject<IShape2D, Shape2DNull>.Instance;
		}

		public IOvoid2D CreateOvoid2DExtended(IPoint2D aCenter, double aRadiusTop, Interface.MathStuff.IAngle aRotationAngle)
		{
			return new Ovoid2DExtended(aCenter, aRadiusTop, aRotationAngle);
		}

		public IOvoid2D CreateOvoid2DWide(IPoint2D aCenter, double aRadiusTop, Interface.MathStuff.IAngle aRotationAngle)
		{
			return new Ovoid2DWide(aCenter, aRadiusTop, aRotationAngle);
		}
	}
}
