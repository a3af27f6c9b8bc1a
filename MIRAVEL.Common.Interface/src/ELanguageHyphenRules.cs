namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// </summary>
    public enum ELanguageHyphenRules
    {
        /// <summary>
        /// The German
        /// </summary>
        German,

        /// <summary>
        /// The English
        /// </summary>
        English,

        /// <summary>
        /// The no rule
        /// </summary>
        NoRule,

        /// <summary>
        /// The not defined
        /// </summary>
        NotDefined,
        EN, Dummy, De_DE
    }
}
