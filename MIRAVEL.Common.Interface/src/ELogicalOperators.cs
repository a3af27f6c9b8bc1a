namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// Does the validation decision between different filters.
    /// </summary>
    public enum ELogicalOperators
    {
        /// <summary>
        /// The and
        /// </summary>
        And, //require all filters to fit to provode true as result
        /// <summary>
        /// The or
        /// </summary>
        Or, //require any filters to fit to provode true as result
        /// <summary>
        /// The excluded or
        /// </summary>
        Xor, //requires all filters to MISfit to provode true as result
    }
}
