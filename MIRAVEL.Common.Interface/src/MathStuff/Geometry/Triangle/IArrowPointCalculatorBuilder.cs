/*
 * Declares a builder that yields an arrow point calculator.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Triangle {
	public interface IArrowPointCalculatorBuilder {
		#region method + property declarations
		IArrowPointCalculator BuildArrowPointCalculators();
		#endregion
	}
}
