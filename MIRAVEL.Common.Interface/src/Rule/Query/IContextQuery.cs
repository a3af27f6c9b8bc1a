namespace MIRAVEL.Common.Interface.Rule.Query
{
    /// <summary>
    /// Interface für die Abfrage eines Wertes aus einem Kontext
    /// </summary>
    /// <typeparam name="TContext">Der Kontext, von dem der Wert gelesen wird</typeparam>
    /// <typeparam name="TResult">Der Ergebniswert der angefragt wird</typeparam>
    public interface IContextQuery<TContext, TResult>
    {
        /// <summary>
        /// The value is read from aContext every time a rule is evaluated, not once when the rule
        /// is built.
        /// </summary>
        TResult GetResult(TContext aContext);
    }
}
