/*
 * Declares constructed-profile parameters as a centre, a single radius and a rotation angle in
 * radians, the kind of input IShapeBuilder2.Create consumes.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersConstructed2D : IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double CenterX { get; }
		double CenterY { get; }
		double Radius { get; }
		double RotationAngleRad { get; }
		#endregion
	}
}
