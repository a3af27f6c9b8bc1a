/*
 * Serves as the common base for the ovoid contours. It sets the contour class to
 * Full4QuadrantRotation and passes the shape type, width-to-height ratio, center, width radius and
 * rotation angle on to RotatablePipeContour2DBase. Subclasses choose only the ratio, the shape
 * type and their area factor.
 */
using MIRAVEL.Common.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
	public abstract class Ovoid2DBase : RotatablePipeContour2DBase, MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.IOvoid2D
	{
		protected Ovoid2DBase( Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapeType, double aWidthToHeightRatio, Interface.MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadiusWidth, Interface.MathStuff.IAngle aRotationAngle )
			: base( aShapeType, Interface.MathStuff.Geometry.Shapes2D3D.EContourClassType.Full4QuadrantRotation, aWidthToHeightRatio, aCenterPosition, aRadiusWidth, aRotationAngle )
		{
		}
	}
}
