/*
 * Connects a winch configuration view to the shared PanoramoWinch in ServiceSystemData: the view
 * writes the active flag and port, and this class pushes availability, port list, selected port
 * and active state back to the view. It derives a connection warning, true when the winch is
 * active but not connected, and raises OnIsConnectionWarningChanged only when that value flips.
 * The view is refreshed on assignment, on handle creation and whenever it becomes visible.
 */
using MIRAVEL.Common.Interface.NetProxy.System.IO;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Hardware.Interface.Common;
using System;

namespace MIRAVEL.Gui.Common
{
    public class VmPanoramoWinchConfig : IVmPanoramoWinchConfig
    {
        private IViPanoramoWinchConfig m_View;

        private bool m_IsConnectionWarning;

        public event IsActiveChangedEvent OnIsConnectionWarningChanged;

        public IViPanoramoWinchConfig View
        {
            // This getter and those of IsActive and SelectedPort are private, so other classes can
            // only write these properties.
            private get { return m_View; }
            set
            {
                // All three subscriptions move together from the old view to the new one, so winch
                // connection updates are only handled while a view is assigned.
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated -= M_View_OnControlHandleCreated;
                    ServiceSystemData.Instance.PanoramoWinch.OnIsConnectedChanged -= PanoramoWinch_OnIsConnectedChanged;
                    m_View.OnIsVisibleChanged -= VmPanoramoWinchConfig_OnVisibleChanged;
                }
                m_View = value;
                if (m_View != null)
                {
                    m_View.OnControlHandleCreated += M_View_OnControlHandleCreated;
                    ServiceSystemData.Instance.PanoramoWinch.OnIsConnectedChanged += PanoramoWinch_OnIsConnectedChanged;
                    m_View.OnIsVisibleChanged += VmPanoramoWinchConfig_OnVisibleChanged;
                }
                UpdateView();
            }
        }

        private void VmPanoramoWinchConfig_OnVisibleChanged(bool aIsVisible)
        {
            // Becoming hidden does not refresh the view.
            if (aIsVisible)
            {
                this.UpdateView();
            }
        }

        private void PanoramoWinch_OnIsConnectedChanged(bool aIsConnected)
        {
            // E.g. a disconnect while active sets the warning; a disconnect while inactive clears
            // it.
            IsConnectionWarning = !aIsConnected && IsActive;
        }

        public bool IsActive
        {
            private get
            {
                return ServiceSystemData.Instance.PanoramoWinch.IsActive;
            }
            set
            {
                ServiceSystemData.Instance.PanoramoWinch.IsActive = value;
                // Recomputed here because the winch may already be disconnected when the user
                // activates it.
                IsConnectionWarning = value && !ServiceSystemData.Instance.PanoramoWinch.IsConnected;
            }
        }

        public string SelectedPort
        {
            private get
            {
                return ServiceSystemData.Instance.PanoramoWinch.Port;
            }
            set
            {
                ServiceSystemData.Instance.PanoramoWinch.Port = value;
            }
        }

        public bool IsConnectionWarning
        {
            get
            {
                return m_IsConnectionWarning;
            }
            private set
            {
                // Unchanged values raise nothing, so listeners only see transitions.
                if (m_IsConnectionWarning != value)
                {
                    m_IsConnectionWarning = value;

                    OnIsConnectionWarningChanged?.Invoke(m_IsConnectionWarning);
                }
            }
        }

        private void M_View_OnControlHandleCreated(object aSender, EventArgs aEventArgs)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            // Nothing is pushed before the view has a handle; M_View_OnControlHandleCreated
            // repeats the refresh once it has one.
            if (m_View != null && View.IsHandleCreated)
            {
                SynchronizeHelper.BeginInvoke(m_View?.SynchronizingObject, () =>
                {
                    View.IsVisible = IsAvailable;
                    // Port and active state are read from the winch when the delegate runs, not
                    // when UpdateView was called.
                    View.SerialPorts = SerialPortProxy.Instance.GetPortNames(SelectedPort);
                    View.SelectedPort = SelectedPort;
                    View.IsActive = IsActive;
                });
            }
        }

        public bool IsAvailable
        {
            get { return ServiceSystemData.Instance.PanoramoWinch.IsAvailable; }
        }
    }
}
