/*
 * Specialised parameters builder pairing 3D circle parameters with 3D circles.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderCircle3D : IShapeParametersBuilderSpecialized<IShapeParametersCircle3D, ICircle3D> {
	}
}
