/*
 * Declares two ways to obtain shape parameters: from a shape type plus raw doubles, or from an
 * existing shape.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	/// <summary>
	/// Because TShape is contravariant and TParameters covariant, a builder for a broader shape
	/// accepts narrower shapes and can stand in where broader parameter types are expected.
	/// </summary>
	public interface IShapeParametersBuilder<in TShape, out TParameters> where TShape : IShape where TParameters : IShapeParameters {
		#region method + property declarations
		TParameters CreateFromDoubleValues(EShapeType aShape2DType, IEnumerable<double> aDoubleValues);

		TParameters CreateFromShape(TShape aShape);

		#endregion
	}
}
