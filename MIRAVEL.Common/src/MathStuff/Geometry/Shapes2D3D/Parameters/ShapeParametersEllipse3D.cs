/*
 * Defines 3D ellipse parameters as a center point, a normal vector, an up vector and two radii,
 * with real and null-object variants on a shared base. The base constructor assigns all eleven
 * values plus the IsNull flag. The real variant passes false for that flag, and the null variant
 * passes true with NaN everywhere. ShapeType is always Ellipse3D, and ToArray flattens the values
 * in constructor order.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public abstract class ShapeParametersEllipse3DBase : IShapeParametersEllipse3D
	{
		/// <summary>
		/// The parameter order here sets the order used by ToArray and by
		/// ShapeParametersBuilderEllipse3D. Reordering one without the others would mix up values
		/// when parameters are rebuilt from an array.
		/// </summary>
		protected ShapeParametersEllipse3DBase(
			bool aIsNull, 
			double aCenterX, 
			double aCenterY, 
			double aCenterZ,

			double aNormalX,
			double aNormalY,
			double aNormalZ,

			double aUpVectorX,
			double aUpVectorY,
			double aUpVectorZ,

			double aR1,
			double aR2
			)
		{
			IsNull = aIsNull;
			CenterX = aCenterX;
			CenterY = aCenterY;
			CenterZ = aCenterZ;
			NormalX = aNormalX;
			NormalY = aNormalY;
			NormalZ = aNormalZ;
			UpVectorX = aUpVectorX;
			UpVectorY = aUpVectorY;
			UpVectorZ = aUpVectorZ;
			R1 = aR1;
			R2 = aR2;
		}



		#region Implementation of IShapeParameters3D

		public EShapeType ShapeType
		{
			get { return EShapeType.Ellipse3D; }
		}

		#endregion

		#region Implementation of ICanBeNull

		public bool IsNull { get; private set;}

		#endregion

		#region Implementation of IShapeParametersEllipse3D

		public double CenterX { get; private set; }
		public double CenterY { get; private set; }
		public double CenterZ { get; private set; }

		public double NormalX { get; private set; }
		public double NormalY { get; private set; }
		public double NormalZ { get; private set; }

		public double UpVectorX { get; private set; }
		public double UpVectorY { get; private set; }
		public double UpVectorZ { get; private set; }

		public double R1 { get; private set; }
		public double R2 { get; private set; }

		#endregion

		public double[] ToArray()
		{
			// Eleven values: indices 0 to 2 are the center, 3 to 5 the normal, 6 to 8 the up
			// vector, 9 is R1 and 10 is R2.
			return new[] {CenterX, CenterY, CenterZ, NormalX, NormalY, NormalZ, UpVectorX, UpVectorY, UpVectorZ, R1, R2};
		}
	}

	public class ShapeParametersEllipse3D : ShapeParametersEllipse3DBase, IShapeParametersEllipse3D
	{
		/// <summary>
		/// Radius1 and Radius2 become R1 and R2 on the base.
		/// </summary>
		public ShapeParametersEllipse3D(
			double aCenterX, 
			double aCenterY, 
			double aCenterZ,
			
			double aNormalX, 
			double aNormalY, 
			double aNormalZ,
			
			double aUpVectorX, 
			double aUpVectorY, 
			double aUpVectorZ,
			
			double aRadius1, 
			double aRadius2)
			: base(
				false, 
				aCenterX, 
				aCenterY, 
				aCenterZ, 
				aNormalX, 
				aNormalY, 
				aNormalZ, 
				aUpVectorX, 
				aUpVectorY, 
				aUpVectorZ, 
				aRadius1, 
				aRadius2)
		{
		}
	}

	public class ShapeParametersEllipse3DNull : ShapeParametersEllipse3DBase, ICanBeNull
	{
		/// <summary>
		/// Eleven NaNs, one for each value, follow the true IsNull flag.
		/// </summary>
		public ShapeParametersEllipse3DNull()
			: base(true, double.NaN, double.NaN, double.NaN, double.NaN,
			double.NaN, double.NaN, double.NaN, double.NaN, double.NaN,
			double.NaN, double.NaN)
		{
		}
	}
}
