/*
 * Holds the rule tables for turning words into plurals, singulars and human forms, with one
 * instance per locale kept in a static dictionary. Callers add rules through Plural, Singular,
 * Irregular, Human and Uncountable. Each new rule is placed ahead of the older ones, so
 * Inflector's first-change loop lets the latest rule win. Acronyms are stored under a lowercased
 * key, and every change to them rebuilds three regex pattern strings. Uncountables keeps a
 * lowercased word list beside a parallel list of anchored patterns, and the two are added to and
 * removed from together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Extensions;

namespace MIRAVEL.Common.Inflector
{
    public class Inflections : ICloneable
    {
        #region Public API

        /// <summary>
        /// Clone goes through the copy constructor, so the copy gets its own rule arrays,
        /// uncountable list and acronym dictionary, while the Inflection objects inside the arrays
        /// are the same references as in the original.
        /// </summary>
        public Inflections Clone()
        {
            return new Inflections(this);
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public IEnumerable<Inflection> Plurals { get; private set; }
        public IEnumerable<Inflection> Singulars { get; private set; }
        public Uncountables Uncountables { get; private set; }
        public IEnumerable<Inflection> Humans { get; private set; }
        public IDictionary<string, string> Acronyms { get; private set; }
        public string AcronymRegex { get; private set; }
        public string AcronymsCamelizeRegex { get; private set; }
        public string AcronymsUnderscoreRegex { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only _Instance calls this private constructor, so a new locale starts with no rules at
        /// all and an acronym pattern that never matches.
        /// </summary>
        private Inflections()
        {
            Plurals = new Inflection[] { };
            Singulars = new Inflection[] { };
            Uncountables = new Uncountables();
            Humans = new Inflection[] { };
            Acronyms = new Dictionary<string, string>();
            DefineAcronymRegexPatterns();
        }

        public Inflections(Inflections orig)
        {
            // A null original throws ArgumentNullException rather than NullReferenceException.
            if (orig == null)
                throw new ArgumentNullException();

            // Rule scopes are copied into new arrays.
            Plurals = orig.Plurals.ToArray();
            Singulars = orig.Singulars.ToArray();
            Humans = orig.Humans.ToArray();
            // The new Uncountables is filled through AddRange instead of being copied, so its
            // regex list is rebuilt from the original's words.
            Uncountables = new Uncountables();
            Uncountables.AddRange(orig.Uncountables);
            Acronyms = new Dictionary<string, string>(orig.Acronyms);
            DefineAcronymRegexPatterns();
        }

        #endregion

        #region Public API

        /// <summary>
        /// The key is the lowercased word and the value is the word as given, so adding "API" and
        /// then "Api" leaves one entry that holds "Api". The regex strings are rebuilt after every
        /// call.
        /// </summary>
        public void Acroym(string word)
        {
            Acronyms[word.Downcase()] = word;
            DefineAcronymRegexPatterns();
        }

        /// <summary>
        /// Removing the rule and the replacement from the uncountables lets a word that was
        /// declared uncountable be inflected again; a null rule skips only its own removal. Prepend
        /// places the new rule first, so it is tried before every rule added earlier.
        /// </summary>
        public void Plural(string rule, string replacement)
        {
            if (rule != null)
            {
                Uncountables.Remove(rule);
            }

            Uncountables.Remove(replacement);
            Plurals = Plurals.Prepend(new Inflection
            {
                Rule = rule,
                Replacement = replacement
            });
        }

        /// <summary>
        /// Mirrors Plural for the singular table: uncountable entries equal to the rule or the
        /// replacement are dropped, and the new rule goes first.
        /// </summary>
        public void Singular(string rule, string replacement)
        {
            if (rule != null)
            {
                Uncountables.Remove(rule);
            }

            Uncountables.Remove(replacement);
            Singulars = Singulars.Prepend(new Inflection
            {
                Rule = rule,
                Replacement = replacement
            });
        }

        /// <summary>
        /// Both words need at least one character, because Substring(0, 1) throws on an empty
        /// string. For "person" and "people" the first letters match ignoring case, so four rules
        /// are added, such as Plural "(p)erson$" to "$1eople" and Singular "(p)eople$" to
        /// "$1erson"; the capture group carries the input's own first letter into the result.
        /// </summary>
        public void Irregular(string singular, string plural)
        {
            Uncountables.Remove(singular);
            Uncountables.Remove(plural);

            var sStart = singular.Substring(0, 1);
            var sEnd = singular.Substring(1);
            var pStart = plural.Substring(0, 1);
            var pEnd = plural.Substring(1);

            if (sStart.Upcase() == pStart.Upcase())
            {
                Plural("(" + sStart + ")" + sEnd + "$", "$1" + pEnd);
                Plural("(" + pStart + ")" + pEnd + "$", "$1" + pEnd);

                Singular("(" + sStart + ")" + sEnd + "$", "$1" + sEnd);
                Singular("(" + pStart + ")" + pEnd + "$", "$1" + sEnd);
            }
            else
            {
                // When the first letters differ, as in "cow" and "kine", the first letter stays
                // literal while the inline (?i) makes the rest case-insensitive. Separate upper
                // and lower rules such as "C(?i)ow$" to "Kine" and "c(?i)ow$" to "kine" make the
                // result's capital follow the input's.
                Plural(sStart.Upcase() + "(?i)" + sEnd + "$", pStart.Upcase() + pEnd);
                Plural(sStart.Downcase() + "(?i)" + sEnd + "$", pStart.Downcase() + pEnd);
                Plural(pStart.Upcase() + "(?i)" + pEnd + "$", pStart.Upcase() + pEnd);
                Plural(pStart.Downcase() + "(?i)" + pEnd + "$", pStart.Downcase() + pEnd);

                Singular(sStart.Upcase() + "(?i)" + sEnd + "$", sStart.Upcase() + sEnd);
                Singular(sStart.Downcase() + "(?i)" + sEnd + "$", sStart.Downcase() + sEnd);
                Singular(pStart.Upcase() + "(?i)" + pEnd + "$", sStart.Upcase() + sEnd);
                Singular(pStart.Downcase() + "(?i)" + pEnd + "$", sStart.Downcase() + sEnd);
            }
        }

        public void Uncountable(params string[] words)
        {
            // Uncountables.AddRange lowercases the words before storing them.
            Uncountables.AddRange(words);
        }

        /// <summary>
        /// Human rules do not touch the uncountable list and, like the other tables, put the newest
        /// rule first.
        /// </summary>
        public void Human(string rule, string replacement)
        {
            Humans = Humans.Prepend(new Inflection
            {
                Rule = rule,
                Replacement = replacement
            });
        }

        /// <summary>
        /// "All" empties the four rule tables but leaves Acronyms and their patterns in place.
        /// "Uncountables" replaces only that list. Any other name goes to PropertyIndexer with an
        /// empty Inflection array.
        /// </summary>
        public void Clear(string scope = "All")
        {
            switch (scope)
            {
                case "All":
                    Plurals = new Inflection[] { };
                    Singulars = new Inflection[] { };
                    Uncountables = new Uncountables();
                    Humans = new Inflection[] { };
                    break;

                case "Uncountables":
                    Uncountables = new Uncountables();
                    break;

                default:
                    new PropertyIndexer(this)[scope] = new Inflection[] { };
                    break;
            }
        }

        #endregion Public API

        private void DefineAcronymRegexPatterns()
        {
            // With no acronyms the pattern "(?=a)b" can never match, because one position would
            // have to be both "a" ahead and "b". Acronym values are joined with "|" without
            // escaping. The camelize pattern takes, at the start of input, an acronym followed by
            // a boundary, a capital or an underscore, or else one word character. The underscore
            // pattern finds an acronym after a letter or digit (captured as group 1) or after a
            // boundary, when it is not followed by a lowercase letter.
            AcronymRegex = Acronyms.IsEmpty() ? "(?=a)b" : Acronyms.Values.Join("|");
            AcronymsCamelizeRegex = "^(?:(?:" + AcronymRegex + ")(?=\\b|[A-Z_])|\\w)";
            AcronymsUnderscoreRegex = "(?:(?<=([A-Za-z\\d]))|\\b)(" + AcronymRegex + ")(?=\\b|[^a-z])";
        }

        #region Singleton

        private static readonly IDictionary<string, Inflections> __instance__ = new Dictionary<string, Inflections>();

        /// <summary>
        /// Creates an empty Inflections the first time a locale is requested, so from then on each
        /// locale name has one shared instance.
        /// </summary>
        private static Inflections _Instance(string locale = "en")
        {
            if (!__instance__.ContainsKey(locale))
            {
                return __instance__[locale] = new Inflections();
            }

            return __instance__[locale];
        }

        /// <summary>
        /// block runs on every call, not only the first, so passing the same configuration block
        /// again adds its rules again.
        /// </summary>
        public static Inflections Instance(string locale = "en", Action<Inflections> block = null)
        {
            Inflections instance = _Instance(locale);
            if (block != null)
            {
                block(instance);
            }
            return instance;
        }

        #endregion
    }

    public class Inflection
    {
        public string Replacement { get; internal set; }
        public string Rule { get; internal set; }
    }

    /// <summary>
    /// The base list holds the words in lowercase, and m_RegexArray holds one pattern per word.
    /// Add, AddRange, Clear and Remove hide the List members with new instead of overriding them,
    /// so calls made through a List&lt;string&gt; reference reach the base methods and leave
    /// m_RegexArray unchanged.
    /// </summary>
    public class Uncountables : List<string>, ICollection<string>, IEnumerable<string>, System.Collections.IEnumerable
    {
        private readonly ICollection<string> m_RegexArray = new List<string>();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public new void Add(string word)
        {
            base.Add(word.Downcase());
            m_RegexArray.Add(ToRegex(word.Downcase()));
        }

        public new void AddRange(IEnumerable<string> words)
        {
            words = words.Select(m => m.Downcase());
            base.AddRange(words);
            words.Select(ToRegex).Each(m_RegexArray.Add);
        }

        public new void Clear()
        {
            base.Clear();
            m_RegexArray.Clear();
        }

        public new bool Remove(string word)
        {
            // Remove does not lowercase its argument, and the pattern is removed only when the
            // word was found in the base list.
            return base.Remove(word) && m_RegexArray.Remove(ToRegex(word));
        }

        public bool IsUncountable(string word)
        {
            // Each stored pattern is the escaped word between \b and \Z, for example "\bsheep\Z"
            // for "sheep", so the word has to close the input.
            return m_RegexArray.Any(regex => regex.IsMatch(word));
        }

        private string ToRegex(string word)
        {
            return "\\b" + System.Text.RegularExpressions.Regex.Escape(word) + "\\Z";
        }
    }
}
