/*
 * Renders a roll-angle indicator as an IImage for an integer angle or in a disabled form, exposes
 * an ECriticalStates value, and takes a write-only target height.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IRollAngleIndicator
    {
        IImage GetIndicatorImage(int aRollAngle);

        ECriticalStates IndicatorState { get; }

        IImage GetIndicatorImageDisabled();

        int TargetHeight { set; }
    }
}
