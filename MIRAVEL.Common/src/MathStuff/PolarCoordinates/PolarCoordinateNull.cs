/*
 * Null object for polar coordinates: IsNull is true, the angle is the AngleNull instance from
 * NullObject and the radius is NaN. Both setters discard what is assigned, so the object never
 * becomes a usable coordinate.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.MathStuff.Angle;

namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
	public class PolarCoordinateNull : IPolarCoordinate
	{
		#region Interfaceimplementierung ICanBeNull

		public bool IsNull
		{
			get
			{
				return true;
			}
		}

		#endregion Interfaceimplementierung ICanBeNull

		#region Interfaceimplementierung IPolarCoordinate

		public IAngle Angle
		{
			get
			{
				return NullObject<IAngle, AngleNull>.Instance;
			}

			set
			{
			}
		}

		public double Radius
		{
			get
			{
				return double.NaN;
			}

			set
			{
			}
		}

		#endregion Interfaceimplementierung IPolarCoordinate
	}
}
