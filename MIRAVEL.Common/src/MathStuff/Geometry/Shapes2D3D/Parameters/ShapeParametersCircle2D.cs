/*
 * Defines 2D circle parameters as center X, center Y and radius, with a real variant and a
 * null-object variant built on one base. The base stores the values and an IsNull flag. The null
 * variant sets the flag and fills every value with NaN, so any arithmetic on it yields NaN.
 * ToArray returns three values in the order center X, center Y, radius.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public abstract class ShapeParametersCircle2DBase : IShapeParametersCircle2D
	{
		protected ShapeParametersCircle2DBase(bool aIsNull, double aCenterX, double aCenterY, double aRadius)
		{
			IsNull = aIsNull;
			CenterX = aCenterX;
			CenterY = aCenterY;
			Radius = aRadius;
		}

		public bool IsNull { get; private set; }
		public EShapeType ShapeType
		{
			get { return EShapeType.Circle; }
		}

		public double[] ToArray()
		{
			return new[] { CenterX, CenterY, Radius };
		}

		public double CenterX { get; private set; }
		public double CenterY { get; private set; }
		public double Radius { get; private set; }
	}

	public class ShapeParametersCircle2D : ShapeParametersCircle2DBase, IShapeParametersCircle2D
	{
		public ShapeParametersCircle2D(double aCenterX, double aCenterY, double aRadius)
			: base(false, aCenterX, aCenterY, aRadius)
		{
		}

	}

	public class ShapeParametersCircle2DNull : ShapeParametersCircle2DBase, ICanBeNull
	{
		public ShapeParametersCircle2DNull()
			: base(true, double.NaN, double.NaN, double.NaN)
		{
		}
	}
}
