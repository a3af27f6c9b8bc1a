/*
 * Pluralize and Singularize fetch the locale's shared Inflections and run the word through its
 * plural or singular table. ApplyInflections returns the word unchanged when it is empty or
 * uncountable. Otherwise it tries the rules newest first and keeps the first result that differs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MIRAVEL.Common.Extensions;

namespace MIRAVEL.Common.Inflector
{
    public static class Inflector
    {
        public static string Pluralize(this string word, string locale = "en")
        {
            return ApplyInflections(word, Inflections.Instance(locale).Plurals, locale);
        }

        public static string Singularize(this string word, string locale = "en")
        {
            return ApplyInflections(word, Inflections.Instance(locale).Singulars, locale);
        }

        #region Helpers

        private static string ConstRegex(string aCamelCasedWord)
        {
            var parts = new Queue<string>(aCamelCasedWord.Split("::"));

            if (parts.IsBlank())
            {
                return Regex.Escape(aCamelCasedWord);
            }

            var first = parts.Dequeue();

            return parts.Reverse()
                        .Inject(first, (acc, part) => part.IsEmpty() ? acc : acc + "(::" + part + ")?");
        }

        /// <summary>
        /// Before each attempt, result still equals word, because the loop stops at the first
        /// change. If no rule changes the word, or the locale has no rules yet, the word comes back
        /// as given. For example, after Irregular("person", "people"), "person" fails "(p)eople$"
        /// and is turned into "people" by "(p)erson$".
        /// </summary>
        private static string ApplyInflections(string word, IEnumerable<Inflection> rules, string locale)
        {
            var result = word;

            if (word.IsEmpty() || Inflections.Instance(locale).Uncountables.IsUncountable(word))
            {
                return result;
            }

            foreach (var rule in rules)
            {
                if ((result = result.Sub(rule.Rule, rule.Replacement)) != word)
                {
                    break;
                }
            }

            return result;
        }

        #endregion
    }
}
