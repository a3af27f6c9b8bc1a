namespace MIRAVEL.Common.Interface.Rule.Condition
{
    /// <summary>
    /// Bedingung, die einen Wert prüft
    /// </summary>
    public interface ICondition<T>
    {
        /// <summary>
        /// Only checks x and must not change it, so the same condition can be reused across many
        /// rules.
        /// </summary>
        bool Check(T x);
    }

    /// <summary>
    /// Bedingung, die zwei Werte gemeinsam prüft
    /// </summary>
    public interface ICondition<T0, T1>
    {
        /// <summary>
        /// Both values are judged together, so one parameter can change what counts as valid for
        /// the other.
        /// </summary>
        bool Check(T0 aParam0, T1 aParam1);
    }
}
