/*
 * Mutable polar coordinate pairing a radius with an angle object; it always reports itself as
 * non-null, even with a NaN radius, so callers such as the polar helper test for NaN separately.
 */
namespace MIRAVEL.Common.MathStuff.PolarCoordinates
{
	using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

	public class PolarCoordinate : IPolarCoordinate
	{
		#region Konstruktoren

		public PolarCoordinate(double aRadius, MIRAVEL.Common.Interface.MathStuff.IAngle aAngle)
		{
			Angle = aAngle;
			Radius = aRadius;
		}

		#endregion Konstruktoren

		#region Interfaceimplementierung IPolarCoordinate

		public MIRAVEL.Common.Interface.MathStuff.IAngle Angle { get; set; }

		public double Radius { get; set; }

		#endregion Interfaceimplementierung IPolarCoordinate

		#region Interfaceimplementierung ICanBeNull

		public bool IsNull
		{
			get
			{
				return false;
			}
		}

		#endregion Interfaceimplementierung ICanBeNull
	}
}
