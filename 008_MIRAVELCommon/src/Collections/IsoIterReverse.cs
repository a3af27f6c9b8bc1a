using System.Collections;

namespace MIRAVEL.Common.Collections
{
    internal class IsoIterReverse : IsoIterAll
    {
        public IsoIterReverse(IEnumerable enumerable)
            : base(enumerable)
        {
            // Reverses the buffer in place; with a shared buffer, the source iterator sees the new
            // order too.
            _alItems.Reverse();
        }
    }
}
