/*
 * Specialised parameters builder pairing 2D ellipse parameters with 2D ellipses.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderEllipse2D : IShapeParametersBuilderSpecialized<IShapeParametersEllipse2D, IEllipse2D> {
	}
}
