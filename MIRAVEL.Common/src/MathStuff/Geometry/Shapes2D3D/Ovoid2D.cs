/*
 * Defines an egg-shaped pipe contour with a width-to-height ratio of 2/3. Construction passes that
 * ratio and the Ovoid2D shape type to Ovoid2DBase.
 */
using MIRAVEL.Common.MathStuff.Algebra.Point2D;




namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Ovoid2D : Ovoid2DBase
	{
		public Ovoid2D( Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, Interface.MathStuff.IAngle aRotationAngle )
			: base( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ovoid2D, 2.0 / 3.0, aCenterPosition, aRadiusWidth, aRotationAngle )
		{
		}


		public override double GetArea()
		{
			// The area is half the width squared times 4.594, so a width of 2 gives 1 × 1 × 4.594
			// = 4.594.
			return ( ( this.GetWidth() / 2.0 ) * ( this.GetWidth() / 2.0 ) ) * 4.594;
		}

		public override object Clone()
		{
            // Half the width is passed back because the constructor takes a width radius, not a
            // full width.
            return new Ovoid2D(this.CenterPosition.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.GetWidth() / 2.0, this.GetRotationAngle().Clone() as Interface.MathStuff.IAngle);
		}
	}
}
