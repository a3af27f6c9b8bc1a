using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace MIRAVEL.Common
{
    /// <summary>
    /// Hilfsklasse rund um Strings.
    /// </summary>
    public class StringHelper
    {
        public const string AT = "@";
        public const char NARROW_NOBREAK_SPACE = '\u202F';

        /// <summary>
        /// String aus object wird erzeugt ('ToString'), wenn aValue nicht null ist.
        /// Sonst wird der String aNullString returned.
        /// </summary>
        /// <param name="aValue"></param>
        /// <param name="aNullString">String, falls der Wert null ist</param>
        /// <returns></returns>
        public static string ToString(object aValue, string aNullString)
        {
            return aValue == null ? aNullString : aValue.ToString();
        }

        /// <summary>
        /// Determines whether a string matches a pattern with the
        /// * wildcard, which in this context means "match any 
        /// sequence of characters", and the ? wildcard for a single character.
        /// </summary>
        /// <param name="pattern">The pattern with the optional wildcards. 
        /// Null and empty strings are valid for both patterns and inputs.
        /// However, an empty string only matches another empty
        /// string (or a string consisting only of wildcard characters if
        /// appropriate).
        /// Also, there is no escape sequence - the first asterisk 
        /// always counts as a wildcard.</param>
        /// <param name="input">The string to compare to the pattern;
        /// this can be null or empty.</param>
        /// <returns></returns>
        public static bool MatchWildcardStringOld(string pattern,
           string input)
        {
            // Equal strings, including two nulls, match at once.
            if (String.Compare(pattern, input) == 0)
                return true;

            if (String.IsNullOrEmpty(input))
            {
                // Against an empty input, only a pattern made entirely of '*' matches.
                if (pattern != null && String.IsNullOrEmpty(pattern.Trim(new[] { '*' })))
                    return true;
                return false;
            }
            if (String.IsNullOrEmpty(pattern))
                return false;

            // A '?' at either end consumes exactly one character from the same end of the input.
            if (pattern[0] == '?')
                return MatchWildcardStringOld(pattern.Substring(1),
                                   input.Substring(1));
            if (pattern[pattern.Length - 1] == '?')
                return MatchWildcardStringOld(pattern.Substring(0, pattern.Length - 1), input.Substring(0, input.Length - 1));
            if (pattern[0] == '*')
            {
                // A leading '*' first tries to match zero characters and then swallows one input
                // character and tries again.
                if (MatchWildcardStringOld(pattern.Substring(1), input))
                    return true;
                return MatchWildcardStringOld(pattern, input.Substring(1));
            }
            if (pattern[pattern.Length - 1] == '*')
            {
                if (MatchWildcardStringOld(pattern.Substring(0, pattern.Length - 1), input))
                    return true;
                return MatchWildcardStringOld(pattern, input.Substring(0, input.Length - 1));
            }

            return (pattern[0] == input[0] && MatchWildcardStringOld(pattern.Substring(1), input.Substring(1)));
        }

        public static bool MatchWildcardString(string pattern, string input)
        {
            // Each (input position, pattern position) state is pushed at most once thanks to
            // visited, so this size bounds the stack.
            var stackCapacity = (input.Length + 1) * (pattern.Length + 1);
            var I = new int[stackCapacity];
            var J = new int[stackCapacity];
            var sp = -1;
            var visited = new bool[input.Length + 1, pattern.Length + 1];
            int i = 0, j = 0;
            // Consumes the literal prefix up to the first '*'. For pattern "a*c" and input "abc",
            // this stops at i=1, j=1.
            while (i < input.Length && j < pattern.Length && pattern[j] != '*' && (input[i] == pattern[j] || pattern[j] == '?'))
            {
                i++;
                j++;
            }
            // A state is pushed only when the pattern is used up or sits on a '*'.
            if (j == pattern.Length || pattern[j] == '*')
            {
                visited[i, j] = true;
                I[++sp] = i;
                J[sp] = j;
            }

            var matched = false;
            while (sp >= 0 && !matched)
            {
                i = I[sp];
                j = J[sp--];
                if (i == input.Length && j == pattern.Length)
                    matched = true;
                else
                    for (var start = i; start <= input.Length; start++)
                    {
                        var k = start;
                        var l = j + 1;
                        // A '*' as the last pattern character swallows the rest of the input.
                        if (l == pattern.Length)
                            k = input.Length;
                        else
                            while (k < input.Length && l < pattern.Length && pattern[l] != '*' && (input[k] == pattern[l] || pattern[l] == '?'))
                            {
                                k++;
                                l++;
                            }
                        if ((l == pattern.Length && k == input.Length) || (l < pattern.Length && pattern[l] == '*'))
                        {
                            if (!visited[k, l])
                            {
                                visited[k, l] = true;
                                I[++sp] = k;
                                J[sp] = l;
                            }
                        }
                    }
            }
            return matched;
        }

        public static string LongToString(long value)
        {
            // Invariant culture keeps the text the same on every machine.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// TrimStart entfernt aus einem String eine gegebenen Anzahl von Zeichen
        /// an der Stringstart. Wenn das Target nicht mit den zu entfernenden 
        /// Zeichen beginnt, dann wird der Target unverändert zurückgeliefert.
        /// WICHTIG! Diese Methode entfernt die Zeichen nur einmal, wenn sie am Beginn des Targets
        /// stehen, ist also anders als System.String.TrimStart!
        /// "1211".TrimStart( "12" ) = "11" z.B.
        /// </summary>
        /// <param name="target">String welche TrimStart erhält</param>
        /// <param name="trimString">String welche am Anfang von Target abgeschnitten wird</param>
        /// <returns></returns>
        public static string TrimStart(string target, string trimString)
        {
            var result = target;
            //Handle normal non-empty case
            if (result.StartsWith(trimString))
            {
                // Remove it
                result = result.Substring(trimString.Length);
            }
            return result;
        }

        /// <summary>
        /// Vergleich mit Nulloder Leer-String
        /// </summary>
        /// <param name="str1">erste Zeichenkette</param>
        /// <param name="str2">zweite Zeichenkette</param>
        /// <returns></returns>
        public static bool IsEqualNullOrEmpty(string str1, string str2)
        {
            // null and "" count as equal. Non-empty strings are compared ordinally with ==.
            if (!String.IsNullOrEmpty(str1))
                return str1 == str2;
            return String.IsNullOrEmpty(str2);
        }

        public static string UppercaseFirst(string s)
        {
            // Check for empty string.
            if (string.IsNullOrEmpty(s))
            {
                // Returns "" for null input as well, never null.
                return string.Empty;
            }
            // Return char and concat substring.
            return char.ToUpper(s[0]) + s.Substring(1);
        }

        public static MemoryStream GenerateMemoryStreamFromString(string s)
        {
            var stream = new MemoryStream();
            // The writer is not disposed, because disposing a StreamWriter closes the underlying
            // stream. Its default encoding is UTF-8 without a byte-order mark.
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            // Rewound so that readers start at the first byte.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Plaziert diesen separator zwischen die gegebenen Strings. entfernt auch vorhandene leading / trailing Separator.
        /// </summary>
        /// <param name="aSeparator">der anzufuegende separator </param>
        /// <param name="aStrings">etliche strings welche kommagetrennt verkettet werden sollen</param>
        /// <returns>null wenn nullArray oder leere Stringliste uebergeben wurde setze Separator zwischen alle gegebenen strings</returns>
        public static string Combine(char aSeparator, params string[] aStrings)
        {
            if (aStrings == null || aStrings.Length == 0)
                return null;

            // A single string is returned untouched, with no trimming.
            if (aStrings.Length == 1)
                return aStrings[0];

            var toReturn = aStrings[0].TrimEnd(aSeparator);  // SLI-108
            for (var i = 1; i < aStrings.Length; ++i)
            {
                var current = aStrings[i];
                if (!String.IsNullOrEmpty(current))
                {
                    // Empty entries are skipped. Combine('/', "a/", "/b", "", "c") gives "a/b/c",
                    // and a leading separator on the first string is kept.
                    toReturn = toReturn.TrimEnd(aSeparator) + aSeparator + current.TrimStart(aSeparator);
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Run a text through a regex that only split on [dot/question-mark/exclamation-mark] + space.
        /// </summary>
        /// <param name="aText">Text to be split into sentances</param>
        /// <returns>Array with sentances of given text</returns>
        public static string[] SplitTextIntoSentences(string aText)
        {
            if (String.IsNullOrEmpty(aText))
                return new[] { aText };

            // Split sentances by dot, question mark or exclamation mark
            // followed by at least one whitespace character
            var sentences = Regex.Split(aText, @"(?<=[\.!\?])\s+");
            return sentences;
        }

        /// <summary>
        /// Ersetzt den Text innerhalb von Klammern mit übergebenem Text.
        /// </summary>
        /// <param name="aTextWithBrackets">Text mit Klammern</param>
        /// <param name="aReplaceText">Ersetzt den Text innerhalb von Klammern mit diesem Text.</param>
        /// <returns></returns>
        public static string ReplaceTextBetweenBrackets(string aTextWithBrackets, string aReplaceText)
        {
            // The greedy .* spans from the first '(' to the last ')' on a line: "a (b) c (d)" with
            // "x" gives "a (x)". A '$' in aReplaceText is read as a substitution token.
            return Regex.Replace(aTextWithBrackets, @"\(.*\)", "(" + aReplaceText + ")");
        }

        /// <summary>
        /// Combines strings with line separators
        /// </summary>
        /// <param name="aMessages"></param>
        /// <returns></returns>
        public static string CombineWithNewline(params string[] aMessages)
        {
            return string.Join(Environment.NewLine, aMessages);
        }

        public static object RemoveNonVisibleCharacters(object aValue)
        {
            var strValue = aValue as string;
            // Non-string values and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(strValue))
                return aValue;

            var builder = new StringBuilder(strValue.Length);
            foreach (var c in strValue)
            {
                // Control characters that count as whitespace, such as tab, CR and LF, are kept.
                if (!char.IsControl(c) || char.IsWhiteSpace(c))
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }
}
