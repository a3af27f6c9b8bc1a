/*
 * Declares how 2D and 3D shapes are built from explicit geometric values (points, vectors, radii,
 * angles, spline control points and knots) rather than from parameter objects. Every shape kind
 * except the Extended and Wide ovoid variants has a …Null counterpart, and CreateShape2DNull
 * covers the general IShape2D.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D {
	public interface IShapeFactory {
		#region method + property declarations
		ICircle2D CreateCircle2D(IPoint2D aCenter, double aRadius);

		ICircle2D CreateCircle2DNull();

		ICircle3D CreateCircle3D(IPoint3D aCenter, IVector3D aNormal, double aRadius);

		ICircle3D CreateCircle3DNull();

		IEllipse2D CreateEllipse2D(IPoint2D aCenter, double aRadiusX, double aRadiusY, IAngle aRotationAngle);

		IEllipse2D CreateEllipse2DNull();

		IEllipse3D CreateEllipse3D(IPoint3D aCenterPoint, IVector3D aNormalVector, IVector3D aUpVector, double aRadius1, double aRadius2);

		IEllipse3D CreateEllipse3DNull();

		IBSpline2D CreateBSpline2D(int aDegree, int aContinuity, IEnumerable<IBSplineControlPoint2D> aControlPoints);

		IBSpline2D CreateBSpline2DNull();

		/// <summary>
		/// A closed B-spline also takes a spline origin, a knot sequence and a range start, the
		/// same extra values IShapeParametersClosedBSpline2D carries.
		/// </summary>
		IClosedBSpline2D CreateClosedBSpline2D(int aDegree, int aContinuity, IEnumerable<IBSplineControlPoint2D> aControlPoints, IPoint2D aSplineOrigin,
											   IEnumerable<double> aKnots, double aRangeStart);

		IClosedBSpline2D CreateClosedBSpline2DNull();

		IPipeContour2D CreateOvoid2D(IPoint2D aCenter, double aRadiusTop, IAngle aRotationAngle);

		IPipeContour2D CreateOvoid2DNull();

		/// <summary>
		/// Corners are given in the order top-left, bottom-left, bottom-right, top-right, the same
		/// order IShapeParametersRectangle2DConverter uses.
		/// </summary>
		IRectangle2D CreateRectangle2D(IPoint2D aTopLeft, IPoint2D aBottomLeft, IPoint2D aBottomRight, IPoint2D aTopRight);

		IRectangle2D CreateRectangle2DNull();

		IShape2D CreateShape2DNull();

		/// <summary>
		/// Takes the same arguments as CreateOvoid2D but returns IOvoid2D instead of
		/// IPipeContour2D.
		/// </summary>
		IOvoid2D CreateOvoid2DExtended(IPoint2D aCenter, double aRadiusTop, IAngle aRotationAngle);

		IOvoid2D CreateOvoid2DWide(IPoint2D aCenter, double aRadiusTop, IAngle aRotationAngle);

		#endregion
	}
}
