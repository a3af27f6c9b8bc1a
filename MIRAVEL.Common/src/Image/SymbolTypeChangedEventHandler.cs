/*
 * Delegate for handlers notified when a symbol type changes.
 */
using System;
using MIRAVEL.Common.Image;

namespace MIRAVEL.Common.Image
{
    public delegate void SymbolTypeChangedEventHandler(Object aSender, SymbolTypeChangedEventArgs aE);
}
