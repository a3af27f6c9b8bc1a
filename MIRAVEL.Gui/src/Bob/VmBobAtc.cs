/*
 * Shows whether automatic steering (ATC) is available and on for the current device, and lets the
 * user switch it. The values come from the IKraInfo and IKraData features of a device that is an
 * IBP2Base; any other device shows ATC as unavailable and off. The view is redrawn when the
 * service system data reports an ATCTractor change.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Container;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobAtc : VmBobBase<IViBobAtc>, IVmBobAtc
    {
        private IServiceSystemKraData m_ServiceSystemKraData;

        protected override void AfterSetDevice(IBop aDevice)
        {
            // Null when the container has no service system data, in which case no change events
            // are hooked up.
            m_ServiceSystemKraData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData")?.ServiceSystemKraData;
        }

        protected override void RefreshView()
        {
            var lBp2 = Device as IBP2Base;
            var lKraInfo = lBp2?.GetImplemented<IKraInfo>();
            var lKraData = lBp2?.GetImplemented<IKraData>();

            View.AtcAvailable = lKraInfo?.SteeringAvailable ?? false;
            View.ATCTractor  = lKraData?.ATCOn ?? false;
        }

        protected override void RegisterCustomEvents()
        {
            if (m_ServiceSystemKraData != null)
            {
                m_ServiceSystemKraData.OnSystemKraDataChanged += M_ServiceSystemKraData_OnSystemKraDataChanged;
            }
        }

        private void M_ServiceSystemKraData_OnSystemKraDataChanged(object aSender, ESystemData aDataType)
        {
            // Other system data changes are ignored, so the view refreshes only for ATC state.
            if (aDataType == ESystemData.ATCTractor)
            {
                UpdateView();
            }
        }

        protected override void UnregisterCustomEvents()
        {
            if (m_ServiceSystemKraData != null)
            {
                m_ServiceSystemKraData.OnSystemKraDataChanged -= M_ServiceSystemKraData_OnSystemKraDataChanged;
            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                View.ViewModelAtc = null;
                View = null;
            }
        }
        public void OnClickATC(bool aAtcOn)
        {
            var lKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();
            if (lKraData != null)
            {
                // Only the device value is written here; without a KRA data feature the click does
                // nothing.
                lKraData.ATCOn = aAtcOn;
            }
        }
    }
}
