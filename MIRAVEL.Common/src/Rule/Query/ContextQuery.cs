/*
 * Wraps a delegate as a query over a context. GetResult invokes the delegate on every call with no
 * caching, so each result reflects the context passed at that moment.
 */
namespace MIRAVEL.Common.Rule.Query
{
    using System;
    using MIRAVEL.Common.Interface.Rule.Query;

    public class ContextQuery<TContext, TResult> : IContextQuery<TContext, TResult>
    {
        private readonly Func<TContext, TResult> m_ContextQueryFunc;

        public ContextQuery(Func<TContext, TResult> aContextQueryFunc)
        {
            m_ContextQueryFunc = aContextQueryFunc;
        }

        public TResult GetResult(TContext aContext)
        {
            return m_ContextQueryFunc(aContext);
        }
    }
}
