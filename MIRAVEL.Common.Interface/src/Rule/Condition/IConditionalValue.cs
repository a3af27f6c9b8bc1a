namespace MIRAVEL.Common.Interface.Rule.Condition
{
    /// <summary>
    /// Liefert abhängig vom Ergebnis einer Bedingung einen von zwei Werten
    /// </summary>
    public interface IConditionalValue<in TCondition>
    {
        /// <summary>
        /// Returns aValueIfConditionTrue when the condition holds for aConditionArg, and
        /// aValueIfConditionFalse otherwise.
        /// </summary>
        TValue GetValue<TValue>(TCondition aConditionArg, TValue aValueIfConditionTrue, TValue aValueIfConditionFalse);

        /// <summary>
        /// Overload for nullable structs, so either branch can also return null.
        /// </summary>
        TValue? GetValue<TValue>(TCondition aConditionArg, TValue? aValueIfConditionTrue, TValue? aValueIfConsitionFalse)
            where TValue : struct;
    }
}
