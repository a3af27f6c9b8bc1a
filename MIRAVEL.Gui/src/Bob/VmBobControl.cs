/*
 * Abstract base that tracks the machine device from the "BobDriver" hardware facade and forwards
 * its events to subclasses. Initialize must run first: it resolves the facade, assigns ModelBob
 * and subscribes to facade device changes. Each device change reassigns ModelBob before calling
 * OnDeviceChanged. The ModelBob setter drops the handlers on the old device and attaches status,
 * camera-position and camera-device handlers to the new one. Subclasses receive these events
 * through abstract hooks or empty virtual ones.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using System;

namespace MIRAVEL.Gui.Bob
{
    public abstract class VmBobControl
    {

        public abstract void OnDeviceChanged();
        public abstract void MaxiQuickBobSet();
        public abstract void OnMaxiQuickBobDeviceStatusChanged(Object sender, System.EventArgs e);
        protected IHardwareDevices m_BobFacade;
        private IBop m_MaxiQuickBob;
        private IHardwareDeviceBase m_ModelBob;

        public virtual void Initialize()
        {
            m_BobFacade = ContainerProvider.GetInstance<IHardwareDevices>("BobDriver");           
            ModelBob = m_BobFacade.Machine;
            m_BobFacade.OnDeviceChanged += new EventHandler(m_BobFacade_OnDeviceChanged);
        }

        private void m_BobFacade_OnDeviceChanged(object sender, EventArgs e)
        {
            // ModelBob is replaced before OnDeviceChanged runs, so the override sees the new
            // device.
            ModelBob = m_BobFacade.Machine;
            OnDeviceChanged();
        }



        protected IBop MaxiQuickBob
        {
            get
            {
                return m_MaxiQuickBob;
            }
            set
            {
                m_MaxiQuickBob = value;
                // Every assignment calls MaxiQuickBobSet, including an assignment of null.
                MaxiQuickBobSet();
            }
        }

        public IHardwareDeviceBase ModelBob
        {
            get
            {
                return m_ModelBob;
            }
            set
            {

                if (m_ModelBob != null)
                {
                    DropSubject();
                    // Cleared through the field, so MaxiQuickBobSet is not called for this reset.
                    m_MaxiQuickBob = null;
                }

                m_ModelBob = value;
                if (m_ModelBob != null)
                {
                    m_ModelBob.OnDeviceStatusChanged += m_MaxiQuickBob_OnDeviceStatusChanged;
                    // Assigned through the property, so MaxiQuickBobSet runs even when the device
                    // is not an IBop and the value is null. Camera events are hooked only for an
                    // IBop.
                    MaxiQuickBob = m_ModelBob as IBop;
                    if (MaxiQuickBob != null)
                    {
                        MaxiQuickBob.OnCameraPositionReached += m_MaxiQuickBob_OnCameraPositionReached;
                        MaxiQuickBob.OnCameraDeviceChanged += m_MaxiQuickBobOnOnCameraDeviceChanged;
                    }

                }
            }
        }

        private void m_MaxiQuickBobOnOnCameraDeviceChanged(object aSender, EventArgs aEventArgs)
        {
            OnCameraDeviceChanged(aSender, aEventArgs);
        }

        public virtual void DropSubject()
        {
            // Precondition: m_ModelBob must be set, because it is used without a check; the setter
            // calls this only when it is set.
            m_ModelBob.OnDeviceStatusChanged -= m_MaxiQuickBob_OnDeviceStatusChanged;
            if (m_MaxiQuickBob != null)
            {
                m_MaxiQuickBob.OnDeviceStatusChanged -= m_MaxiQuickBob_OnDeviceStatusChanged;
                m_MaxiQuickBob.OnCameraPositionReached -= m_MaxiQuickBob_OnCameraPositionReached;
                m_MaxiQuickBob.OnCameraDeviceChanged -= m_MaxiQuickBobOnOnCameraDeviceChanged;
            }
        }

        protected void m_MaxiQuickBob_OnDeviceStatusChanged(Object sender, System.EventArgs e)
        {
            OnMaxiQuickBobDeviceStatusChanged(sender, e);
        }

        protected void m_MaxiQuickBob_OnCameraPositionReached(Object sender, CamMotionEventArgs e)
        {
            OnCameraPositionReached(sender, e);
        }

        protected virtual void OnCameraPositionReached(object sender, CamMotionEventArgs e)
        {
        }

        protected virtual void OnCameraDeviceChanged(object sender, EventArgs e)
        {
        }
    }
}
