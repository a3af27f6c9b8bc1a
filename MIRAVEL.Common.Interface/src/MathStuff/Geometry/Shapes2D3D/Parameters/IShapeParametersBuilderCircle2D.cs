/*
 * Specialised parameters builder pairing 2D circle parameters with 2D circles.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderCircle2D : IShapeParametersBuilderSpecialized<IShapeParametersCircle2D, ICircle2D> {
	}
}
