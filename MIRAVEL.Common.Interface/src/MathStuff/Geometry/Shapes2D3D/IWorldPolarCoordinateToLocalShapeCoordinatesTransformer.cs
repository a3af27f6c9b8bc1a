/*
 * Declares how a polar coordinate given in world terms is re-expressed as a polar coordinate local
 * to the given shape.
 */
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D {
	public interface IWorldPolarCoordinateToLocalShapeCoordinatesTransformer {
		#region method + property declarations
		IPolarCoordinate GetLocalShapeCoordinates(IShape2D aShape, IPolarCoordinate aPolarCoordinate);
		#endregion
	}
}
