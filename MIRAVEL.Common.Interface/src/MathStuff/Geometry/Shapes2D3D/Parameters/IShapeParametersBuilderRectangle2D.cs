/*
 * Specialised parameters builder pairing 2D rectangle parameters with 2D rectangles.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderRectangle2D : IShapeParametersBuilderSpecialized<IShapeParametersRectangle2D, IRectangle2D> {
	}
}
