/*
 * Read-only lookup; values must be reference types, so null is a valid result.
 */
using System;

namespace MIRAVEL.Common.Extensions
{
    public interface INullValueDictionary<T, U> where U : class
    {
        /// <summary>
        /// Index 
        /// </summary>
        U this[T key]
        {
            get;
        }
    }
}
