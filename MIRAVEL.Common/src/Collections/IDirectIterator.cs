using System;
using System.Collections;
using System.Collections.Generic;

namespace MIRAVEL.Common.Collections
{
    /// <summary>
    /// Direkter Sequence durch List mit Löschungen
    ///  aus v2.64 AD2013 vorher erst MiraVel.Common...,
    /// </summary>
    public interface IDirectIterator : IIterator, IEnumerable, IEnumerator
    {
        /// <summary>
        /// der Original Index der Aktuellen position. Sonst wäre es nicht REine Sequence..;-).
        /// gibt der Index vom ersten Aufruf von Next bis dato zurück das ist der Unterschied 
        /// zum CurrentIndex mit dem zyklischen Durchlaufen des Iteratorns gibt es gewisse Pobleme.
        /// </summary>
        int OriginalIndex
        {
            // Read-only. Once iteration has wrapped it differs from CurrentIndex, so use it where
            // a position must stay stable across cycles.
            get;
        }
    }
}
