/*
 * Declares math operations as instance methods behind an interface that is hidden from COM.
 * Trigonometric inputs named with Rad take angles in radians, and Pow has overloads for integer
 * and double exponents.
 */
using System.Runtime.InteropServices;

namespace MIRAVEL.Common.Interface.NetProxy.System {
	[ComVisible(false)]
	public interface IMath {
		#region method + property declarations
		double Round(double aValue, int aNumDecimals);

		double Pow(double aBase, int aExponent);

		double Pow(double aBase, double aExponent);

		double Square(double aValue);

		double Sqrt(double aValue);

		double Abs(double aValue);

		double Cos(double aRadValue);

		double Asin(double aValue);

		double Acos(double aValue);

		double Atan(double aValue);

		double Tan(double aRadValue);

		double Sin(double aRadValue);
		#endregion
	}
}
