/*
 * Declares how shape parameter objects become 2D and 3D shape instances, with one method per shape
 * kind plus a generic CreateFromParams that takes the base IShapeParameters and returns an
 * IShape2D. Every CreateFrom…Params method has a matching …Null method that returns the same
 * interface type.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D {
	public interface IShapeBuilder {
		#region method + property declarations
		ICircle3D CreateFromCircle3DParams(IShapeParametersCircle3D aCircle3DParams);

		ICircle3D CreateCircle3DNull();

		IEllipse2D CreateFromEllipse2DParams(IShapeParametersEllipse2D aEllipseParams);

		IEllipse2D CreateEllipse2DNull();

		IEllipse3D CreateFromEllipse3DParams(IShapeParametersEllipse3D aEllipseParameters);

		IEllipse3D CreateEllipse3DNull();

		IBSpline2D CreateFromBSpline2DParams(IShapeParametersBSpline2D aSpline2DParameters);

		IBSpline2D CreateBSpline2DNull();

		ICircle2D CreateFromCircle2DParams(IShapeParametersCircle2D aShapeParameters);

		ICircle2D CreateCircle2DNull();

		IPipeContour2D CreateFromOvoid2DParams(IShapeParametersConstructedProfile2D aShapeParameterConstructedProfile2D);

		IPipeContour2D CreateOvoid2DNull();

		/// <summary>
		/// Unlike the parameter-based methods, this takes the shape type, centre, top radius and
		/// rotation directly, and returns IOvoid2D rather than the IPipeContour2D of
		/// CreateFromOvoid2DParams.
		/// </summary>
		IOvoid2D CreateOvoid2D(EShapeType aShapeType, IPoint2D aCenter, double aRadiusTop, IAngle aRotationAngle);

		IRectangle2D CreateFromRectangle2DParams(IShapeParametersRectangle2D aShapeParameterRectangle2D);

		IRectangle2D CreateRectangle2DNull();

		IShape2D CreateFromParams(IShapeParameters aShapeParameters);

		IShape2D CreateNull();
		#endregion
	}
}
