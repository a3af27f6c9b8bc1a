using System;
using System.Collections.Generic;
using System.Collections;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Iterator iteriert wie auch den Enumerator. Mit den zusätzlichen Methoden können
    /// zusätzliche Operationen auf dem Iterierten Object ausgeführt werden.
    /// Typisches Beispiel der Einsatz des Direct Iterators in CollectionUtilities von 
    /// Java SE 17. Wobei der Interface Iterator Read-Only ist, aber wenn die zu lösschenden Objekte
    /// mit Iterator bereits gelesen wurde können die doch im Direct iterator nacher gelöscht(DeleteWhilePreserving) werden (removeMatching).
    /// <see cref="http://java.sun.com/javase/6/docs/api/java/util/ConcurrentModificationException.html"/>
    /// hält man in Sequence inne, zb. nextCalled bzw. wechselt man den Mode -> derzeit werden alle 
    /// Fehler ignoriert(siehe p.43 aus dem SCJP Buch).
    /// </summary>
    public interface IIterator : IEnumerable, IEnumerator
    {
        /// <summary>
        /// der Zyklische-AktuellIndex
        /// </summary>
        int CurrentIndex
        {
            // Read-only. This index wraps during cyclic iteration, so the same value can point to
            // a different pass. Where a position must stay unique, IDirectIterator adds
            // OriginalIndex.
            get;
        }
    }
}
