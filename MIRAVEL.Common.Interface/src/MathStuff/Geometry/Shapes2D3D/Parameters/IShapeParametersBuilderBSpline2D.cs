/*
 * Specialised parameters builder pairing B-spline parameters with 2D B-splines.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderBSpline2D : IShapeParametersBuilderSpecialized<IShapeParametersBSpline2D, IBSpline2D> {
	}
}
