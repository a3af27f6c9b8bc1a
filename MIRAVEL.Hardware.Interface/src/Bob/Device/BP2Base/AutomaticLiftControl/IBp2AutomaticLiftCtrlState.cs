/*
 * State object for automatic lift control. It receives start, stop and reset commands, along with
 * Tof distance, rotation angle, angle reached and angle timeout callbacks, and it exposes its
 * centering state and whether it is a sleeping state.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl
{
    public interface IBp2AutomaticLiftCtrlState
    {
        bool IsSleepingState { get; }

        EAutomaticCenteringState State { get; }

        void StartCameraCentering();

        void StartContinuousCentering();

        void TofDataOnTofDistanceValueChanged(object aSender, int aTofdistance);

        void OnRotationAngleChanged();

        void CameraMoveToAngleOnRotationAngleReached(object aSender, EventArgs aE);

        void CameraMoveToAngleOnRotationAngleTimeout(object aSender, EventArgs aE);

        void Stop();

        void Reset();
    }
}
