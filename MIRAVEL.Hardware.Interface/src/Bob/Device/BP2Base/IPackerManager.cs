/*
 * Reports the packer device and the lateral packer position, raising an event when the position
 * changes.
 */
using System;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IPackerManager
    {
        EPackerDevice PackerDevice { get; }

        ELateralPackerPosition LateralPackerPosition { get; }

        event EventHandler<ELateralPackerPosition> OnLateralPackerPositionChanged;
    }
}
