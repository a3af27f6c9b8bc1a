/*
 * Declares how each shape parameter interface is created from plain doubles, one method per shape
 * kind, each paired with a …Null method that returns that interface. Points and vectors are passed
 * as separate coordinates instead of point or vector objects, and the resulting objects are the
 * kind that IShapeBuilder's CreateFrom…Params methods consume.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersFactory {
		#region method + property declarations
		IShapeParametersCircle3D CreateParametersCircle3D(double aCenterX, double aCenterY, double aCenterZ, double aNormalX, double aNormalY,
														  double aNormalZ, double aRadius);

		IShapeParametersCircle3D CreateParametersCircle3DNull();

		IShapeParametersEllipse2D CreateParametersEllipse2D(double aCenterX, double aCenterY, double aRx, double aRy, double aAngleRad);

		IShapeParametersEllipse2D CreateParametersEllipse2DNull();

		IShapeParametersEllipse3D CreateParametersEllipse3D(double aCenterX, double aCenterY, double aCenterZ, double aNormalX, double aNormalY,
															double aNormalZ, double aUpVectorX, double aUpVectorY, double aUpVectorZ, double aRadius1,
															double aRadius2);

		IShapeParametersEllipse3D CreateParametersEllipse3DNull();

		IShapeParametersBSpline2D CreatePrametersBSpline2D(int aDegree, int aContinuity, IEnumerable<double> aControlPointComponentsX,
														   IEnumerable<double> aControlPointComponentsY);

		IShapeParametersBSpline2D CreateParametersBSpline2DNull();

		/// <summary>
		/// The argument order differs from the property order of IShapeParametersClosedBSpline2D:
		/// here the range start comes before the knots, so positional calls must follow this
		/// signature.
		/// </summary>
		IShapeParametersClosedBSpline2D CreatePrametersClosedBSpline2D(int aDegree, int aContinuity,
																	   IEnumerable<double> aControlPointComponentsX, IEnumerable<double> aControlPointComponentsY,
																	   double aSplineOriginX, double aSplineOriginY, double aRangeStart, IEnumerable<double> aKnots);

		IShapeParametersClosedBSpline2D CreateParametersClosedBSpline2DNull();

		IShapeParametersCircle2D CreateParametersCircle2D(double aCenterX, double aCenterY, double aRadius);

		IShapeParametersCircle2D CreateParametersCircle2DNull();

		/// <summary>
		/// Takes an EShapeType together with the centre, top radius and angle, matching the inputs
		/// of IShapeBuilder.CreateOvoid2D.
		/// </summary>
		IShapeParametersConstructedProfile2D
			CreateParametersConstructedProfile2D(EShapeType aShapeType, double aCenterX, double aCenterY, double aRadiusTop, double aAngleRad);

		IShapeParametersConstructedProfile2D CreateParametersConstructedProfile2DNull();

		/// <summary>
		/// A rectangle is given here as a 2D normal and four distances, not as corner points;
		/// IShapeParametersRectangle2DConverter converts between this form and the four corners.
		/// </summary>
		IShapeParametersRectangle2D CreateParametersRectangle2D(double aNormalX, double aNormalY, double aDistanceTop, double aDistanceRight,
																double aDistanceBottom, double aDistanceLeft);

		IShapeParametersRectangle2D CreateParametersRectangle2DNull();
		#endregion
	}
}
