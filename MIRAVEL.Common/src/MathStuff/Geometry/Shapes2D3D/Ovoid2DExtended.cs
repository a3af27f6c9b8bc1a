/*
 * Defines an ovoid contour with a width-to-height ratio of 4/7. It differs from Ovoid2D only in
 * that ratio, its shape type and its area factor.
 */
using MIRAVEL.Common.MathStuff.Algebra.Point2D;



namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Ovoid2DExtended : Ovoid2DBase

	{
		public Ovoid2DExtended( Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, Interface.MathStuff.IAngle aRotationAngle )
			: base( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ovoid2DExtended, 4.0 / 7.0, aCenterPosition, aRadiusWidth, aRotationAngle )
		{
		}


		public override double GetArea()
		{
			// The area is half the width squared times 5.492, so a width of 4 gives 2 × 2 × 5.492
			// = 21.968.
			return ( ( this.GetWidth() / 2d ) * ( this.GetWidth() / 2d ) ) * 5.492;
		}

		public override object Clone()
		{
            // Halving the width turns it back into the radius that the constructor expects.
            return new Ovoid2DExtended(this.CenterPosition.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.GetWidth() / 2.0, this.GetRotationAngle().Clone() as Interface.MathStuff.IAngle);
		}
	}
}
