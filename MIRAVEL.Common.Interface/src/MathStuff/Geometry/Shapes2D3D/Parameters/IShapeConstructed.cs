/*
 * Declares a constructed shape with a centre, a rotation Angle and an area. Its width and height
 * are read through getter methods and changed through separate setter methods, not through
 * properties.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeConstructed : IShape, ICanBeNull {
		#region method + property declarations
		IPoint2D CenterPosition { get; }
		void SetWidth(double aWidth);
		void SetHeight(double aHeight);

		double GetWidth();
		double GetHeight();
		IAngle Angle { get; }
		double GetArea();
		#endregion
	}
}
