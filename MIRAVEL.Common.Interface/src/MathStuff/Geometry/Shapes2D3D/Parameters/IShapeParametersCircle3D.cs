/*
 * Declares a 3D circle's parameters: a centre and a normal vector, each split into X, Y and Z
 * doubles, plus a radius; the normal fixes the circle's plane.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersCircle3D : IShapeParameters3D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double CenterX { get; }
		double CenterY { get; }
		double CenterZ { get; }
		double NormalX { get; }
		double NormalY { get; }
		double NormalZ { get; }
		double Radius { get; }
		#endregion
	}
}
