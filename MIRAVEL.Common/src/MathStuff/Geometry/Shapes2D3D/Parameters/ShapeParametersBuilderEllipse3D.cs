/*
 * Converts between 3D ellipses and their eleven-value parameter form by supplying the count check,
 * the index mapping and the shape readout that the shared builder base calls. Objects are created
 * by the injected parameters factory, and null or null-object shapes yield the factory's null
 * parameters.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public class ShapeParametersBuilderEllipse3D : ShapeParametersBuilderSpecializedBase<IShapeParametersEllipse3D, IEllipse3D>,
		IShapeParametersBuilderEllipse3D
	{
		#region Constants and Fields

		/// <summary>
		/// Center (3), normal (3), up vector (3) and the two radii R1 and R2 give 3+3+3+2 = 11.
		/// </summary>
		private const int NUM_PARAMS_ELLIPSE_3D = 11;

		#endregion


		#region Construction and Destruction

		public ShapeParametersBuilderEllipse3D([Dependency] IShapeParametersFactory aParametersFactory)
			: base(aParametersFactory)
		{

		}

		#endregion



		#region Overrides of ShapeParametersBuilderSpecializedBase<IShapeParametersEllipse3D,IEllipse3D>

		protected override bool CheckNumParams(int aNumParams)
		{
			return aNumParams == NUM_PARAMS_ELLIPSE_3D;
		}

		/// <summary>
		/// Index order is center X to Z, normal X to Z, up vector X to Z, then R1 and R2, which is
		/// the same order that ShapeParametersEllipse3D.ToArray returns.
		/// </summary>
		protected override IShapeParametersEllipse3D CreateFromDoubleArray(double[] aDoubleValues)
		{
			return m_ParametersFactory.CreateParametersEllipse3D(
					aDoubleValues[0],
					aDoubleValues[1],
					aDoubleValues[2],
					aDoubleValues[3],
					aDoubleValues[4],
					aDoubleValues[5],
					aDoubleValues[6],
					aDoubleValues[7],
					aDoubleValues[8],
					aDoubleValues[9],
					aDoubleValues[10]
				);
		}

		protected override IShapeParametersEllipse3D CreateParametersNull()
		{
			return m_ParametersFactory.CreateParametersEllipse3DNull();
		}

		/// <summary>
		/// R1 and R2 are passed as the shape stores them, unlike the 2D ellipse builder, which
		/// halves width and height.
		/// </summary>
		protected override IShapeParametersEllipse3D CreateFromShapeSpecialized(IEllipse3D aEllipse)
		{
			return m_ParametersFactory.CreateParametersEllipse3D(
					aEllipse.CenterPoint.X,
					aEllipse.CenterPoint.Y,
					aEllipse.CenterPoint.Z,

					aEllipse.Normal.X,
					aEllipse.Normal.Y,
					aEllipse.Normal.Z,

					aEllipse.UpVector.X,
					aEllipse.UpVector.Y,
					aEllipse.UpVector.Z,

					aEllipse.R1,
					aEllipse.R2
				);
		}

		#endregion
	}
}
