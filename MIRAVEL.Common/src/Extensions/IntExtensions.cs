/*
 * Renders an integer with Unicode superscript digits, putting a superscript minus before negative
 * numbers.
 */
using System.Linq;

namespace MIRAVEL.Common.Extensions
{
	public static class IntExtensions
	{
		const string SuperscriptDigits = "⁰¹²³⁴⁵⁶⁷⁸⁹";

		public static string ToSuperScript(this int aNumber)
		{
            string returnValue = string.Empty;

            if (aNumber < 0)
            {
                returnValue = '⁻'.ToString();
                aNumber *= -1;
            }

            // Each decimal digit indexes the superscript table by its offset from '0', so -23
            // becomes a superscript minus, a superscript two and a superscript three.
            returnValue = returnValue + new string(aNumber.ToString().Select(x => SuperscriptDigits[x - '0']).ToArray());

            return returnValue;
		}
	}
}
