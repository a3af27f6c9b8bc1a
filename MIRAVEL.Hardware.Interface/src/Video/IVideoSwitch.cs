/*
 * A hardware device that switches between EVideoSwitchInput sources, reports the current source
 * and raises an event carrying the new input.
 */
using System;

using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Video
{
    public interface IVideoSwitch : IHardwareDeviceBase
    {
        event EventHandler<EVideoSwitchInput> OnVideoInputChanged;
        void SwitchTo(EVideoSwitchInput aVideoSwitchInput);

        EVideoSwitchInput GetCurrentSwitchInput();
    }
}
