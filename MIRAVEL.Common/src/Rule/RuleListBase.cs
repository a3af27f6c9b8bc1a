/*
 * Base for ordered rule lists. Rules are kept in insertion order in a lazily created list, and
 * each subclass decides in ConditionalExecute how they run. A list is itself a rule, so lists can
 * nest.
 */
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule
{
    public abstract class RuleListBase<T> : IRuleList<T>, IRule<T>
    {
        #region IRuleList members

        private IList<IRule<T>> m_Rules;

        protected internal IList<IRule<T>> Rules
        {
            get
            {
                return m_Rules ?? (m_Rules = new List<IRule<T>>());
            }
        }

        public void Add(IRule<T> aRule)
        {
            // Null rules are dropped, so subclasses iterate without null checks.
            if (aRule != null)
                Rules.Add(aRule);
        }

        public virtual void AddRange(IEnumerable<IRule<T>> aRules)
        {
            if (aRules != null)
            {
                // A sequence that is not an array is copied first, so it is enumerated only once.
                // A null sequence is ignored.
                foreach (IRule<T> rule in aRules as IRule<T>[] ?? aRules.ToArray())
                {
                    this.Add(rule);
                }
            }
        }

        #endregion
        #region IRule members
        public abstract bool ConditionalExecute(T aContext);
        #endregion
    }
}
