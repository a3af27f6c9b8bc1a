/*
 * Converts between 2D ellipse shapes and their five-value parameter form through the shared
 * builder base and the injected parameters factory. The base validates the value count and handles
 * null shapes. This class supplies the expected count, the mapping from array indices and the
 * readout of the shape.
 */
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters;
using Unity;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
	public class ShapeParametersBuilderEllipse2D : ShapeParametersBuilderSpecializedBase<IShapeParametersEllipse2D, IEllipse2D>,
		IShapeParametersBuilderEllipse2D
	{
		#region Constants and Fields

		private const int NUM_PARAMS_ELLIPSE_2D = 5;

		#endregion


		public ShapeParametersBuilderEllipse2D([Dependency] IShapeParametersFactory aParametersFactory)
			: base(aParametersFactory)
		{

		}


		#region Overrides of ShapeParametersBuilderSpecializedBase<IShapeParametersEllipse2D,IEllipse2D>

		protected override bool CheckNumParams(int aNumParams)
		{
			return aNumParams == NUM_PARAMS_ELLIPSE_2D;
		}

		/// <summary>
		/// Order is center X, center Y, Rx, Ry, then the angle in radians, which matches
		/// ShapeParametersEllipse2D.ToArray.
		/// </summary>
		protected override IShapeParametersEllipse2D CreateFromDoubleArray(double[] aDoubleValues)
		{
			return m_ParametersFactory.CreateParametersEllipse2D(
					aDoubleValues[0],
					aDoubleValues[1],
					aDoubleValues[2],
					aDoubleValues[3],
					aDoubleValues[4]
				);
		}


		protected override IShapeParametersEllipse2D CreateParametersNull()
		{
			return m_ParametersFactory.CreateParametersEllipse2DNull();
		}

		/// <summary>
		/// The shape reports its full width and height, and these are halved into Rx and Ry. For
		/// example, width 10 and height 4 give Rx 5 and Ry 2. The rotation is taken as its
		/// RadValue, so the stored angle is in radians.
		/// </summary>
		protected override IShapeParametersEllipse2D CreateFromShapeSpecialized(IEllipse2D aEllipse2D)
		{
			return m_ParametersFactory.CreateParametersEllipse2D(
					aEllipse2D.CenterPosition.X,
					aEllipse2D.CenterPosition.Y,
					aEllipse2D.GetWidth() * 0.5,
					aEllipse2D.GetHeigth() * 0.5,
					aEllipse2D.GetRotationAngle().RadValue
				);
		}

		#endregion
	}
}
