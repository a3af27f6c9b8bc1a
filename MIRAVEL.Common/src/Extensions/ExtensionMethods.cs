/*
 * Supplies Ruby-style helpers: regex tests, blank and present checks, first-match (Sub) and
 * all-match (GSub) replacement, conversion between camel and underscore forms, numeric parsing
 * with a fallback, and list and array edits. Camelize and Underscore are built by chaining the
 * Sub, GSub and Captialize helpers, and take acronym patterns from the English Inflections
 * instance. The object IsBlank overload hands strings and collections to their own overloads, so
 * IsPresent follows the same rules. String blankness is read from the public static BLANK_RE
 * regex.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using MIRAVEL.Common;

namespace MIRAVEL.Common.Extensions
{
    class ExtensionMethodsDoc
    {
    }
    public static class StringExtensions
    {
        public static bool Matches(this string str, string pattern)
        {
            return Regex.IsMatch(str, pattern);
        }
        /// <summary>
        /// Null is blank, strings and collections use their own overloads, and any other value is
        /// blank only if it equals false, so boxed false is blank but 0 is not.
        /// </summary>
        public static bool IsBlank(this object aValue)
        {
            if (aValue is string)
            {
                return IsBlank((string)aValue);
            }
            else if (aValue is ICollection)
            {
                return IsBlank((ICollection)aValue);
            }
            else
            {
                if (aValue != null)
                {
                    return false.Equals(aValue);
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// BLANK_RE matches the whole string, so "" and " \t" are blank while " a " is not.
        /// </summary>
        public static bool IsBlank(this string aStr)
        {
            return aStr == null || BLANK_RE.IsMatch(aStr);
        }

        public static bool IsBlank(this ICollection aCollection)
        {
            return aCollection == null || aCollection.Count == 0;   
        }

        /// <summary>
        /// Unlike IsNullOrEmpty, a null string gives false here.
        /// </summary>
        public static bool IsEmpty(this string aStr)
        {

            return String.Empty.Equals(aStr);
        }

        public static bool IsNullOrEmpty(this string aString)
        {
            return string.IsNullOrEmpty(aString);
        }

        /// <summary>
        /// This can be called on a null reference, because extension methods do not dereference it;
        /// null is blank, so the result is false.
        /// </summary>
        public static bool IsPresent(this object aValue)
        {
            return !aValue.IsBlank();
        }

        /// <summary>
        /// Trace of "active_record/errors" with uppercaseFirstLetter true: the first Sub makes
        /// "Active_record/errors", the GSub makes "ActiveRecord/Errors", and the last replacement
        /// gives "ActiveRecord::Errors".
        /// </summary>
        public static string Camelize(this string str, bool uppercaseFirstLetter = true)
        {
            if (string.IsNullOrEmpty(str)) { return str; }

            if (uppercaseFirstLetter)
            {
                // Only the leading run of lowercase letters and digits is capitalized; if the
                // string starts with a capital letter this matches empty and nothing changes.
                str = str.Sub("[a-z\\d]*", part =>
                    part.Captialize()
                );
            }
            else
            {
                // Only the first match of the acronym pattern is lowercased.
                str = str.Sub(Inflector.Inflections.Instance("en", null).AcronymsCamelizeRegex, part =>
                    part.Downcase()
                );
            }

            // Group 1 keeps a "/" but drops an "_", and each following word is capitalized; the
            // slashes are then turned into "::".
            return str
                .GSub("(?:_|(\\/))([a-z\\d]*)", match =>
                    string.Format("{0}{1}", match.Groups[1], match.Groups[2].Value.Captialize()))
                .GSub("/", "::");
        }

        #region Constantize
        /// <summary>
        /// The rescue returns null, so a type name that cannot be found gives null instead of
        /// throwing.
        /// </summary>
        public static Type Constantize(this object str)
        {
            return str.Constantize(() => null);
        }

        /// <summary>
        /// Type.GetType is called with throwOnError true; a failure is rethrown only when rescue is
        /// null, otherwise rescue supplies the result.
        /// </summary>
        public static Type Constantize(this object str, Func<Type> rescue)
        {
            if (str == null) { throw Error.ArgumentNull("str"); }
            bool throwOnNotFound = (rescue == null);
            try
            {
                return Type.GetType(str.ToString(), true);
            }
            catch (Exception ex)
            {
                if (throwOnNotFound)
                {
                    throw ex;
                }
            }
            return rescue();
        }
        #endregion

        #region Contains with comparison
        /// <summary>
        /// String search using the given comparison
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // With a null source the lifted comparison null >= 0 is false, so the method returns
            // false instead of throwing.
            return source?.IndexOf(toCheck, comp) >= 0;
        } 
        #endregion
        /// <summary>
        /// Steps: "::" becomes "/", acronyms are lowercased with an "_" when a letter or digit
        /// comes before them, capital runs are split ("ABCDef" to "ABC_Def"), lower-to-upper
        /// changes get "_", and then hyphens become "_" and the text is lowercased. If no acronym
        /// matches, "ActiveRecord::Errors" gives "active_record/errors".
        /// </summary>
        public static string Underscore(this string camelCaseWord)
        {
            if (String.IsNullOrEmpty(camelCaseWord)) return camelCaseWord ;
            // Match returns a nullable index, so a match at index 0 still counts; HasValue is the
            // test for a match.
            if (!camelCaseWord.Match(@"[A-Z-]|::").HasValue) {return camelCaseWord;}

            var str = GSub(camelCaseWord, "::", "/");

            MatchEvaluator evaluator = (Match aMatch) =>
            {
                return (aMatch.Groups[1].Success ? "_" : "") + aMatch.Groups[2].Value.Downcase();
            };
            return GSub(
                GSub(
                    GSub(str,
                        String.Concat(@"(?:(?<=([A-Za-z\d]))|\b)(", Inflector.Inflections.Instance("en", null).AcronymRegex, @")(?=\b|[^a-z])"),
                        evaluator
                    ),
                    @"([A-Z\d]+)([A-Z][a-z])",
                    @"$1_$2"
                ),
                @"([a-z\d])([A-Z])",
                @"$1_$2"
            ).Replace('-', '_').Downcase();
        }
        
        /// <summary>
        /// Uses invariant casing and lowercases the rest, so "hELLO" becomes "Hello".
        /// </summary>
        public static string Captialize(this string str) {
            if (string.IsNullOrEmpty(str)) { return str; }
            StringBuilder result = new StringBuilder(str.Length);
            result.Append(Char.ToUpperInvariant(str[0]));
            result.Append(str.Substring(1).ToLowerInvariant());

            return result.ToString();
        }
        public static string Downcase(this string input)
        {
            return input.ToLowerInvariant();
        }
        public static string Upcase(this string input)
        {
            return input.ToUpperInvariant();
        }

        public static string GSub(this string input, string pattern, string replacement)
        {
            return Regex.Replace(input, pattern, replacement);
        }

        public static string GSub(this string input, string pattern, MatchEvaluator evaluator)
        {
            return Regex.Replace(input, pattern, evaluator);
        }

        public static int? Match(this string str, string pattern, int pos = 0)
        {
            return str.Match(new Regex(pattern), pos);
        }

        /// <summary>
        /// Returns the index of the first match at or after pos, or null when there is none.
        /// </summary>
        public static int? Match(this string str, Regex pattern, int pos = 0)
        {
            Match match = pattern.Match(str, pos);

            if (match.Success)
            {
                return match.Index;
            }

            return null;
        }

        public static bool IsMatch(this string str, string pattern, int pos = 0)
        {
            return str.IsMatch(new Regex(pattern), pos);
        }

        public static bool IsMatch(this string str, Regex pattern, int pos = 0)
        {
            return pattern.Match(str).Success;
        }

        /// <summary>
        /// Replaces only the first match (count 1); the GSub overloads replace every match.
        /// </summary>
        public static string Sub(this string str, string pattern, Func<string, string> replacement)
        {
            Regex pat = new Regex(pattern);
            return pat.Replace(str, match => replacement(match.Value), 1);
        }

        public static string Sub(this string input, string pattern, Func<string, string> replacement, RegexOptions options)
        {
            Regex pat = new Regex(pattern, options);
            return pat.Replace(input, match => replacement(match.Value), 1);
        }

        public static string Sub(this string str, string pattern, string replacement)
        {
            Regex pat = new Regex(pattern);
            return pat.Replace(str, replacement, 1);
        }

        public static string Sub(this string input, string pattern, string replacement, RegexOptions options)
        {
            Regex pattern2 = new Regex(pattern, options);
            return pattern2.Replace(input, replacement, 1);
        }

        /// <summary>
        /// The separator is a whole string and empty entries are kept: "a,,b" split on "," gives
        /// "a", "", "b".
        /// </summary>
        public static string[] Split(this string input, string separator)
        {
            return input.Split(new string[] { separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// Returns the UTF-16 code of the first char; an empty string throws.
        /// </summary>
        public static int Ord(this string str)
        {
            return (int)str[0];
        }
        public static bool ContainsWildCard(this string aString)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(aString, @"[*?]");

        }
        
        /// <summary>
        /// Text without a space is returned unchanged. Otherwise each word has its first char
        /// uppercased and the rest kept, so "get user id" becomes "GetUserId".
        /// </summary>
        public static string ToCamelCase(this string aText)
        {
            if (aText.IndexOf(' ') == -1)
            {
                return aText;
            }
            var words =  aText.Split(SPACE_SEPARATOR_ARRAY, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length; i++)
            {
                words[i] = words[i][0].ToString().ToUpper() + words[i].Substring(1);
            }
            return string.Join("", words);
        }
        #region Convert Helper
        public static double ToDouble(this string aValue, double aDefaultValue)
        {
            return TryToConvert(aValue, aDefaultValue, Convert.ToDouble);
        }

        public static int ToInt32(this string aValue, int aDefaultValue)
        {
            return TryToConvert(aValue, aDefaultValue, Convert.ToInt32);
        }

        public static decimal ToDecimal(this string aValue, decimal aDefaultValue)
        {
            return TryToConvert(aValue, aDefaultValue, Convert.ToDecimal);
        }

        /// <summary>
        /// Null or empty input and any exception from the converter both give the default, so
        /// "12x".ToInt32(5) returns 5.
        /// </summary>
        private static T TryToConvert<T>(string aValue, T aDefaultValue, Func<string, T> aConverter)
        {
            if (string.IsNullOrEmpty(aValue))
            {
                return aDefaultValue;
            }
            try
            {
                return aConverter(aValue);
            } catch (Exception)
            {
            }
            return aDefaultValue;
        }
        #endregion
        public static string RemoveFromEnd(this string str, string toRemove)
        {
            // Only one copy of the suffix is removed: "a.txt.txt" becomes "a.txt".
            if (!str.EndsWith(toRemove)) return str;
            return str.Substring(0, str.Length - toRemove.Length);
        }

        public static Regex BLANK_RE = new Regex(@"\A\s*\z");
        private readonly static char[] SPACE_SEPARATOR_ARRAY = new char[] { ' ' };
    }

    public static class ArrayExtensions
    {
        /// <summary>
        /// Each argument is inserted at its own index in args, so the arguments end up at the front
        /// in their order: [3,4].Unshift(1,2) gives [1,2,3,4]. The source list is changed and
        /// returned.
        /// </summary>
        public static IList<TValue> Unshift<TValue>(this IList<TValue> source,
            params TValue[] args)
        {
            args.EachWithIndex((v, i) =>
            {
                source.Insert(i, v);
            });

            return source;
        }

        public static TValue Pop<TValue>(this IList<TValue> source)
        {
            // An empty list returns default(TValue), which cannot be told apart from a stored
            // default value.
            if (source.Count == 0) return default(TValue);
            TValue value = source[source.Count - 1];
            source.RemoveAt(source.Count - 1);

            return value;
        }

        /// <summary>
        /// Only the first occurrence is removed. When the element is absent the same array is
        /// returned; otherwise it is a new array. For [a,b,c,b] with b, index is 1, so one element
        /// is copied before it and two after it, giving [a,c,b].
        /// </summary>
        public static T[] RemoveElementFromArray<T>(this T[] aArray, T aElementToRemove)
        {
            
            var index =  Array.IndexOf(aArray, aElementToRemove);
            if (index < 0)
            {
                return aArray;
            }
            T[] newArray = new T[aArray.Length - 1];
            Array.Copy(aArray, 0, newArray, 0, index);
            Array.Copy(aArray, index + 1, newArray, index, aArray.Length - index - 1);
            return newArray;
        }
    }
}
