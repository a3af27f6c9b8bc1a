/*
 * Converts between 3D circle shapes and their seven-value parameter form by supplying the
 * circle-specific steps to the shared builder base. The base checks the value count with
 * CheckNumParams before it calls CreateFromDoubleArray, and it routes null or null-object shapes
 * to CreateParametersNull. Every object returned is made by the injected parameters factory.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public class ShapeParametersBuilderCircle3D : ShapeParametersBuilderSpecializedBase<IShapeParametersCircle3D, ICircle3D>, 
		IShapeParametersBuilderCircle3D
	{
		#region Constants and Fields

		/// <summary>
		/// Seven values: three center coordinates, three normal components and the radius.
		/// </summary>
		private const int NUM_PARAMS_CRICLE_3D = 7;

		#endregion


		#region Construction and Destruction

		public ShapeParametersBuilderCircle3D([Dependency] IShapeParametersFactory aParametersFactory)
			: base(aParametersFactory)
		{

		}

		#endregion


		#region Overrides of ShapeParametersBuilderSpecializedBase<IShapeParametersCircle3D,ICircle3D>

		protected override bool CheckNumParams(int aNumParams)
		{
			return aNumParams == NUM_PARAMS_CRICLE_3D;
		}

		/// <summary>
		/// Index order is center X, Y, Z, then normal X, Y, Z, then radius. This matches the order
		/// used by CreateFromShapeSpecialized and returned by ShapeParametersCircle3D.ToArray, so a
		/// ToArray result can be passed back in here.
		/// </summary>
		protected override IShapeParametersCircle3D CreateFromDoubleArray(double[] aDoubleValues)
		{
			return m_ParametersFactory.CreateParametersCircle3D(
					aDoubleValues[0],
					aDoubleValues[1],
					aDoubleValues[2],
					aDoubleValues[3],
					aDoubleValues[4],
					aDoubleValues[5],
					aDoubleValues[6]
				);
		}

		protected override IShapeParametersCircle3D CreateParametersNull()
		{
			return m_ParametersFactory.CreateParametersCircle3DNull();
		}

		protected override IShapeParametersCircle3D CreateFromShapeSpecialized(ICircle3D aCircle3D)
		{
			return m_ParametersFactory.CreateParametersCircle3D(
					aCircle3D.Center.X,
					aCircle3D.Center.Y,
					aCircle3D.Center.Z,
					aCircle3D.Normal.X,
					aCircle3D.Normal.Y,
					aCircle3D.Normal.Z,
					aCircle3D.Radius
				);
		}

		#endregion
	}
}
