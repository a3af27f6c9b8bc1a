namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum EComparisonOperators
    {
        /// <summary>Tests whether the value of one expression is equal to the
        /// value of another expression.</summary>
        /// <returns>true if expression1 is equal to expression2; otherwise,
        /// false.</returns>
        Equal,

        /// <summary>Tests whether the value of one expression is strictly greater
        /// than the value of another expression.</summary>
        /// <returns>true if expression1 is strictly greater than expression2;
        /// otherwise, false.</returns>
        Greater,

        /// <summary>Tests whether the value of one expression is greater than or
        /// equal to the value of another expression.</summary>
        /// <returns>true if expression1 is greater than or equal to
        /// expression2; otherwise, false.</returns>
        GreaterEqual,

        /// <summary>Tests whether the value of one expression is strictly less
        /// than the value of another expression.</summary>
        /// <returns>true if expression1 is strictly less than expression2;
        /// otherwise, false.</returns>
        Smaller,

        /// <summary>Tests whether the value of one expression is less than or
        /// equal to the value of another expression.</summary>
        /// <returns>true if expression1 is less than or equal to expression2;
        /// otherwise, false.</returns>
        SmallerEqual,

        /// <summary>Tests whether a value is null.</summary>
        /// <returns>true if value is null; otherwise, false.</returns>
        IsNull,

        /// <summary>Tests whether a value is not null.</summary>
        /// <returns>true if value is not null; otherwise, false.</returns>
        IsNotNull,

        /// <summary>Determines whether this string instance contains the specified
        /// string.</summary>
        /// <returns>true if expression1 occurs within this string; otherwise,
        /// false.</returns>
        Contains,

        /// <summary>Determines whether the beginning of this string instance
        /// matches the specified string.</summary>
        /// <returns>true if expression1 matches the beginning of this string;
        /// otherwise, false.</returns>
        StartsWith,

        /// <summary>Determines whether the end of this string instance matches the
        /// specified string.</summary>
        /// <returns>true if expression1 matches the end of this string;
        /// otherwise, false.</returns>
        EndsOn,

        /// <summary>Tests whether the value of one expression is not equal to the
        /// value of another expression.</summary>
        /// <returns>true if expression1 is not equal to expression2; otherwise,
        /// false.</returns>
        NotEqual
    }
}
