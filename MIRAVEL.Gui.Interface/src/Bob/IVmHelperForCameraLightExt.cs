/*
 * Holds an IBP2Base device, offers RegisterEvents and UnregisterEvents, raises a bool event about
 * mirroring light extensions, and answers whether the rotation angle is required for that.
 */
using System;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmHelperForCameraLightExt
    {
        event EventHandler<bool> OnRotationAngleChangedHaveToMirrorLightExtentions;

        void SetDevcie(IBP2Base aBp2Base);

        void RegisterEvents ();
        void UnregisterEvents ();

        bool RequiresRotationAngleToMirrorLightExtentions();
    }
}
