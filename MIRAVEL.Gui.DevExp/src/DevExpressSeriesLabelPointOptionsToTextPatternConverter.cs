/*
 * Turns a chart numeric format and a decimal precision into a DevExpress label text pattern by
 * mapping the format to a one-letter .NET specifier and wrapping it in a {V:...} placeholder.
 */
using DevExpress.XtraCharts;

namespace MIRAVEL.Gui.DevExp
{
	public static class DevExpressSeriesLabelPointOptionsToTextPatternConverter
	{
		#region Public methods

		public static string ValueNumericOptionsToTextPattern(NumericFormat aNumericFormat, int aDecimalPlacePrecision)
		{
			var lFormat = GetNumericFormatString(aNumericFormat);
			var lPrecision = aDecimalPlacePrecision.ToString();

			// For example, FixedPoint with precision 2 yields "{V:f2}".
			return "{V:" + lFormat + lPrecision + "}";
		}

		#endregion

		#region Private methods

		private static string GetNumericFormatString(NumericFormat aNumericFormat)
		{
			string lResult;
			switch (aNumericFormat)
			{
				case NumericFormat.Currency:
					{
						lResult = "c";
					}
					break;
				case NumericFormat.FixedPoint:
					{
						lResult = "f";
					}
					break;
				case NumericFormat.General:
					{
						lResult = "g";
					}
					break;
				case NumericFormat.Number:
					{
						lResult = "n";
					}
					break;
				case NumericFormat.Percent:
					{
						lResult = "p";
					}
					break;
				case NumericFormat.Scientific:
					{
						lResult = "e";
					}
					break;
				default:
					{
						// Unmapped formats yield an empty specifier, so the pattern holds only the
						// precision digits, such as "{V:2}".
						lResult = string.Empty;
					}
					break;
			}
			return lResult;
		}

		#endregion
	}
}
