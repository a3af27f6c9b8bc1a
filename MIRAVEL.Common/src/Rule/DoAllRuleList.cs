/*
 * Runs every rule in order, whatever each returns. The list reports true whenever it holds at
 * least one rule and false only when it is empty.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Rule;

namespace MIRAVEL.Common.Rule
{
    public class DoAllRuleList<T> : RuleListBase<T>
    {
        public override bool ConditionalExecute(T aContext)
        {
            bool bExecuted = false;
            foreach (var rule in Rules)
            {
                rule.ConditionalExecute(aContext);
                bExecuted = true;
            }
            return bExecuted;
        }
    }
}
