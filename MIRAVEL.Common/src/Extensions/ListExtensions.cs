/*
 * Adds source items to a list while skipping those already present, and compares arrays element by
 * element rather than by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.Extensions
{
    public static class ListExtensions
    {
        public static void AddRangeUnique<T>(this IList<T> aDestList, IEnumerable<T> aSourceList)
        {
            // Each item is checked against the list as it grows, so duplicates inside the source
            // are added once; the cost is O(source × destination).
            foreach (T aSourceElement in aSourceList)
            {
                if (!aDestList.Contains(aSourceElement))
                {
                    aDestList.Add(aSourceElement);
                }
            }
        }

        public static void AddRangeUnique(this IList<Object> aDestList, IEnumerable<Object> aSourceList)
        {
            // The list is copied once before the loop, so source arrays added during the loop are
            // not compared with each other, and equal source arrays can both be added; this throws
            // InvalidCastException if any destination or source item is not an Object[].
            List<Object[]> destListAsObjectArray = aDestList.Cast<Object[]>().ToList();

            foreach (Object o in aSourceList)
            {
                Object[] oAsObjectArray = (Object[])o;

                if (!destListAsObjectArray.Any(a => IsEqual(oAsObjectArray, a)))
                {
                    aDestList.Add(oAsObjectArray);
                }
            }
        }

        public static void AddRangeUnique(this IList<Object[]> aDestList, IEnumerable<Object[]> aSourceList)
        {
            foreach (Object[] aSourceElement in aSourceList)
            {
                // Checks the live list, so an equal array appearing twice in the source is added
                // once.
                if (!aDestList.Any(a => IsEqual(aSourceElement, a)))
                {
                    aDestList.Add(aSourceElement);
                }
            }
        }

        public static bool Contains<T>(this IList<T[]> aList, T[] aObject)
        {
            return aList.Any(a => IsEqual(aObject, a));
        }

        /// <summary>
        /// Arrays of different length are unequal; otherwise each index is compared with
        /// Object.Equals, so {1,"a"} equals {1,"a"} and null elements match only null.
        /// </summary>
        private static bool IsEqual<T>(T[] aObject1, T[] aObject2)
        {
            if (aObject1.Length != aObject2.Length)
            {
                return false;
            }

            for (int i = 0; i < aObject2.Length; ++i)
            {
                if (!Object.Equals(aObject2[i], aObject1[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
