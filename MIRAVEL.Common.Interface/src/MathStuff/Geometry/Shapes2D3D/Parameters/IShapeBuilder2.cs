/*
 * Declares building a constructed shape from constructed-2D parameters; the IShapeConstructed
 * result is both a shape and ICanBeNull.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeBuilder2 {
		#region method + property declarations
		IShapeConstructed Create(IShapeParametersConstructed2D aShapeParameters);
		#endregion
	}
}
