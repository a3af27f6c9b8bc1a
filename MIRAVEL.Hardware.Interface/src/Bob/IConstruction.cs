/*
 * Exposes a read-only construction identifier and an event signalling that the identifier has
 * changed.
 */
using MIRAVEL.Common.Interface.Hardware;
using System;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IConstruction
    {
        EConstructionIdentifier ConstructionIdentifier { get; }

        event EventHandler OnConstructionIdentifierChanged;
    }
}
