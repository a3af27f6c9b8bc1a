/*
 * Buffers the items of several enumerables, one after another in argument order, into one isolated
 * list.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterJoin : IsoIterAll
    {
        public IsoIterJoin(params IEnumerable[] aenumerable)
        {
            // Uses the protected base constructor, so it fills the buffer and resets the position
            // itself.
            _alItems = new ArrayList();
            foreach (IEnumerable enumerable in aenumerable)
            {
                foreach (object obj in enumerable)
                {
                    _alItems.Add(obj);
                }
            }
            Reset();
        }
    }
}
