/*
 * Creates a new camera panel for the requested video source on every call, choosing the panel type
 * by a switch over EVideoSource. Sources without a matching case produce null.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public class CameraControlFactory : ICameraControlPanelFactory
    {
        #region ICameraControlPanelFactory Members

        public IViBobCameraPanel CreateBopCameraPanel(EVideoSource aSourceSignal)
        {
            switch (aSourceSignal)
            {
                case EVideoSource.Inspection:
                    return new ucBobInspectionCameraPanel();

                case EVideoSource.Observer:
                    return new ucBobObserverCameraPanel();

                case EVideoSource.Rear:
                    return new ucBobRearCameraPanel();

                case EVideoSource.Front:
                    return new ucBobFrontCameraPanel();

                default:
                    // Callers get null, not an exception, for any source without a panel.
                    return null;
            }
        }

        #endregion
    }
}
