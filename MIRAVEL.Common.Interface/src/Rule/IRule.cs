using System;

namespace MIRAVEL.Common.Interface.Rule
{
    /// <summary>
    /// Regelinterface
    /// </summary>
    /// <typeparam name="TContext">Typ des Parameters, der von der IRule geprüft wird</typeparam>
    public interface IRule<TContext>
    {
        /// <summary>
        /// The return value tells the caller whether the rule fired, and list rules decide from it
        /// whether to go on.
        /// </summary>
        Boolean ConditionalExecute(TContext aContext);
    }
}
