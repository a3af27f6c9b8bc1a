/*
 * Decides whether the two light extensions must be mirrored, using the device's tilt-head mode and
 * the system rotation angle, and reports the result as a bool event. The light-extension,
 * tilt-head and angle handling only takes effect after SetDevcie has stored the device and cached
 * its camera info. RegisterEvents then hooks that device's angle and mode events, and
 * UnregisterEvents detaches from whatever device is stored at that moment. Calling SetDevcie
 * between the two would therefore leave the first device's handlers attached. Angle changes raise
 * the event only when the result flips, while a tilt-head mode change always raises it.
 */
using System;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.Bob
{
    public class VmHelperForCameraLightExt : IVmHelperForCameraLightExt
    {
        private readonly IServiceSystemData m_ServiceSystemData;
        private IBP2Base m_Bp2Base;
        private ICameraInfo m_CameraInfo;
        /// <summary>
        /// Last reported mirror state, starting at false. The angle handler compares against it so
        /// listeners only hear about changes.
        /// </summary>
        private bool m_MirrorLightingExtentions;

        public VmHelperForCameraLightExt()
        {
            // Resolved once by name. If it is null, the rotation read later is null and no
            // mirroring is reported.
            this.m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
        }

        public event EventHandler<bool> OnRotationAngleChangedHaveToMirrorLightExtentions;

        public void SetDevcie(IBP2Base aBp2Base)
        {
            // The camera info is cached per device; with a null device it is null and the check
            // returns false.
            this.m_Bp2Base = aBp2Base;
            if (this.m_Bp2Base != null)
                this.m_CameraInfo = this.m_Bp2Base.GetImplemented< ICameraInfo>();
            else
                this.m_CameraInfo = null;
        }

        public void RegisterEvents()
        {
            if (this.m_Bp2Base != null)
            {
                this.m_Bp2Base.OnRotationAngleChanged += this.Bp2Base_OnRotationAngleChanged;
                this.m_Bp2Base.OnCameraModusTiltHeadChanged += this.Bp2Base_OnCameraModusTiltHeadChanged;
            }
        }
        public void UnregisterEvents()
        {
            if (this.m_Bp2Base != null)
            {
                this.m_Bp2Base.OnRotationAngleChanged -= this.Bp2Base_OnRotationAngleChanged;
                this.m_Bp2Base.OnCameraModusTiltHeadChanged -= this.Bp2Base_OnCameraModusTiltHeadChanged;
            }
        }

        private void Bp2Base_OnRotationAngleChanged(object sender, EventArgs e)
        {
            if (this.m_CameraInfo != null)
            {
                // Same capability test as in the check method. Without tilt head and both lights,
                // nothing is raised and the cached state stays as it was.
                if (this.m_CameraInfo.CameraModusTiltHeadAvailable && this.m_CameraInfo.Lighting01Available && this.m_CameraInfo.Lighting02Available)
                {
                    var newValue = this.RequiresRotationAngleToMirrorLightExtentions();
                    if (newValue != this.m_MirrorLightingExtentions)
                    {
                        this.m_MirrorLightingExtentions = newValue;
                        this.OnRotationAngleChangedHaveToMirrorLightExtentions?.Invoke(this, newValue);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the angle handler, this runs no capability test of its own; the check method then
        /// yields false for devices that lack it.
        /// </summary>
        private void Bp2Base_OnCameraModusTiltHeadChanged(object aSender, bool aValue)
        {
            // Recomputes and re-sends the value, so listeners reapply mirroring after
            // a mode switch even if the angle did not change.
            this.m_MirrorLightingExtentions = this.RequiresRotationAngleToMirrorLightExtentions();
            this.OnRotationAngleChangedHaveToMirrorLightExtentions?.Invoke(this, this.m_MirrorLightingExtentions);
        }

        public bool RequiresRotationAngleToMirrorLightExtentions()
        {
            if (this.m_CameraInfo == null)
                return false;
            if (!(this.m_CameraInfo.CameraModusTiltHeadAvailable && this.m_CameraInfo.Lighting01Available &&
                  this.m_CameraInfo.Lighting02Available))
                return false;

            // Nullable read: a missing service or angle gives false in both branches below.
            var rotation = this.m_ServiceSystemData?.RotDirectionAngle;

            // In tilt-head mode, 89.4 rounds to 89 and mirrors, while -89.6 rounds to -90, whose
            // absolute value 90 does not. Otherwise an angle mirrors only when it rounds below
            // zero: -0.6 gives -1 and mirrors, but -0.4 rounds to zero and does not.
            if (this.m_Bp2Base != null && this.m_Bp2Base.CameraModusTiltHead)
                return (rotation != null && Math.Abs(Math.Round((double)rotation)) < 90);
            return (rotation != null && Math.Round((double)rotation) < 0);
        }
    }
}
