/*
 * Works like IShapeParametersBuilder but is bound to one shape kind, so CreateFromDoubleValues
 * needs no shape type; the same variance rules apply.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderSpecialized<out TParameters, in TShape>
		where TParameters : IShapeParameters
		where TShape : IShape {
		#region method + property declarations
		TParameters CreateFromDoubleValues(IEnumerable<double> aDoubleValues);

		TParameters CreateFromShape(TShape aShape);

		#endregion
	}
}
