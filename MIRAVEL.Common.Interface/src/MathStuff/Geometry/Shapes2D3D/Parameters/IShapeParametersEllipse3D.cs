/*
 * Declares a 3D ellipse's parameters: a centre, a normal and an up vector, each split into X, Y
 * and Z doubles, plus two radii R1 and R2, matching IShapeFactory.CreateEllipse3D.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersEllipse3D : IShapeParameters3D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		double CenterX { get; }
		double CenterY { get; }
		double CenterZ { get; }
		double NormalX { get; }
		double NormalY { get; }
		double NormalZ { get; }
		double UpVectorX { get; }
		double UpVectorY { get; }
		double UpVectorZ { get; }
		double R1 { get; }
		double R2 { get; }
		#endregion
	}
}
