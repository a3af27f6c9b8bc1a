/*
 * Controls automatic lift centering of the camera. Callers start a single camera centering or a
 * continuous centering, then stop or reset it. Events report availability, the active state, the
 * centering state, progress data and the Tof pointing-towards-top flag. Continuous control can
 * also be enabled through a settable flag.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl
{
    public interface IBp2AutomaticLiftCtrl
    {
        event AvailabilityChangedEvent OnAutomaticLiftCtrlAvailabilityChanged;

        event EventHandler<bool> OnAutomaticLiftCtrlActiveChanged;

        event EventHandler<EAutomaticCenteringState> OnAutomaticLiftCtrStateChanged;

        event EventHandler<Bp2AutomaticLiftCtrlData> OnAutomaticLiftCtrlProgressChanged;

        event EventHandler<bool> OnLiftCenteringIsTofPointingTowardsTopChanged;

        bool AutomaticLiftControlAvailable { get; }

        bool ContinuousCtrlEnabled { get; set; }

        bool ContinuousCtrlActive { get; }

        void StartCameraCentering();

        void StartContinuousCentering();

        bool CameraCenteringActive { get; }

        bool CameraContinousCenteringActiv { get; }

        int m_MeasuredRadius { get; }

        void Stop();

        void Reset();
    }
}
