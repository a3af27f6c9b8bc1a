/*
 * Defines 3D circle parameters as a center point, a normal vector and a radius, with a real
 * variant and a NaN-filled null variant that share one base. The base constructor assigns all
 * seven values and the IsNull flag, and the shown code never changes them afterwards. ShapeType is
 * always Circle3D.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public abstract class ShapeParametersCircle3DBase : IShapeParametersCircle3D
	{
		protected ShapeParametersCircle3DBase(
			bool aIsNull, 
			double aCenterX, 
			double aCenterY,
			double aCenterZ,

			double aNormalX,
			double aNormalY,
			double aNormalZ,

			double aRadius
			)
		{
			IsNull = aIsNull;

			CenterX = aCenterX;
			CenterY = aCenterY;
			CenterZ = aCenterZ;

			NormalX = aNormalX;
			NormalY = aNormalY;
			NormalZ = aNormalZ;

			Radius = aRadius;
		}


		#region Implementation of IShapeParametersCircle3D

		public double CenterX { get; private set; }
		public double CenterY { get; private set; }
		public double CenterZ { get; private set; }

		public double NormalX { get; private set; }
		public double NormalY { get; private set; }
		public double NormalZ { get; private set; }

		public double Radius { get; private set; }

		#endregion

		#region Implementation of IShapeParameters

		public EShapeType ShapeType
		{
			get { return EShapeType.Circle3D; }
		}

		public double[] ToArray()
		{
			// Seven values in constructor order: center X, Y, Z, normal X, Y, Z, then radius.
			// ShapeParametersBuilderCircle3D reads arrays in this same order, so this output can
			// be fed back to it.
			return new[] {CenterX, CenterY, CenterZ, NormalX, NormalY,NormalZ, Radius};
		}

		#endregion


		#region Implementation of ICanBeNull

		public bool IsNull { get; private set; }

		#endregion
	}

	public class ShapeParametersCircle3D : ShapeParametersCircle3DBase, IShapeParametersCircle3D
	{
		public ShapeParametersCircle3D(double aCenterX, double aCenterY, double aCenterZ, double aNormalX, double aNormalY, double aNormalZ, double aRadius)
			: base(false, aCenterX, aCenterY, aCenterZ, aNormalX, aNormalY, aNormalZ, aRadius)
		{
		}
	}

	public class ShapeParametersCircle3DNull : ShapeParametersCircle3DBase, ICanBeNull
	{
		/// <summary>
		/// Passes true for IsNull and NaN for all seven values, so ToArray on this object gives
		/// seven NaNs.
		/// </summary>
		public ShapeParametersCircle3DNull()
			: base(true, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN)
		{
		}
	}
}
