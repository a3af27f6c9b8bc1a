/*
 * Maps comparison operators between their enum values and their text forms, in both directions. A
 * proxy class exposes the same mapping through IComparisonOperatorConverter. The symbolic
 * operators use fixed strings, while IsNull, IsNotNull, Contains, StartsWith and EndsOn take their
 * text from resOperators. Both "LIKE" and the Contains text parse to Contains, but Contains always
 * converts back to the resOperators text and never to "LIKE".
 */
using System;
using System.Text;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common
{
    public static class ComparisonOperatorConverter
    {
        /// <summary>
        /// Compares the input with each text using ordinal, case-sensitive equality, in the order
        /// below; null or unmatched text reaches the throw. For example, "&gt;=" fails the "=" and
        /// "&gt;" checks and then matches GreaterEqual.
        /// </summary>
        public static EComparisonOperators Convert(string aComparisonOperatorAsString)
        {
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.Equal)
            {
                return EComparisonOperators.Equal;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.Greater)
            {
                return EComparisonOperators.Greater;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.GreaterEqual)
            {
                return EComparisonOperators.GreaterEqual;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.Smaller)
            {
                return EComparisonOperators.Smaller;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.SmallerEqual)
            {
                return EComparisonOperators.SmallerEqual;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.IsNull)
            {
                return EComparisonOperators.IsNull;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.IsNotNull)
            {
                return EComparisonOperators.IsNotNull;
            }
            // Accepts the query keyword LIKE as well as the resource text, so filters written in
            // either form parse the same way.
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.Contains
                || aComparisonOperatorAsString == ComparisonOperatorsAsString.ContainsHql)
            {
                return EComparisonOperators.Contains;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.StartsWith)
            {
                return EComparisonOperators.StartsWith;
            }
            if (aComparisonOperatorAsString == ComparisonOperatorsAsString.EndsOn)
            {
                return EComparisonOperators.EndsOn;
            }
            // The message includes the rejected text; a null input shows up as an empty gap in the
            // message.
            throw new NotSupportedException("ComparisonOperatorConverter does not support converting " +
                                            aComparisonOperatorAsString + "!");
        }

        /// <summary>
        /// Inverse mapping; an enum value outside the ten listed cases, such as a cast integer,
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static string Convert(EComparisonOperators aComparisonOperator)
        {
            switch (aComparisonOperator)
            {
                case EComparisonOperators.Equal:
                    return ComparisonOperatorsAsString.Equal;
                case EComparisonOperators.Greater:
                    return ComparisonOperatorsAsString.Greater;
                case EComparisonOperators.GreaterEqual:
                    return ComparisonOperatorsAsString.GreaterEqual;
                case EComparisonOperators.Smaller:
                    return ComparisonOperatorsAsString.Smaller;
                case EComparisonOperators.SmallerEqual:
                    return ComparisonOperatorsAsString.SmallerEqual;
                case EComparisonOperators.IsNull:
                    return ComparisonOperatorsAsString.IsNull;
                case EComparisonOperators.IsNotNull:
                    return ComparisonOperatorsAsString.IsNotNull;
                case EComparisonOperators.Contains:
                    return ComparisonOperatorsAsString.Contains;
                case EComparisonOperators.StartsWith:
                    return ComparisonOperatorsAsString.StartsWith;
                case EComparisonOperators.EndsOn:
                    return ComparisonOperatorsAsString.EndsOn;
                
                default:
                    throw new ArgumentOutOfRangeException(nameof(aComparisonOperator), aComparisonOperator, null);
            }
        }
    }

    /// <summary>
    /// Instance wrapper that lets code depending on IComparisonOperatorConverter use the static
    /// conversions; it holds no state of its own.
    /// </summary>
    public class ComparisonOperatorConverterProxy : IComparisonOperatorConverter
    {
        #region Implementation of IComparisonOperatorConverter

        public EComparisonOperators Convert(string aComparisonOperatorAsString)
        {
            return ComparisonOperatorConverter.Convert(aComparisonOperatorAsString);
        }

        public string Convert(EComparisonOperators aComparisonOperator)
        {
            return ComparisonOperatorConverter.Convert(aComparisonOperator);
        }

        #endregion
    }
    
    /// <summary>
    /// Each property is evaluated on every read, so the resource-backed texts are fetched from
    /// resOperators each time rather than cached here.
    /// </summary>
    public static class ComparisonOperatorsAsString
    {
        public static string Equal
        {
            get { return "="; }
        }

        public static string Greater
        {
            get { return ">"; }
        }

        public static string GreaterEqual
        {
            get { return ">="; }
        }

        public static string Smaller
        {
            get { return "<"; }
        }

        public static string SmallerEqual
        {
            get { return "<="; }
        }

        public static string IsNull
        {
            get { return resOperators.IsNull; }
        }

        public static string IsNotNull
        {
            get { return resOperators.IsNotNull; }
        }

        /// <summary>
        /// Used only when parsing; no enum value converts back to this text.
        /// </summary>
        public static string ContainsHql
        {
            get { return "LIKE"; }
        }

        public static string Contains
        {
            get { return resOperators.Contains; }
        }
        public static string StartsWith
        {
            get { return resOperators.StartsWith; }
        }
        public static string EndsOn
        {
            get { return resOperators.EndsOn; }
        }
    }
}
