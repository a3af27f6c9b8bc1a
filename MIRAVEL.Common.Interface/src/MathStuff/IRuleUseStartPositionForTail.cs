namespace MIRAVEL.Common.Interface.MathStuff
{
    /// <summary>
    /// Describes an object which provides a "user" of a trajecory-like structure from the rule, which part of a trajecotry should be used.
    /// </summary>
    public interface IRuleUseStartPositionForTail
    {
        /// <summary>
        /// Tells whether the start position is used as the tail for the given inspection direction.
        /// </summary>
        bool UseStartPositionForTail(EInspectionDirection aInspectionDirection);
    }
}
