/*
 * Runs a rule list as a guarded block. The first rule is the gate, and only when its
 * ConditionalExecute returns true are the remaining rules run, in order, with their own results
 * ignored.
 */
using System.Linq;
using MIRAVEL.Common.Interface.Rule;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.Rule
{
    public class DoAllIfFirstRuleTrueList<T> : RuleListBase<T>
    {
        public override bool ConditionalExecute(T aContext)
        {
            // An empty list returns false without running anything.
            if (Rules == null || Rules.Count == 0)
                return false;

            bool bRulesExecuted = false;
            var first = Rules.First();
            if (first.ConditionalExecute(aContext)) 
            {
                // alle anderen auch ausfuehren
                bRulesExecuted = true;
                foreach (var rule in Rules)
                {
                    // The comparison is by reference, so any later entry that is the same object
                    // as the first rule is skipped too.
                    if (rule != first)
                    {
                        rule.ConditionalExecute(aContext);
                    }
                }
            }
            return bRulesExecuted;
        }
    }
}
