/*
 * Defines 2D ellipse parameters as center X and Y, the axes Rx and Ry, and a rotation angle in
 * radians, with real and null-object variants on a shared base. The null variant sets IsNull and
 * fills every value with NaN. ShapeType is always Ellipse2D.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public abstract class ShapeParametersEllipse2DBase : IShapeParametersEllipse2D
	{
		protected ShapeParametersEllipse2DBase(bool aIsNull, double aCenterX, double aCenterY, double aRx, double aRy, double aAngleRad)
		{
			IsNull = aIsNull;
			CenterX = aCenterX;
			CenterY = aCenterY;
			Rx = aRx;
			Ry = aRy;
			AngleRad = aAngleRad;
		}

		#region Implementation of ICanBeNull

		public bool IsNull { get; private set;}

		#endregion



		#region Implementation of IShapeParameters2D

		public EShapeType ShapeType
		{
			get { return EShapeType.Ellipse2D;  }
		}

		#endregion




		#region Implementation of IShapeParametersEllipse2D

		public double CenterX { get; private set; }
		public double CenterY { get; private set; }
		public double Rx { get; private set; }
		public double Ry { get; private set; }
		public double AngleRad { get; private set; }

		#endregion

		public double[] ToArray()
		{
			// Returns five values in the order center X, center Y, Rx, Ry, angle, which
			// ShapeParametersBuilderEllipse2D reads back by the same indices.
			return new[] {CenterX, CenterY, Rx, Ry, AngleRad};
		}
	}

	public class ShapeParametersEllipse2D : ShapeParametersEllipse2DBase, IShapeParametersEllipse2D
	{
		/// <summary>
		/// When ShapeParametersBuilderEllipse2D builds these parameters from a shape, Rx and Ry
		/// receive half of the shape's width and height.
		/// </summary>
		public ShapeParametersEllipse2D(double aCenterX, double aCenterY, double aRx, double aRy, double aAngleRad)
			: base(false, aCenterX, aCenterY, aRx, aRy, aAngleRad)
		{
		}
	}

	public class ShapeParametersEllipse2DNull : ShapeParametersEllipse2DBase, ICanBeNull
	{
		public ShapeParametersEllipse2DNull()
			: base(true, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN)
		{
		}
	}
}
