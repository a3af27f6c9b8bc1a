/*
 * Declares a rectangle's parameters as a 2D normal plus four distances named top, right, bottom
 * and left, rather than corner points.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersRectangle2D : IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double NormalX { get; }
		double NormalY { get; }
		double DistanceTop { get; }
		double DistanceRight { get; }
		double DistanceBottom { get; }
		double DistanceLeft { get; }
		#endregion
	}
}
