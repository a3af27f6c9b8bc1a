/*
 * Acts as a null ovoid: it goes through the normal Ovoid2DBase construction with a NaN ratio, a
 * NaN radius and null-object center and angle, and it reports the Ovoid2D shape type.
 */
using System;

using MIRAVEL.Common.MathStuff.Algebra.Point2D;





namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Ovoid2DNull : Ovoid2DBase
	{

		public Ovoid2DNull()
			: base( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ovoid2D, Double.NaN, Interface.Tools.NullObject<Interface.MathStuff.Algebra.Point2D.IPoint2D, Algebra.Point2D.Point2DNull>.Instance, Double.NaN, Interface.Tools.NullObject<Interface.MathStuff.IAngle, Angle.AngleNull>.Instance )
		{
		}


		public override double GetArea()
		{
			// Returns NaN directly instead of using the width-based formula the other ovoids use.
			return Double.NaN;
		}

		public override object Clone()
		{
			return new Ovoid2DNull();
		}
	}
}
