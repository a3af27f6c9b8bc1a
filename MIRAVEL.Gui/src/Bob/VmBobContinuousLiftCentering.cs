/*
 * Mirrors a BP2 device's continuous automatic lift-centering controller into the view.
 * AfterSetDevice takes the controller from the device, and RefreshView reads its current
 * ContinuousCtrlActive flag. Three controller events then keep the view's active flag, TOF
 * direction and progress value up to date. Register and unregister both use the one
 * m_Bp2AutomaticLiftCtrl field, so handlers are removed from whichever controller that field holds
 * at the time.
 */
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobContinuousLiftCentering : VmBobBase<IViBobContinuousLiftCentering>, IVmBobContinuousLiftCentering
    {
        /// <summary>
        /// Null whenever the current device is not an IBP2Base; every method below checks for that
        /// or falls back on it.
        /// </summary>
        private IBp2AutomaticLiftCtrl? m_Bp2AutomaticLiftCtrl;

        protected override void AfterSetDevice(IBop? aDevice)
        {
            if (aDevice is IBP2Base lBP2Base)
            {
                // Replacing the field before UnregisterCustomEvents runs would leave the previous
                // controller's handlers attached, because unregistering only reaches the
                // controller stored here.
                m_Bp2AutomaticLiftCtrl = lBP2Base.Bp2AutomaticLiftCtrl;
            }
            else
            {
                m_Bp2AutomaticLiftCtrl = null;
            }
        }

        protected override void RefreshView()
        {
            // With no controller the view shows inactive, so a device without lift control never
            // appears active.
            View.IsActive = m_Bp2AutomaticLiftCtrl?.ContinuousCtrlActive ?? false;
        }

        protected override void RegisterCustomEvents()
        {
            if (m_Bp2AutomaticLiftCtrl != null)
            {
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrStateChanged += m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged;
                m_Bp2AutomaticLiftCtrl.OnLiftCenteringIsTofPointingTowardsTopChanged += m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlIsTofPointingTowardsTopChanged;
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrlProgressChanged += m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged;
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_Bp2AutomaticLiftCtrl != null)
            {
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrStateChanged -= m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged;
                m_Bp2AutomaticLiftCtrl.OnLiftCenteringIsTofPointingTowardsTopChanged -= m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlIsTofPointingTowardsTopChanged;
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrlProgressChanged -= m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged;
            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View = null;
            }
        }

        /// <summary>
        /// Each handler below hands its view write to BeginInvoke inside a MethodInvoker delegate
        /// instead of setting the view directly in the handler.
        /// </summary>
        private void m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged(object? aSender, EAutomaticCenteringState aEventArgs)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                // Seven states count as active: the four wait-for-collision and
                // wait-for-no-collision rotate states, the two completion states and
                // CenteringIsActive. Any other state value sets IsActive to false.
                View.IsActive = aEventArgs == EAutomaticCenteringState.AutomaticLiftCentering_WaitForCollisionRotateLeft
                    || aEventArgs == EAutomaticCenteringState.AutomaticLiftCentering_WaitForCollisionRotateRight
                    || aEventArgs == EAutomaticCenteringState.AutomaticLiftCentering_WaitForNoCollisionRotateLeft
                    || aEventArgs == EAutomaticCenteringState.AutomaticLiftCentering_WaitForNoCollisionRotateRight
                    || aEventArgs == EAutomaticCenteringState.CenteringCompleteNoCollision
                    || aEventArgs == EAutomaticCenteringState.CenteringCompleteStartigPositionAchived
                    || aEventArgs == EAutomaticCenteringState.CenteringIsActive;
            }));
        }

        private void m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlIsTofPointingTowardsTopChanged(object? aSender, bool aIsTofPointingTowardsTop)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                View.IsTofPointingTowardsTop = aIsTofPointingTowardsTop;
            }));
        }

        private void m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged(object? aSender, Bp2AutomaticLiftCtrlData aEventArgs)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                // Only the AutomaticCenteringLiftProcess member of the progress data reaches the
                // view.
                View.AutomaticCenteringLiftProcess = aEventArgs.AutomaticCenteringLiftProcess;
            }));
        }
    }
}
