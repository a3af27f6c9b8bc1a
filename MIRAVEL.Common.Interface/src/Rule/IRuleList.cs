using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Rule
{
    /// <summary>
    /// <para>Regel, die eine Liste mit enthaltenen Regeln der gleichen Art parallel verwaltet</para>
    /// <para>-> keine expliziten Commands notwendig</para>
    /// </summary>
    public interface IRuleList<T> : IRule<T>
    {
        /// <summary>
        /// Added rules sit next to the existing ones in the same list, so no explicit command is
        /// needed for them.
        /// </summary>
        void Add(IRule<T> aRule);
        void AddRange(IEnumerable<IRule<T>> aRules);
    }
}
