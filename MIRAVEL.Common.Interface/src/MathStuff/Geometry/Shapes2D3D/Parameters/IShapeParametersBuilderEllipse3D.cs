/*
 * Specialised parameters builder pairing 3D ellipse parameters with 3D ellipses.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderEllipse3D : IShapeParametersBuilderSpecialized<IShapeParametersEllipse3D, IEllipse3D> {
	}
}
