/*
 * Declares open B-spline parameters: a degree, a continuity degree, and the control points split
 * into separate X and Y component sequences.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IShapeParametersBSpline2D : IShapeParameters2D, IShapeParameters, ICanBeNull {
		#region method + property declarations
		int Degree { get; }
		int ContinuityDegree { get; }
		IEnumerable<double> ControlPointComponentsX { get; }
		IEnumerable<double> ControlPointComponentsY { get; }
		#endregion
	}
}
