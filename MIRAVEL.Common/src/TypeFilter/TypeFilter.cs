/*
 * Returns the elements of a sequence that are instances of TResult, typed as TResult.
 */
namespace MIRAVEL.Common.TypeFilter
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Interface.TypeFilter;

    #endregion Using Directives

    public class TypeFilter: ITypeFilter
    {
        #region Public Methods and Operators

        public IEnumerable<TResult> Filter<TInput, TResult>(IEnumerable<TInput> aTypes) where TResult : class where TInput : class
        {
            // The null check runs immediately, even though filtering is deferred until
            // enumeration.
            if (aTypes == null)
            {
                throw new ArgumentNullException(nameof(aTypes));
            }

            // Null elements are dropped because "is" is false for null.
            return aTypes.Where(x => x is TResult).Cast<TResult>();
        }

        #endregion
    }
}
