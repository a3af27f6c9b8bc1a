/*
 * Marks shape parameters as belonging to 2D shapes, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParameters2D : IShapeParameters {
	}
}
