/*
 * Declares a rotated 2D ellipse's parameters: a centre, radii Rx and Ry along its own X and Y, and
 * a rotation angle in radians.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersEllipse2D : IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double CenterX { get; }
		double CenterY { get; }
        double Rx { get; }
		double Ry { get; }
		double AngleRad { get; }
		#endregion
	}
}
