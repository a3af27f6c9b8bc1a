/*
 * Shows and drives automatic lift centering for a device that is an IBP2Base with an automatic
 * lift control. State and progress events from that control update the view: centering state, the
 * distance readings, and the lift up and down button lights. The button methods start, stop or
 * reset centering, and do nothing when the control is missing or not available. View updates are
 * queued with BeginInvoke rather than set directly.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobLiftCenter : VmBobBase<IViBobLiftCenter>, IVmBobLiftCenter
    {
        private IBp2AutomaticLiftCtrl m_Bp2AutomaticLiftCtrl;

        protected override void AfterSetDevice(IBop aDevice)
        {
            if (aDevice is IBP2Base lBp2)
            {
                m_Bp2AutomaticLiftCtrl = lBp2.Bp2AutomaticLiftCtrl;
            }
            else
            {
                // Cleared for any other device so the handlers and buttons below see no control.
                m_Bp2AutomaticLiftCtrl = null;
            }
        }

        protected override void RefreshView()
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // A missing control hides the lift centering panel.
                View.LiftCenterVisible = m_Bp2AutomaticLiftCtrl?.AutomaticLiftControlAvailable ?? false;
            }));
        }

        protected override void RegisterCustomEvents()
        {
            if (m_Bp2AutomaticLiftCtrl != null)
            {
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrStateChanged += m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged;
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrlProgressChanged += m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged;
            }
        }

        private void m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged(object sender, EAutomaticCenteringState e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                View.LiftCenterActive = m_Bp2AutomaticLiftCtrl?.CameraCenteringActive ?? false;
                View.AutomaticCenteringState = e;
                // A measured radius of 15 gives a height of 30; a missing control or a null radius
                // gives 0.
                View.DistanceHeight = m_Bp2AutomaticLiftCtrl?.m_MeasuredRadius * 2 ?? 0;  // ganzer Durchmesser (2x Radius)
                // The continuous centering button is enabled only in the three continuous
                // centering states and disabled in all others.
                View.ButtonContinuousCenteringEnabled = (e == EAutomaticCenteringState.ContinuousCenteringDelay
                                    || e == EAutomaticCenteringState.ContinuousCenteringFineAdjust
                                    || e == EAutomaticCenteringState.ContinuousCenteringInit);
                // Buttons zurücksetzen, außer beim Feinjustieren oder im Fehlerfall
                if (e != EAutomaticCenteringState.ContinuousCenteringFineAdjust
                    && e != EAutomaticCenteringState.Error)
                {
                    View.ViewLiftPopUp.LiftDownButtonOn = false;
                    View.ViewLiftPopUp.LiftUpButtonOn = false;
                }
            }));
        }

        private void m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged(object sender, Bp2AutomaticLiftCtrlData e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // During fine adjustment the height comes from the two distance sensors, for
                // example 12 to the top and 18 to the bottom give 30, replacing the value from the
                // measured radius.
                if (View.AutomaticCenteringState == EAutomaticCenteringState.ContinuousCenteringFineAdjust)
                {
                    View.DistanceHeight = e.DistanceToBottom + e.DistanceToTop;
                }
                View.TofDistanceTop = e.DistanceToTop;
                View.TofDistanceBottom = e.DistanceToBottom;

                View.AutomaticCenteringLiftProcess = e.AutomaticCenteringLiftProcess;
                // The lift buttons mirror the lift movement: Down lights only the down button, Up
                // only the up button, any other value turns both off.
                View.ViewLiftPopUp.LiftDownButtonOn = e.AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Down;
                View.ViewLiftPopUp.LiftUpButtonOn = e.AutomaticCenteringLiftProcess == EAutomaticCenteringLiftProcess.Up;
            }));
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_Bp2AutomaticLiftCtrl != null)
            {
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrStateChanged -= m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrStateChanged;
                m_Bp2AutomaticLiftCtrl.OnAutomaticLiftCtrlProgressChanged -= m_Bp2AutomaticLiftCtrl_OnAutomaticLiftCtrlProgressChanged;
            }
        }

        protected override void DeinitializeView()
        {

        }

        public void OnButtonStartStopLiftCenterClick()
        {
            // The guard also ensures the control is not null for the calls below.
            if (!(m_Bp2AutomaticLiftCtrl?.AutomaticLiftControlAvailable ?? false))
            {
                return;
            }
            // Reset is what stops a running camera centering; otherwise a new centering run
            // starts.
            if (m_Bp2AutomaticLiftCtrl.CameraCenteringActive) // Zentrieren aktiv -> Zentrieren stoppen
            {
                m_Bp2AutomaticLiftCtrl.Reset();
            }
            else // Zentrieren nicht aktiv -> Zentrieren starten
            {
                m_Bp2AutomaticLiftCtrl?.StartCameraCentering();
            }
        }

        public void OnButtonStartStopContinuousCentering() // Constantes Zentrieren wird gestartet / gestoppt
        {
            if (!(m_Bp2AutomaticLiftCtrl?.AutomaticLiftControlAvailable ?? false))
            {
                return;
            }
            // Continuous centering is ended with Stop, unlike single centering, which is ended
            // with Reset.
            if (m_Bp2AutomaticLiftCtrl.CameraContinousCenteringActiv)
            {
                m_Bp2AutomaticLiftCtrl.Stop();
            }
            else
            {
                m_Bp2AutomaticLiftCtrl?.StartContinuousCentering();
            }
        }

        /// <summary>
        /// A manual lift click cancels any automatic centering by resetting the control, but only
        /// while automatic lift control is available.
        /// </summary>
        public void LiftUpOrLiftDownWasClicked()
        {
            if (m_Bp2AutomaticLiftCtrl?.AutomaticLiftControlAvailable ?? false)
            {
                m_Bp2AutomaticLiftCtrl.Reset();
            }
        }
    }
}
