/*
 * Declares the base of the shape parameter sets: the shape type they describe, and their values
 * flattened into a double array.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParameters : ICanBeNull {
		#region method + property declarations
		EShapeType ShapeType { get; }
		double[] ToArray();
		#endregion
	}
}
