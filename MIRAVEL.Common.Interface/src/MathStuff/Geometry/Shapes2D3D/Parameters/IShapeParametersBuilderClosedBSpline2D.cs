/*
 * Specialised parameters builder pairing closed B-spline parameters with closed 2D B-splines.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderClosedBSpline2D : IShapeParametersBuilderSpecialized<IShapeParametersClosedBSpline2D, IClosedBSpline2D> {
	}
}
