/*
 * Defines an ovoid contour with a width-to-height ratio of 4/5. It differs from Ovoid2D only in
 * that ratio, its shape type and its area factor.
 */
using MIRAVEL.Common.MathStuff.Algebra.Point2D;



namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public class Ovoid2DWide : Ovoid2DBase
	{
		public Ovoid2DWide( Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, Interface.MathStuff.IAngle aRotationAngle )
			: base( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Ovoid2DWide, 4.0 / 5.0, aCenterPosition, aRadiusWidth, aRotationAngle )
		{
		}


		public override double GetArea()
		{
			// The area is half the width squared times 3.823, so a width of 2 gives 1 × 1 × 3.823
			// = 3.823.
			return ( ( this.GetWidth() / 2d ) * ( this.GetWidth() / 2d ) ) * 3.823;
		}

		public override object Clone()
		{
            // Halving the width turns it back into the radius that the constructor expects.
            return new Ovoid2DWide(this.CenterPosition.Clone() as Interface.MathStuff.Algebra.Point2D.IPoint2D, this.GetWidth() / 2.0, this.GetRotationAngle().Clone() as Interface.MathStuff.IAngle);
		}
	}
}
