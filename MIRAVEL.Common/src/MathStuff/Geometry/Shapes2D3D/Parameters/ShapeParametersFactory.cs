/*
 * Creates the concrete parameter objects behind the parameter interfaces for eight shape kinds: 3D
 * circle, 2D and 3D ellipse, open and closed 2D B-spline, 2D circle, constructed 2D profile and 2D
 * rectangle. Each kind has a pair of methods. One builds a new object from the given values, and
 * the other returns NullObject<TInterface, TImplementation>.Instance instead of calling a
 * constructor. The builders shown hold this factory as m_ParametersFactory and call it for every
 * object they return, so replacing the factory changes what those builders produce.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public class ShapeParametersFactory : IShapeParametersFactory
	{
		#region Implementation of IShapeParametersFactory

		/// <summary>
		/// Values are forwarded unchanged and in the same order, so a zero normal or a negative
		/// radius is stored as given.
		/// </summary>
		public IShapeParametersCircle3D CreateParametersCircle3D(double aCenterX, double aCenterY, double aCenterZ, double aNormalX, double aNormalY, double aNormalZ, double aRadius)
		{
			return new ShapeParametersCircle3D(aCenterX, aCenterY, aCenterZ, aNormalX, aNormalY, aNormalZ, aRadius);
		}

		public IShapeParametersCircle3D CreateParametersCircle3DNull()
		{
			// The null parameters come from NullObject's Instance for this interface and
			// implementation pair. Their IsNull is true and their values are NaN.
			return NullObject<IShapeParametersCircle3D, ShapeParametersCircle3DNull>.Instance;
		}

		/// <summary>
		/// Rx and Ry are stored as given. The Ellipse2D builder passes half of the shape's width
		/// and height here.
		/// </summary>
		public IShapeParametersEllipse2D CreateParametersEllipse2D(double aCenterX, double aCenterY, double aRx, double aRy, double aAngleRad)
		{
			return new ShapeParametersEllipse2D(aCenterX, aCenterY, aRx, aRy, aAngleRad);
		}

		public IShapeParametersEllipse2D CreateParametersEllipse2DNull()
		{
			return NullObject<IShapeParametersEllipse2D, ShapeParametersEllipse2DNull>.Instance;
		}

		/// <summary>
		/// Arguments go to the constructor in the same center, normal, up vector, radius order that
		/// ToArray later returns.
		/// </summary>
		public IShapeParametersEllipse3D CreateParametersEllipse3D(
			double aCenterX, 
			double aCenterY, 
			double aCenterZ,

			double aNormalX,
			double aNormalY,
			double aNormalZ,

			double aUpVectorX,
			double aUpVectorY,
			double aUpVectorZ,

			double aRadius1, 
			double aRadius2)
		{
			return new ShapeParametersEllipse3D(
				aCenterX, 
				aCenterY, 
				aCenterZ,
				aNormalX,
				aNormalY,
				aNormalZ,
				aUpVectorX,
				aUpVectorY,
				aUpVectorZ,
				aRadius1, 
				aRadius2);
		}

		public IShapeParametersEllipse3D CreateParametersEllipse3DNull()
		{
			return NullObject<IShapeParametersEllipse3D, ShapeParametersEllipse3DNull>.Instance;
		}

		/// <summary>
		/// Degree, continuity and both control point sequences are passed straight to
		/// ShapeParametersBSpline2D.
		/// </summary>
		public IShapeParametersBSpline2D CreatePrametersBSpline2D(
			int aDegree, 
			int aContinuity,
			IEnumerable<double> aControlPointComponentsX,
			IEnumerable<double> aControlPointComponentsY)
		{
			return new ShapeParametersBSpline2D(aDegree, aContinuity,aControlPointComponentsX, aControlPointComponentsY);
		}

		public IShapeParametersBSpline2D CreateParametersBSpline2DNull()
		{
			return NullObject<IShapeParametersBSpline2D, ShapeParametersBSpline2DNull>.Instance;
		}

		/// <summary>
		/// Besides degree, continuity and control point components, the closed variant takes a
		/// spline origin, a range start and a knot sequence, all passed through in this order.
		/// </summary>
		public IShapeParametersClosedBSpline2D CreatePrametersClosedBSpline2D(
			int aDegree, 
			int aContinuity,
			IEnumerable<double> aControlPointComponentsX, 
			IEnumerable<double> aControlPointComponentsY, 
			
			double aSplineOriginX, 
			double aSplineOriginY,
			double aRangeStart, 
			IEnumerable<double> aKnots)
		{
			return new ShapeParametersClosedBSpline2D(aDegree, aContinuity,
				aControlPointComponentsX, aControlPointComponentsY, aSplineOriginX, aSplineOriginY, aRangeStart, aKnots);
		}

		public IShapeParametersClosedBSpline2D CreateParametersClosedBSpline2DNull()
		{
			return NullObject<IShapeParametersClosedBSpline2D, ShapeParametersClosedBSpline2DNull>.Instance;
		}

		public IShapeParametersCircle2D CreateParametersCircle2D(double aCenterX, double aCenterY, double aRadius)
		{
			return new ShapeParametersCircle2D(aCenterX, aCenterY, aRadius);
		}

		public IShapeParametersCircle2D CreateParametersCircle2DNull()
		{
			return NullObject<IShapeParametersCircle2D, ShapeParametersCircle2DNull>.Instance;
		}

		/// <summary>
		/// The shape type is chosen by the caller rather than fixed by the parameter class, unlike
		/// the circle and ellipse parameters.
		/// </summary>
		public IShapeParametersConstructedProfile2D CreateParametersConstructedProfile2D(EShapeType aShapeType, double aCenterX, double aCenterY, double aRadiusTop, double aAngleRad)
		{
			return new ShapeParametersConstructedProfile2D(aShapeType, aCenterX, aCenterY, aRadiusTop, aAngleRad);
		}

		public IShapeParametersConstructedProfile2D CreateParametersConstructedProfile2DNull()
		{
			return NullObject<IShapeParametersConstructedProfile2D, ShapeParametersConstructedProfile2DNull>.Instance;
		}

		/// <summary>
		/// Takes a 2D normal and four distances named top, right, bottom and left, forwarded in
		/// that order.
		/// </summary>
		public IShapeParametersRectangle2D CreateParametersRectangle2D(double aNormalX, double aNormalY, double aDistanceTop, double aDistanceRight, double aDistanceBottom, double aDistanceLeft)
		{
			return new ShapeParametersRectangle2D(aNormalX, aNormalY, aDistanceTop, aDistanceRight, aDistanceBottom,aDistanceLeft);
		}

		public IShapeParametersRectangle2D CreateParametersRectangle2DNull()
		{
			return NullObject<IShapeParametersRectangle2D, ShapeParametersRectangle2DNull>.Instance;
		}

		#endregion
	}
}
