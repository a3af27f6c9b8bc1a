/*
 * A shape parameters builder typed to 3D shapes and 3D shape parameters.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParameters3DBuilder : IShapeParametersBuilder<IShape3D, IShapeParameters3D> {
	}
}
