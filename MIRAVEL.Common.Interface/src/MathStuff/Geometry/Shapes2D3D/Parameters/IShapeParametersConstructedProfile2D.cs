/*
 * Constructed 2D shape parameters for constructed profiles, adding no members.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersConstructedProfile2D : IShapeParametersConstructed2D {
	}
}
