/*
 * Specialised builder pairing constructed-profile parameters with rotatable 2D pipe contours as
 * its shape.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderConstructedProfile2D : IShapeParametersBuilderSpecialized<IShapeParametersConstructedProfile2D, IRotatablePipeContour2D> {
	}
}
