/*
 * Filters a sequence of TInput objects down to TResult items; both type parameters must be
 * reference types.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.TypeFilter
{
    public interface ITypeFilter
    {
        IEnumerable<TResult> Filter<TInput, TResult>(IEnumerable<TInput> aTypes)
                                                where TInput : class
                                                where TResult : class;
    }
}
