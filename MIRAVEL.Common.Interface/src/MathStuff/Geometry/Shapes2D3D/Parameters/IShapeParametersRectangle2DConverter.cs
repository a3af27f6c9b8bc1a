/*
 * Declares conversion of rectangle parameters to and from four corner points. GetPoints hands the
 * corners back through out parameters, and GetParameters takes them in the same top-left,
 * bottom-left, bottom-right, top-right order.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersRectangle2DConverter {
		#region method + property declarations
		void GetPoints(IShapeParametersRectangle2D aParameters, out IPoint2D aTopLeft, out IPoint2D aBottomLeft, out IPoint2D aBottomRight,
					   out IPoint2D aTopRight);

		IShapeParametersRectangle2D GetParameters(IPoint2D aTopLeft, IPoint2D aBottomLeft, IPoint2D aBottomRight, IPoint2D aTopRight);
		#endregion
	}
}
