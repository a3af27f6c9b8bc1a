/*
 * A rule that ignores its context, does nothing and always reports success.
 */
using MIRAVEL.Common.Interface.Rule;

namespace MIRAVEL.Common.Rule.Common
{
    public class DoNothingAlwaysTrueRule<T> : IRule<T>
    {
        public bool ConditionalExecute(T aContext)
        {
            return true;
        }
    }
}
