/*
 * Converts between polar coordinates and 2D points relative to one origin fixed at construction.
 * The helper only combines results from injected collaborators: the angle computation supplies
 * sine and cosine, the arithmetic helper supplies distance, and the angle factory builds the
 * angle. Null-object inputs or a null-object origin yield the matching factory's null result
 * rather than an exception; only a C# null argument throws.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.PolarCoordinates;
using System;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
	public class PolarCoordinateHelper : IPolarCoordinateHelper
	{
		#region Felder

		private readonly IPoint2D m_PolarCoordinateOrigin;

		private readonly IPoint2DFactory m_Point2DFactory;
		private readonly IPolarCoordinateFactory m_PolarCoordinateFactory;
		private readonly IAngleComputation m_AngleComputation;
		private readonly IAngleFactory m_AngleFactory;
		private readonly IPoint2DArithmeticHelper m_Point2DArithmeticHelper;

		#endregion Felder

		#region Konstruktoren

		public PolarCoordinateHelper(IPoint2D aPolarCoordinateOrigin,
		IPoint2DFactory aPoint2DFactory,
		IPolarCoordinateFactory aPolarCoordinateFactory,
		IAngleComputation aAngleComputation,
		IAngleFactory aAngleFactory,
		IPoint2DArithmeticHelper aPoint2DArithmeticHelper)
		{
			m_PolarCoordinateOrigin = aPolarCoordinateOrigin;
			m_Point2DFactory = aPoint2DFactory;
			m_PolarCoordinateFactory = aPolarCoordinateFactory;
			m_AngleComputation = aAngleComputation;
			m_AngleFactory = aAngleFactory;
			m_Point2DArithmeticHelper = aPoint2DArithmeticHelper;
		}

		#endregion Konstruktoren

		#region Interfaceimplementierung IPolarCoordinateHelper

		public IPoint2D ToPoint2D(IPolarCoordinate aPolarCoordinate)
		{
			if (aPolarCoordinate == null)
			{
				throw new ArgumentNullException(nameof(aPolarCoordinate));
			}

			// A null object or a NaN radius would only produce NaN coordinates, so the null point
			// is returned instead.
			if (aPolarCoordinate.IsNull || m_PolarCoordinateOrigin.IsNull || Double.IsNaN(aPolarCoordinate.Radius))
			{
				return m_Point2DFactory.CreateNull();
			}

			// Offsets are radius times cosine and sine; for origin (1, 2), radius 2 and a
			// quarter-turn angle this gives about (0, 2) and the point (1, 4).
			double deltaX = m_AngleComputation.Cos(aPolarCoordinate.Angle) * aPolarCoordinate.Radius;
			double deltaY = m_AngleComputation.Sin(aPolarCoordinate.Angle) * aPolarCoordinate.Radius;

			return m_Point2DFactory.Create(m_PolarCoordinateOrigin.X + deltaX, m_PolarCoordinateOrigin.Y + deltaY);
		}

		public IPolarCoordinate ToPolarCoordinate(IPoint2D aPoint2D)
		{
			if (aPoint2D == null)
			{
				throw new ArgumentNullException(nameof(aPoint2D));
			}

			if (aPoint2D.IsNull || m_PolarCoordinateOrigin.IsNull)
			{
				return m_PolarCoordinateFactory.CreateNull();
			}

			// The difference vector gives the direction for the angle, while the radius comes from
			// the distance between origin and point.
			IPoint2D diff = m_Point2DFactory.Create(aPoint2D.X - m_PolarCoordinateOrigin.X, aPoint2D.Y - m_PolarCoordinateOrigin.Y);
			double radius = m_Point2DArithmeticHelper.GetDistance(m_PolarCoordinateOrigin, aPoint2D);
			IAngle angle = m_AngleFactory.CreateByAtan2(diff);
			return m_PolarCoordinateFactory.Create(radius, angle);
		}

		#endregion Interfaceimplementierung IPolarCoordinateHelper
	}
}
