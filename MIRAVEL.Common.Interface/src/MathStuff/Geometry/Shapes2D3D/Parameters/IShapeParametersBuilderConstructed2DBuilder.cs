/*
 * Declares choosing, by shape type, a specialized builder that makes constructed-2D parameters
 * from doubles or from a rotatable pipe contour.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBuilderConstructed2DBuilder {
		#region method + property declarations
		IShapeParametersBuilderSpecialized<IShapeParametersConstructed2D, IRotatablePipeContour2D> Create(EShapeType aShapeType);
		#endregion
	}
}
