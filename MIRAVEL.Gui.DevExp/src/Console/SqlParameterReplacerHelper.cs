using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MIRAVEL.Gui.DevExp.Console
{
    /// <summary>
    /// Turns logged query parameters back into literals so a logged query can be read or rerun with
    /// its values filled in.
    /// </summary>
    internal class SqlParameterReplacerHelper
    {
        public static string ReplaceParametersWithValues(string aSqlQuery, Dictionary<string, object> aParameterValues)
        {
            if (string.IsNullOrEmpty(aSqlQuery) || aParameterValues == null)
            {
                return aSqlQuery;
            }

            var replacedQuery = aSqlQuery;

            // Regex to find all parameters (@p0, @p1, etc.)
            var parameterRegex = new Regex(@"@p(\d+)");
            var matches = parameterRegex.Matches(replacedQuery);

            // Create a list of matches to avoid modifying the collection while iterating.
            // We iterate in reverse to not mess up the indices of subsequent matches.
            var matchesList = new List<Match>();
            matchesList.AddRange(matches.OfType<Match>());
            matchesList.Reverse();

            foreach (Match match in matchesList)
            {
                var parameterPlaceholder = match.Value; // e.g. "@p0"
                // Only digits are captured, so parsing fails only on an index beyond int range,
                // e.g. "@p99999999999".
                var parameterIndex = int.Parse(match.Groups[1].Value);
                string parameterKey = $"@p{parameterIndex}";

                if (aParameterValues.TryGetValue(parameterKey, out object value))
                {
                    var formattedValue = FormatValue(value);
                    // Replace swaps every occurrence not followed by a further digit, so "@p1"
                    // leaves the head of "@p10" alone.
                    replacedQuery = Regex.Replace(replacedQuery, Regex.Escape(parameterPlaceholder) + @"(?!\d)", m => formattedValue);
                }
            }

            return replacedQuery;
        }

        public static Dictionary<string, object> ExtractParameterValues(string aLogText)
        {
            var values = new Dictionary<string, object>();
            if (string.IsNullOrEmpty(aLogText))
            {
                return values;
            }

            // Matches entries like "@p0 = 'abc' [Type: String (3)]"; the lazy value stops at the
            // last whitespace before "[Type:", so a value that holds "[Type:" itself is cut short.
            var regex = new Regex(@"@p(\d+)\s*=\s*(.*?)\s*\[Type:\s*.*?\]");
            var matches = regex.Matches(aLogText);

            foreach (Match match in matches)
            {
                var paramIndex = match.Groups[1].Value;
                var paramValuePart = match.Groups[2].Value.Trim();
                var paramName = "@p" + paramIndex;

                object parsedValue = ParseParameterValue(paramValuePart);

                // Use a dictionary to handle cases where parameters are logged multiple times (e.g., in batch messages)
                values[paramName] = parsedValue;
            }
            return values;
        }

        private static object ParseParameterValue(string aValuePart)
        {
            // 1. Check for a quoted string (strings are logged with single quotes)
            if (aValuePart.StartsWith("'") && aValuePart.EndsWith("'"))
            {
                // Strips the outer quotes and turns doubled quotes back into one: "'O''Neil'"
                // gives "O'Neil". A lone "'" is caught by this check too and makes Substring
                // throw.
                return aValuePart.Substring(1, aValuePart.Length - 2).Replace("''", "'");
            }

            // 2. Check for NULL
            if (aValuePart.Equals("NULL", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            // 3. Check for boolean
            if (aValuePart.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (aValuePart.Equals("false", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            // 4. Check for number (integer, long, or double)
            if (long.TryParse(aValuePart, out long longVal))
            {
                return longVal;
            }
            if (int.TryParse(aValuePart, out int intVal))
            {
                return intVal;
            }
            // Commas become points and the value is parsed with the invariant culture, so "1.5"
            // and "1,5" both read as 1.5 on any machine.
            if (double.TryParse(aValuePart.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out double doubleVal))
            {
                return doubleVal;
            }

            // 5. Assume it's a string (fallback, e.g., for unquoted GUIDs or other types)
            return aValuePart;
        }

        private static string FormatValue(object aValue)
        {
            if (aValue == null || aValue == DBNull.Value)
            {
                return "NULL";
            }

            var type = aValue.GetType();

            if (type == typeof(string))
            {
                // Escape single quotes within the string
                var strValue = (string)aValue;
                return $"'{strValue.Replace("'", "''")}'";
            }

            if (type == typeof(DateTime))
            {
                var dateValue = (DateTime)aValue;
                // Fractions of a second are dropped, so a DateTime compared for equality in the
                // query can miss its row.
                return $"'{dateValue:yyyy-MM-dd HH:mm:ss}'"; // ISO format
            }

            if (type == typeof(bool))
            {
                // Booleans are written as 1/0 and not as true/false.
                return (bool)aValue ? "1" : "0";
            }

            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(uint) || type == typeof(ulong) || type == typeof(ushort))
            {
                return aValue.ToString();
            }

            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                // Ensure decimal point is a '.'
                return aValue.ToString().Replace(",", ".");
            }

            // Fallback for other types
            return aValue.ToString();
        }
    }
}
