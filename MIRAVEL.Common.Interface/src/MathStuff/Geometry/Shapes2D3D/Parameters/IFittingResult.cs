/*
 * Declares a result that pairs a shape with a numeric Score for the fit.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters {
	public interface IFittingResult {
		#region method + property declarations
		double Score { get; }
		IShape aShape { get; }
		#endregion
	}
}
