/*
 * Tries the rules in order and stops at the first whose ConditionalExecute returns true, so later
 * rules run only while earlier ones report false. Returns false if no rule does, or if the list is
 * empty.
 */
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule
{
    public class DoOnlyFirstTrueRuleList<T> : RuleListBase<T>
    {
        #region IRuleList Members

        public override bool ConditionalExecute(T aContext)
        {
            bool bExecuted = false;
            foreach (var rule in Rules)
            {
                if (rule.ConditionalExecute(aContext))
                {
                    bExecuted = true;
                    break;
                }
            }
            return bExecuted;
        }
        #endregion
    }
}
