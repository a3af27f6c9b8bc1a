/*
 * Declares how a world-space 2D point is mapped into polar coordinates local to a given shape; the
 * using alias fixes which IPoint2D the signature means.
 */
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;

using IPoint2D = MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D {
	public interface IWorldPoint2DToLocalShapeCoordinatesTransformer {
		#region method + property declarations
		IPolarCoordinate GetLocalShapeCoordinates(IShape2D aShape, IPoint2D aPoint);
		#endregion
	}
}
