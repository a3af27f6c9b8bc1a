/*
 * Backs a second-level configuration view for on-screen display and system data. The view and the
 * two services are assigned through properties. Initialize then copies OSD settings, FKT state,
 * Eex protection state and zero-button flags into the view and hooks the machine's Eex protection
 * event. The click handlers write user choices back into the services. Every service and view
 * access is null-checked, so absent parts are skipped.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using Spring.Context.Support;

namespace MIRAVEL.Gui.Ede.Device.MIRAVEL79
{
    public class VmEdeMIRAVEL7SecondLevelConfig : IVmEde79SecondLevelConfig
    {
        #region members

        private IBop m_Bop;
        private IViEde79SecondLevelConfig m_View;

        IServiceOSD m_ServiceOSD;
        IServiceSystemData m_ServiceSystemData;
        #endregion members

        #region MIRAVELGui79.Ede.IVmEde79SecondLevelConfig Members

        public void Initialize()
        {
            if (m_ServiceOSD != null && m_View != null)
            {
                m_View.Overlay = m_ServiceOSD.Overlay;
                m_View.DataShading = m_ServiceOSD.DataShading;
                m_View.TextShading = m_ServiceOSD.TextShading;

                // The system data service is checked separately, as it may be unset while the
                // OSD service is set.
                if (m_ServiceSystemData != null)
                {
                    m_View.FKTConnected = m_ServiceSystemData.IsFKTConnected;
                }

                m_View.TextShadingEnable = m_ServiceOSD.TextShadingAvailable;
                m_View.FontColor = m_ServiceOSD.FontColor;
            }
            // The machine is fetched on each call from the Spring context object "BobDriver".
            // m_Bop becomes null when that machine is not an IBop.
            IHardwareDevices l_HardwareDevices = (IHardwareDevices)(ContextRegistry.GetContext().GetObject("BobDriver"));

            m_Bop = l_HardwareDevices.Machine as IBop;
            if (m_Bop != null)
            {
                // Removing the handler before adding it keeps a single subscription even though
                // Initialize runs repeatedly, for example from OnClickToggleFKTConnected.
                m_Bop.OnEexProtectionFired -= new EventHandler(Bop_OnEexProtectionFired);
                m_Bop.OnEexProtectionFired += new EventHandler(Bop_OnEexProtectionFired);

                if (m_View != null)
                {
                    m_View.EExProtectionFired = m_Bop.EexProtectionFired;
                }
            }

            if (m_ServiceSystemData != null && m_View != null)
            {
                // The LC1 zero button is marked known for any tractor device except Unknown. The
                // LC2 button is shown only in LISY mode.
                m_View.SetToZeroButtonLC1Known = m_ServiceSystemData.TractorDevice != MIRAVEL.Common.Interface.ETractorDevices.Unknown;
                m_View.SetToZeroButtonLC2Visible = m_ServiceSystemData.LISYMode;
            }
        }
        private void Bop_OnEexProtectionFired(object sender, EventArgs e)
        {
            if (m_View == null)
            {
                return;
            }

            // When called off the view's thread, the handler re-runs itself synchronously through
            // the view's synchronizing object, and that second pass takes the else branch.
            if (m_View.SynchronizingObject != null && m_View.SynchronizingObject.InvokeRequired)
            {
                m_View.SynchronizingObject.Invoke(new EventHandler(Bop_OnEexProtectionFired), new object[] { sender, e });
            }
            else
            {
                m_View.EExProtectionFired = m_Bop.EexProtectionFired;
            }
        }

        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                // A view that does not implement IViEde79SecondLevelConfig is stored as null, so
                // Initialize and the Eex handler then skip all view updates.
                m_View = value as IViEde79SecondLevelConfig;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }
        #endregion

        #region MIRAVELGui79.Ede.IVmEde79SecondLevelConfig Members


        public IServiceOSD ServiceOSD
        {
            get { return m_ServiceOSD; }
            set { m_ServiceOSD = value; }
        }
        #endregion
        #region MIRAVELGui79.Ede.IVmEde79SecondLevelConfig Members
        public IServiceSystemData ServiceSystemData
        {
            get { return m_ServiceSystemData; }
            set { m_ServiceSystemData = value; }
        }

        #endregion

        #region MIRAVELGui79.Ede.IVmEde79SecondLevelConfig Members

        public void OnClickEExConfirm()
        {
            // The view is passed as IWin32Window. The explicit cast throws InvalidCastException
            // for a non-null view that lacks that interface.
            ServiceSystemData?.ConfirmEexMessage((IWin32Window)View);
        }

        public void OnClickClearOverlay()
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.ClearOverlayText();
            }
        }

        public void OnClickDistanceToZero()
        {
            if (ServiceSystemData != null)
            {
                // Resets the LC1 distance. The LISY variant below resets LC2 in the same way.
                ServiceSystemData.LC1 = 0;
            }
        }

        public void OnClickLisyDistanceToZero()
        {
            if (ServiceSystemData != null)
            {
                ServiceSystemData.LC2 = 0;
            }
        }

        public void OnClickToggleOverlay(EEde79Toggle overlay)
        {
            if (m_ServiceOSD != null)
            {
                // Like the shading and font handlers below, this writes the choice to the OSD
                // service only. The view is refreshed from the service by the next Initialize.
                m_ServiceOSD.Overlay = overlay;
            }
        }

        #endregion

        #region MIRAVELGui79.Ede.IVmEde79SecondLevelConfig Members

        public event EventHandler CallConfigDetailDialog;

        #endregion

        #region IVmTextcolorOverlayConfig Members
        public void OnClickToggleTextShading(EEde79Toggle textShading)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.TextShading = textShading;
            }
        }

        public void OnClickToggleDataShading(EEde79Toggle dataShading)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.DataShading = dataShading;
            }
        }

        public void OnClickFontColor(EEde79FontColor fontColor)
        {
            if (m_ServiceOSD != null)
            {
                m_ServiceOSD.FontColor = fontColor;
            }
        }

        public void OnClickConfigSystemData()
        {
            // The event is raised only when a subscriber exists, and it always carries empty
            // EventArgs.
            if (CallConfigDetailDialog != null)
            {
                CallConfigDetailDialog(this, new EventArgs());
            }
        }

        public void OnClickToggleFKTConnected(EEde79Toggle FKTConnected)
        {
            if(ServiceSystemData != null)
            {
                if(FKTConnected == EEde79Toggle.ON)
                {
                    ServiceSystemData.IsFKTConnected = true;
                }
                else
                {
                    ServiceSystemData.IsFKTConnected = false;
                }
            }


            // Initialize copies the new FKT state and all other service values back into the view.
            // The OSD then hides LC1 while FKT is on and shows it when FKT is off.
            Initialize();

            if (m_ServiceOSD != null)
            {
                if(FKTConnected == EEde79Toggle.ON)
                {
                    m_ServiceOSD.DoHideLC1(true);
                }
                else
                {
                    m_ServiceOSD.DoHideLC1(false);
                }
            }
        }
        #endregion

    }
}
