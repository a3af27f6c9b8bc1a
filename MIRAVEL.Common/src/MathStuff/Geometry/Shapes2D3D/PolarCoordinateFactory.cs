/*
 * Creates polar coordinates. Create wraps a radius and an angle in a new PolarCoordinate.
 * CreateNull returns the NullObject Instance for PolarCoordinateNull instead of constructing a new
 * object.
 */
namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{	
	public class PolarCoordinateFactory : MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinateFactory
	{
		public MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate Create( double aRadius, Interface.MathStuff.IAngle aAngle )
		{
			return new MIRAVEL.Common.MathStuff.PolarCoordinates.PolarCoordinate( aRadius, aAngle );
		}

		public MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate CreateNull()
		{
			return MIRAVEL.Common.Interface.Tools.NullObject<MIRAVEL.Common.Interface.MathStuff.PolarCoordinates.IPolarCoordinate, MIRAVEL.Common.MathStuff.PolarCoordinates.PolarCoordinateNull>.Instance;
		}
	}
}
