/*
 * Turns shape parameter objects into shape instances. Each CreateFrom...Params method rejects a
 * null argument with ArgumentNullException and returns the matching null shape when the parameters
 * report IsNull. Otherwise it builds points, vectors, angles or spline control points with the
 * injected factories and hands them to the shape factory. CreateFromParams dispatches on the
 * parameters' ShapeType to these methods, sending the ovoid variants and any unlisted type to a
 * private method that picks the ovoid factory method as a delegate. The only state is the
 * read-only set of factories given to the constructor, so the methods can be called in any order.
 */
namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class ShapeBuilder : MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShapeBuilder
	{
		/// <summary>
		/// Every public method returns a shape made by this factory, whether a real shape or a null
		/// shape.
		/// </summary>
		private readonly MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShapeFactory m_ShapeFactory;
		private readonly MIRAVEL.Common.Interface.MathStuff.IPoint3DDoubleFactory m_Point3DFactory;
		private readonly MIRAVEL.Common.Interface.MathStuff.IVector3DDoubleFactory m_Vector3DFactory;
		private readonly MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2DFactory m_Point2DFactory;
		private readonly MIRAVEL.Common.Interface.MathStuff.IAngleFactory m_AngleFactory;
		/// <summary>
		/// Wraps each x/y pair of spline control point components in GetBSplineControlPoints.
		/// </summary>
		private readonly MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPointFactory m_ControlPointFactory;
        /// <summary>
        /// Used only by CreateFromRectangle2DParams, to derive the four corner points from the
        /// rectangle parameters.
        /// </summary>
        private readonly MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersRectangle2DConverter m_ParametersRectangle2DConverter;

		/// <summary>
		/// Unity resolves each parameter marked [Unity.Dependency], and the references are stored
		/// as given without checks.
		/// </summary>
		public ShapeBuilder(
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShapeFactory aShapeFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.IPoint3DDoubleFactory aPoint3DFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.IVector3DDoubleFactory aVector3DFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2DFactory aPoint2DFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.IAngleFactory aAngleFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPointFactory aControlPointFactory,
			[Unity.Dependency] MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersRectangle2DConverter aParametersRectangle2DConverter
		)
		{
			m_ShapeFactory = aShapeFactory;
			m_Point3DFactory = aPoint3DFactory;
			m_Vector3DFactory = aVector3DFactory;
			m_Point2DFactory = aPoint2DFactory;
			m_AngleFactory = aAngleFactory;
			m_ControlPointFactory = aControlPointFactory;
            m_ParametersRectangle2DConverter = aParametersRectangle2DConverter;
		}

		/// <summary>
		/// Builds the centre point and the normal vector from separate x/y/z components and passes
		/// the radius through unchanged. For example, centre (1,2,3), normal (0,0,1) and radius 5
		/// become CreateCircle3D(point (1,2,3), vector (0,0,1), 5).
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.ICircle3D CreateFromCircle3DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersCircle3D aCircle3DParams)
		{
			if (aCircle3DParams == null)
			{
				throw new System.ArgumentNullException("aCircle3DParams");
			}
			// A parameter object flagged IsNull yields the null circle instead of an exception, so
			// null-object parameters pass straight through.
			if (aCircle3DParams.IsNull == true)
			{
				return CreateCircle3DNull();
			}
			MIRAVEL.Common.Interface.MathStuff.IPoint3D center = m_Point3DFactory.CreatePoint3D(aCircle3DParams.CenterX, aCircle3DParams.CenterY, aCircle3DParams.CenterZ);
			MIRAVEL.Common.Interface.MathStuff.IVector3D normal = m_Vector3DFactory.Create(aCircle3DParams.NormalX, aCircle3DParams.NormalY, aCircle3DParams.NormalZ);
			return m_ShapeFactory.CreateCircle3D(center, normal, aCircle3DParams.Radius);
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.ICircle3D CreateCircle3DNull()
		{
			return m_ShapeFactory.CreateCircle3DNull();
		}

		/// <summary>
		/// The rotation is read in radians from AngleRad and wrapped as an angle object, while Rx
		/// and Ry go to the factory unchanged.
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IEllipse2D CreateFromEllipse2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersEllipse2D aEllipseParams)
		{
			if (aEllipseParams == null)
			{
				throw new System.ArgumentNullException("aEllipseParams");
			}
			if (aEllipseParams.IsNull == true)
			{
				return CreateEllipse2DNull();
			}
			MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D point = m_Point2DFactory.Create(aEllipseParams.CenterX, aEllipseParams.CenterY);
			MIRAVEL.Common.Interface.MathStuff.IAngle angle = m_AngleFactory.CreateRad(aEllipseParams.AngleRad);
			return m_ShapeFactory.CreateEllipse2D(point, aEllipseParams.Rx, aEllipseParams.Ry, angle);
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IEllipse2D CreateEllipse2DNull()
		{
			return m_ShapeFactory.CreateEllipse2DNull();
		}

		/// <summary>
		/// Needs both a normal and an up vector, each built from three components, and passes R1
		/// and R2 to the factory in that order.
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IEllipse3D CreateFromEllipse3DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersEllipse3D aEllipseParameters)
		{
			if (aEllipseParameters == null)
			{
				throw new System.ArgumentNullException("aEllipseParameters");
			}
			if (aEllipseParameters.IsNull == true)
			{
				return CreateEllipse3DNull();
			}
			MIRAVEL.Common.Interface.MathStuff.IPoint3D center = m_Point3DFactory.CreatePoint3D(aEllipseParameters.CenterX, aEllipseParameters.CenterY, aEllipseParameters.CenterZ);
			MIRAVEL.Common.Interface.MathStuff.IVector3D normal = m_Vector3DFactory.Create(aEllipseParameters.NormalX, aEllipseParameters.NormalY, aEllipseParameters.NormalZ);
			MIRAVEL.Common.Interface.MathStuff.IVector3D upVector = m_Vector3DFactory.Create(aEllipseParameters.UpVectorX, aEllipseParameters.UpVectorY, aEllipseParameters.UpVectorZ);
			return m_ShapeFactory.CreateEllipse3D(center, normal, upVector, aEllipseParameters.R1, aEllipseParameters.R2);
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IEllipse3D CreateEllipse3DNull()
		{
			return m_ShapeFactory.CreateEllipse3DNull();
		}

        /// <summary>
        /// Shares GetBSplineControlPoints with the open spline, so these parameters must also be
        /// usable as IShapeParametersBSpline2D. Beyond degree, continuity and control points, it
        /// adds an origin point built from SplineOriginX/Y, plus the knot sequence and the range
        /// start, both passed through unchanged.
        /// </summary>
        public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IClosedBSpline2D CreateFromClosedBSpline2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersClosedBSpline2D aShapeParametersClosedBSpline2D)
        {
            if (aShapeParametersClosedBSpline2D == null)
            {
                throw new System.ArgumentNullException("aShapeParametersClosedBSpline2D");
            }
            // This calls the factory's null spline directly, because ShapeBuilder has no
            // CreateClosedBSpline2DNull of its own.
            if (aShapeParametersClosedBSpline2D.IsNull == true)
            {
                return m_ShapeFactory.CreateClosedBSpline2DNull();
            }
            System.Collections.Generic.IEnumerable<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D> controlPoints = GetBSplineControlPoints(aShapeParametersClosedBSpline2D);
            return m_ShapeFactory.CreateClosedBSpline2D(
                aShapeParametersClosedBSpline2D.Degree,
                aShapeParametersClosedBSpline2D.ContinuityDegree,
                controlPoints,
                m_Point2DFactory.Create(aShapeParametersClosedBSpline2D.SplineOriginX, aShapeParametersClosedBSpline2D.SplineOriginY),
                aShapeParametersClosedBSpline2D.Knots,
                aShapeParametersClosedBSpline2D.RangeStart);
        }

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSpline2D CreateFromBSpline2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBSpline2D aSpline2DParameters)
		{
			if (aSpline2DParameters == null)
			{
				throw new System.ArgumentNullException("aSpline2DParameters");
			}
			if (aSpline2DParameters.IsNull == true)
			{
				return CreateBSpline2DNull();
			}
			System.Collections.Generic.IEnumerable<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D> controlPoints = GetBSplineControlPoints(aSpline2DParameters);
			return m_ShapeFactory.CreateBSpline2D(aSpline2DParameters.Degree, aSpline2DParameters.ContinuityDegree, controlPoints);
		}

		/// <summary>
		/// Pairs the X and Y component sequences into control points by index. Both sequences are
		/// counted before anything is built, and unequal lengths throw an ArgumentException without
		/// a message. For example, X = {0, 1, 2} and Y = {5, 6, 7} give control points (0,5),
		/// (1,6), (2,7), and two empty sequences give an empty list. Each sequence is enumerated
		/// more than once (Count, then ToList), so it must yield the same items every time.
		/// </summary>
		private System.Collections.Generic.IEnumerable<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D> GetBSplineControlPoints(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBSpline2D aSpline2DParameters)
		{
			if (System.Linq.Enumerable.Count(aSpline2DParameters.ControlPointComponentsX) != System.Linq.Enumerable.Count(aSpline2DParameters.ControlPointComponentsY))
			{
				throw new System.ArgumentException();
			}
			// Copying to lists lets the loop index both sequences in step.
			System.Collections.Generic.List<double> controlPointsX = System.Linq.Enumerable.ToList(aSpline2DParameters.ControlPointComponentsX);
			System.Collections.Generic.List<double> controlPointsY = System.Linq.Enumerable.ToList(aSpline2DParameters.ControlPointComponentsY);
			// The capacity is the control point count, since the loop adds exactly one point per
			// index.
			System.Collections.Generic.IList<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D> controlPoints = new System.Collections.Generic.List<MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D>(System.Linq.Enumerable.Count(aSpline2DParameters.ControlPointComponentsX));
			for (int i = 0; i < controlPointsX.Count; i++)
			{
				double x = controlPointsX[i];
				double y = controlPointsY[i];
				MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSplineControlPoint2D controlPoint = m_ControlPointFactory.Create(x, y);
				controlPoints.Add(controlPoint);
			}
			return controlPoints;
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IBSpline2D CreateBSpline2DNull()
		{
			return m_ShapeFactory.CreateBSpline2DNull();
		}

		/// <summary>
		/// Only the centre is converted into a point; the radius is passed through as given.
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.ICircle2D CreateFromCircle2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersCircle2D aShapeParameters)
		{
			if (aShapeParameters == null)
			{
				throw new System.ArgumentNullException("aShapeParameters");
			}
			if (aShapeParameters.IsNull == true)
			{
				return CreateCircle2DNull();
			}
			MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D center = m_Point2DFactory.Create(aShapeParameters.CenterX, aShapeParameters.CenterY);
			return m_ShapeFactory.CreateCircle2D(center, aShapeParameters.Radius);
		}

		/// <summary>
		/// Erstellt ein Profil je nach <see cref="EShapeType" />.
		/// Falls <paramref name="aShapeType" /> inkompatibel ist, wird <see cref="m_ShapeFactory" />
		/// .CreateOvoid2DNull() zurückgegeben.
		/// </summary>
		/// <param name="aShapeType">Ovoid/Eiprofiltyp</param>
		/// <param name="aCenter">Mittelpunkt</param>
		/// <param name="aRadiusTop">Durchmesser des Deckelkreisbogens in mm</param>
		/// <param name="aRotationAngle">Rotationswinkel in Grad im Mathematischen Sinn</param>
		/// <returns>Das entstandene Profil</returns>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IOvoid2D CreateOvoid2D(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapeType, MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D aCenter, double aRadiusTop, MIRAVEL.Common.Interface.MathStuff.IAngle aRotationAngle)
		{
			// The OVOID and default branches cast to IOvoid2D because the factory's plain ovoid
			// and null ovoid methods return IPipeContour2D, while the extended and wide variants
			// already return IOvoid2D. Unlike CreateFromConstructedShape2DParams, this switch
			// never throws for an unlisted type.
			switch (aShapeType)
			{
				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID:
					return (MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IOvoid2D)m_ShapeFactory.CreateOvoid2D(aCenter, aRadiusTop, aRotationAngle);

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID_EXTENDED:
					return m_ShapeFactory.CreateOvoid2DExtended(aCenter, aRadiusTop, aRotationAngle);

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID_WIDE:
					return m_ShapeFactory.CreateOvoid2DWide(aCenter, aRadiusTop, aRotationAngle);

				//Es sind momentan keine anderen Typen notwendig bzw. gewollt.
				default:
					//NullOvoid
					return (MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IOvoid2D)m_ShapeFactory.CreateOvoid2DNull();
			}
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.ICircle2D CreateCircle2DNull()
		{
			return m_ShapeFactory.CreateCircle2DNull();
		}

		/// <summary>
		/// Despite taking constructed-profile parameters, this always builds the plain ovoid. The
		/// extended and wide variants are reached only through CreateOvoid2D or CreateFromParams.
		/// The rotation is taken from RotationAngleRad, in radians.
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IPipeContour2D CreateFromOvoid2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructedProfile2D aShapeParameterConstructedProfile2D)
		{
			if (aShapeParameterConstructedProfile2D == null)
			{
				throw new System.ArgumentNullException("aShapeParameterConstructedProfile2D");
			}
			if (aShapeParameterConstructedProfile2D.IsNull == true)
			{
				return CreateOvoid2DNull();
			}
			MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D point = m_Point2DFactory.Create(aShapeParameterConstructedProfile2D.CenterX, aShapeParameterConstructedProfile2D.CenterY);
			MIRAVEL.Common.Interface.MathStuff.IAngle angle = m_AngleFactory.CreateRad(aShapeParameterConstructedProfile2D.RotationAngleRad);
			return m_ShapeFactory.CreateOvoid2D(point, aShapeParameterConstructedProfile2D.Radius, angle);
		}

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IPipeContour2D CreateOvoid2DNull()
		{
			return m_ShapeFactory.CreateOvoid2DNull();
		}

        /// <summary>
        /// Leaves reading the parameters entirely to the converter. It fills the four corners
        /// through out parameters in the order top-left, bottom-left, bottom-right, top-right, and
        /// the factory receives them in that same order.
        /// </summary>
        public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRectangle2D CreateFromRectangle2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersRectangle2D aShapeParameterRectangle2D)
        {
			MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D topLeft, bottomLeft, bottomRight, topRight;

            m_ParametersRectangle2DConverter.GetPoints(
                aShapeParameterRectangle2D,
                out topLeft,
                out bottomLeft,
                out bottomRight,
                out topRight);
            return m_ShapeFactory.CreateRectangle2D(topLeft, bottomLeft, bottomRight, topRight);
        }

        public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IRectangle2D CreateRectangle2DNull()
        {
            return m_ShapeFactory.CreateRectangle2DNull();
        }

		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D CreateFromParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParameters aShapeParameters)
		{
			if (aShapeParameters == null)
			{
				throw new System.ArgumentNullException("aShapeParameters");
			}
			// Each case hands the parameters to a typed builder through an 'as' cast. If the
			// object does not implement the interface that matches its ShapeType, the cast gives
			// null, and the B-spline, closed B-spline, circle and ellipse builders then throw
			// ArgumentNullException.
			switch (aShapeParameters.ShapeType)
			{
				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.BSPLINE_2D:
					return CreateFromBSpline2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersBSpline2D);

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.CLOSED_BSPLINE_2D:
					return CreateFromClosedBSpline2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersClosedBSpline2D);
                
				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.CIRCLE_2D:
					return CreateFromCircle2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersCircle2D);

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.ELLIPSE_2D:
					return CreateFromEllipse2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersEllipse2D);

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.RECTANGLE_2D:
					return CreateFromRectangle2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersRectangle2D);

				// OVOID falls through to default together with OVOID_EXTENDED, OVOID_WIDE and
				// every other type. Given constructed-shape parameters, the private builder
				// switches again on ShapeType and throws ArgumentException for anything but the
				// three ovoid variants.
				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID:
					
				default:
					return CreateFromConstructedShape2DParams(aShapeParameters as MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructed2D);
			}
		}

		/// <summary>
		/// Selects the factory method as a delegate first, so an unsupported type throws before any
		/// point or angle is created. The method groups convert to a Func returning IShape2D
		/// because their IPipeContour2D and IOvoid2D results convert by reference to IShape2D.
		/// </summary>
		private MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D CreateFromConstructedShape2DParams(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters.IShapeParametersConstructed2D aShapeParametersConstructed2D)
		{
			System.Func<MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D, double, MIRAVEL.Common.Interface.MathStuff.IAngle, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D> func;
			switch (aShapeParametersConstructed2D.ShapeType)
			{
				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID:
					func = m_ShapeFactory.CreateOvoid2D;
					break;

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID_EXTENDED:
					func = m_ShapeFactory.CreateOvoid2DExtended;
					break;

				case MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.OVOID_WIDE:
					func = m_ShapeFactory.CreateOvoid2DWide;
					break;

				default:
					throw new System.ArgumentException("Unbekanner Shape-Typ: " + aShapeParametersConstructed2D.ShapeType);
			}
			// Centre and angle are built once for all three variants. For example, OVOID_WIDE with
			// centre (10, 20), radius 300 and 0.5 rad calls CreateOvoid2DWide(point (10,20), 300,
			// angle of 0.5 rad).
			MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D center = m_Point2DFactory.Create(aShapeParametersConstructed2D.CenterX, aShapeParametersConstructed2D.CenterY);
			MIRAVEL.Common.Interface.MathStuff.IAngle angle = m_AngleFactory.CreateRad(aShapeParametersConstructed2D.RotationAngleRad);
			return func(center, aShapeParametersConstructed2D.Radius, angle);
		}
		
		/// <summary>
		/// Returns the generic null shape, not one of the typed null shapes.
		/// </summary>
		public MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D CreateNull()
		{
			return m_ShapeFactory.CreateShape2DNull();
		}
	}
}
