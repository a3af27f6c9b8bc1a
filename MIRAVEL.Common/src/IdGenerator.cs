/*
 * Hands out the smallest non-negative id not yet in use, counting up from zero, until Reset frees
 * all ids.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common
{
    public class IdGenerator : IIdGenerator
    {
        private readonly HashSet<long> m_UsedIds = new HashSet<long>();

        public long GetId()
        {
            long i;
            // Linear scan from zero: after ids 0, 1 and 3 are taken, the next call returns 2.
            for (i = 0; m_UsedIds.Contains(i); i++) { }
            m_UsedIds.Add(i);
            return i;
        }

        public void Reset()
        {
            m_UsedIds.Clear();
        }
    }
}
