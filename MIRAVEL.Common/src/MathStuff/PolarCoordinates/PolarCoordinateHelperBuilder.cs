/*
 * Assembles polar-coordinate helpers from injected parts. The parameterless Create builds a zero
 * point through the point factory and delegates to Create(origin). That overload asks the two
 * builders for new instances and passes them, with the origin and the stored factories, to the
 * helper factory, which produces the result.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.MathStuff.PolarCoordinates;
using Unity;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
	/// <summary>
	/// Builds helpers with fresh angle computations and arithmetic helpers on each Create call. The
	/// factories are shared.
	/// </summary>
	public class PolarCoordinateHelperBuilder : IPolarCoordinateHelperBuilder
	{
		private readonly IPolarCoordinateHelperFactory m_HelperFactory;
		private readonly IPoint2DFactory m_Point2DFactory;
		private readonly IPolarCoordinateFactory m_PolarCoordinateFactory;
		private readonly IAngleComputationBuilder m_AngleComputationBuilder;
		private readonly IAngleFactory m_AngleFactory;
		private readonly IPoint2DArithmeticHelperBuilder m_Point2DArithmeticHelperBuilder;


		/// <summary>
		/// Unity fills each [Dependency] parameter from the container. Nothing is checked for null
		/// here, so a missing dependency shows up only when Create runs.
		/// </summary>
		public PolarCoordinateHelperBuilder(
			[Dependency]IPolarCoordinateHelperFactory aHelperFactory,
			[Dependency]IPoint2DFactory aPoint2DFactory,
			[Dependency]IPolarCoordinateFactory aPolarCoordinateFactory,
			[Dependency]IAngleComputationBuilder aAngleComputationBuilder,
			[Dependency]IAngleFactory aAngleFactory,
			[Dependency]IPoint2DArithmeticHelperBuilder aPoint2DArithmeticHelperBuilder)
		{
			m_HelperFactory = aHelperFactory;
			m_Point2DFactory = aPoint2DFactory;
			m_PolarCoordinateFactory = aPolarCoordinateFactory;
			m_AngleComputationBuilder = aAngleComputationBuilder;
			m_AngleFactory = aAngleFactory;
			m_Point2DArithmeticHelperBuilder = aPoint2DArithmeticHelperBuilder;
		}

		#region Interfaceimplementierung IPolarCoordinateHelperBuilder

		/// <summary>
		/// Without an explicit origin, the pole is (0,0).
		/// </summary>
		public IPolarCoordinateHelper Create()
		{
			IPoint2D zeroPoint = m_Point2DFactory.Create(0, 0);
			return Create(zeroPoint);
		}

		/// <summary>
		/// The origin is passed through unchecked. A null-object origin makes every conversion
		/// return null objects.
		/// </summary>
		public IPolarCoordinateHelper Create(IPoint2D aPolarCoordinateOrigin)
		{
			// Both builders are called on every Create, so two helpers never share an angle
			// computation or an arithmetic helper.
			IAngleComputation angleComputation = m_AngleComputationBuilder.Create();
			IPoint2DArithmeticHelper point2DArithmeticHelper = m_Point2DArithmeticHelperBuilder.Create();

			// The arguments go in the order the helper factory's Create takes them: origin, point
			// factory, polar factory, angle computation, angle factory, arithmetic helper.
			return m_HelperFactory.Create(aPolarCoordinateOrigin, m_Point2DFactory, m_PolarCoordinateFactory, angleComputation, m_AngleFactory, point2DArithmeticHelper);
		}

		#endregion Interfaceimplementierung IPolarCoordinateHelperBuilder
	}
}
