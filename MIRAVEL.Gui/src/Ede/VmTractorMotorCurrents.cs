/*
 * View model that shows left and right motor current and voltage percentages of a tractor device,
 * and whether both current bars appear. Setting Device subscribes to the system-data service's KRA
 * data change event, after dropping any earlier subscription. Each current or voltage change then
 * calls UpdateView. UpdateView moves itself onto the view's synchronizing thread when needed, then
 * reads values from the device's IKraData and IKraInfo parts.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Ede
{
    public class VmTractorMotorCurrents : IVmTractorMotorCurrents
    {
        /// <summary>
        /// Intersection via FA2TS/FA2TSE
        /// </summary>
        private IBP2Base m_Bp2Base;
        private IServiceSystemKraData m_ServiceSystemKraData;

        public IViTractorMotorCurrents View { get; set; }

        /// <summary>
        /// Connect device.
        /// </summary>
        public IBP2Base Device
        {
            // The getter is private, so only this class reads the device back.
            private get
            {
                return m_Bp2Base;
            }
            set
            {
                m_Bp2Base = value;
                if (m_ServiceSystemKraData != null)
                {
                    // Removing the old handler first keeps a single subscription when Device is
                    // set repeatedly.
                    m_ServiceSystemKraData.OnSystemKraDataChanged -= M_ServiceSystemKraData_OnSystemKraDataChanged;
                }

                IServiceSystemData v_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                // Connect native data changed event (FA2TS/FA2TSE) and map them in own custom event
                m_ServiceSystemKraData = v_ServiceSystemData.ServiceSystemKraData;
                // The service is looked up from the container on each set, so the handler is
                // attached to whatever KRA service is current at that moment.
                m_ServiceSystemKraData.OnSystemKraDataChanged += M_ServiceSystemKraData_OnSystemKraDataChanged;
            }
        }


        #region Events

        private void M_ServiceSystemKraData_OnSystemKraDataChanged(object aSender, ESystemData aDataType)
        {
            // Both current and voltage changes lead to the same refresh. All other data types are
            // ignored.
            if (aDataType == ESystemData.MotorCurrentPercent)
            {
                UpdateView();
            }
            if (aDataType == ESystemData.MotorVoltagePercent)
            {
                UpdateView();
            }

        }

        #endregion

        public void UpdateView()
        {
            if (View != null)
            {
                // The synchronizing object is taken from the view as IViConfigTraktor first, with
                // IViBobTractorMotorCurrents as fallback. If neither provides one, the update runs
                // on the calling thread.
                ISynchronizable v_Synchronizable = View as IViConfigTraktor;
                System.ComponentModel.ISynchronizeInvoke v_Synchronize = (v_Synchronizable != null) ? v_Synchronizable.SynchronizingObject : null;
                if (v_Synchronize == null)
                {
                    v_Synchronizable = View as IViBobTractorMotorCurrents;
                    if (v_Synchronizable != null)
                    {
                        v_Synchronize = v_Synchronizable.SynchronizingObject;
                    }
                }

                // Invoke pattern
                System.ComponentModel.ISynchronizeInvoke v_oInvoker = v_Synchronize;
                if (v_oInvoker != null && v_oInvoker.InvokeRequired)
                {
                    // BeginInvoke queues UpdateView on the view's thread and returns at once. The
                    // queued call finds InvokeRequired false and does the actual update.
                    v_oInvoker.BeginInvoke(new MethodInvoker(this.UpdateView), null);
                    return;
                }
                // Invoke pattern

                // Motors
                IKraData v_KraData = Device?.GetImplemented<IKraData>();
                // Each value falls back to 0 when the device or its IKraData part is missing; for
                // example, a null Device sets all four percentages to 0.
                View.MotorCurrentPercentLeft = v_KraData?.MotorCurrentPercentLeft ?? 0;
                View.MotorCurrentPercentRight = v_KraData?.MotorCurrentPercentRight ?? 0;
                View.MotorVoltagePercentLeft = v_KraData?.MotorVoltagePercentLeft ?? 0;
                View.MotorVoltagePercentRight = v_KraData?.MotorVoltagePercentRight ?? 0;

                IKraInfo v_KraInfo = Device?.GetImplemented<IKraInfo>();
                // Without an IKraInfo part, false is passed.
                View.ShowLeftAndRightCurrentBar(v_KraInfo?.SteeringAvailable ?? false);
            }
        }
    }

}
