/*
 * Event data carrying the ESymbolType value an event reports; the value is fixed at construction
 * and is read-only.
 */
using System;

namespace MIRAVEL.Common.Image
{
    public class SymbolTypeChangedEventArgs : EventArgs
    {
        public SymbolTypeChangedEventArgs(ESymbolType aSymbolType)
        {
            SymbolType = aSymbolType;
        }

        public ESymbolType SymbolType { get; }
    }
}
