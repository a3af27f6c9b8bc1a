using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	/// <summary>
	/// Expresses a world point in polar coordinates relative to a shape; pipe contours use the pipe
	/// centre as their reference point, every other shape uses the helper's default origin.
	/// </summary>
	public  class WorldPoint2DToLocalShapeCoordinatesTransformer : IWorldPoint2DToLocalShapeCoordinatesTransformer
	{
		private readonly IPolarCoordinateHelperBuilder m_PolarCoordinateHelperBuilder;
		private readonly IPolarCoordinateFactory m_PolarCoordinateFactory;

		public WorldPoint2DToLocalShapeCoordinatesTransformer(IPolarCoordinateHelperBuilder aPolarCoordinateHelperBuilder, IPolarCoordinateFactory aPolarCoordinateFactory)
		{
			m_PolarCoordinateHelperBuilder = aPolarCoordinateHelperBuilder;
			m_PolarCoordinateFactory = aPolarCoordinateFactory;
		}

		/// <summary>
		/// Transformiert die übergebenen Koordinaten (<paramref name="aPoint" />) im Welt-/Projektkoordinatensystem in das lokale Koordinatensystem der Form (<paramref name="aShape" />). 
		/// </summary>
		/// <param name="aShape">Die Form, in der die Punkte angegeben werden sollen</param>
		/// <param name="aPoint">Eine Position im Weltkoordinatensystem</param>
		/// <returns>Polarkoordinaten im Formkoordinatensystem</returns>
		public MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate GetLocalShapeCoordinates(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IShape2D aShape, MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D aPoint)
		{
			if (aShape == null)
			{
				throw new System.ArgumentNullException("aShape");
			}
			if (aPoint == null)
			{
				throw new System.ArgumentNullException("aPoint");
			}
			// An empty shape or point gives a null polar coordinate instead of an exception; only
			// genuine null references throw.
			if (aShape.IsNull == true || aPoint.IsNull == true)
			{
				return m_PolarCoordinateFactory.CreateNull();
			}

			return GetPolarCoordinateHelper(aShape).ToPolarCoordinate(aPoint);
		}

		/// <summary>
		/// A new helper is built on every call; nothing is cached between points.
		/// </summary>
		private IPolarCoordinateHelper GetPolarCoordinateHelper(IShape2D aShape)
		{
			IPolarCoordinateHelper helper;
			// The type test decides the reference point, so any shape implementing IPipeContour2D,
			// including the ovoid null object, takes the pipe-centre branch.
			IPipeContour2D pipeContour = aShape as IPipeContour2D;
			if (pipeContour != null)
			{
				//Innenprofile müssen speziell behandelt werden (Bezugspunkt ist der Center des Rohres)
				helper = m_PolarCoordinateHelperBuilder.Create(pipeContour.CenterPosition);
			}
			else
			{
				//Normalfall
				helper = m_PolarCoordinateHelperBuilder.Create();
			}
			return helper;
		}
	}
}
