/*
 * Declares a 2D circle's parameters as centre coordinates and a radius, all plain doubles.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersCircle2D : IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double CenterX { get; }
		double CenterY { get; }
		double Radius { get; }
		#endregion
	}
}
