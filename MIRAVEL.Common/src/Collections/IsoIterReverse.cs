/*
 * Buffers a copy of the source, then iterates it from last to first.
 */
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterReverse : IsoIterAll
    {
        public IsoIterReverse(IEnumerable enumerable)
            : base(enumerable)
        {
            // Reverses the buffer in place.
            _alItems.Reverse();
        }
    }
}
