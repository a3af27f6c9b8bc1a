using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.Collections
{
    public static class EnumerableHelper
    {
        /// <summary>
        ///     Splits a collection into fixed-size chunks
        /// </summary>
        /// <typeparam name="T">Element type</typeparam>
        /// <param name="aSource">List to split</param>
        /// <param name="aChunkSize">Size of the chunks</param>
        /// <returns>List of lists</returns>
        public static IEnumerable<T[]> Chunk<T>(IEnumerable<T> aSource, int aChunkSize)
        {
            // An IList is indexed directly, and any other sequence is copied once. Example: 7
            // items with size 3 give arrays of 3, 3 and 1.
            var list = aSource as IList<T> ?? aSource.ToList();
            var start = 0;
            while (start < list.Count)
            {
                var chunkSize = Math.Min(aChunkSize, list.Count - start);
                var chunk = new T[chunkSize];
                for (var i = 0; i < chunkSize; i++)
                {
                    chunk[i] = list[start + i];
                }
                yield return chunk;
                // Advances by the full chunk size. The last chunk was already cut to the remaining
                // count.
                start += aChunkSize;
            }
        }
    }
}
