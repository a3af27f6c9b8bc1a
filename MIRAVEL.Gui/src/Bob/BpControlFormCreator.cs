using log4net;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Common.Interface.NetProxy.System.Threading;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Common.Tools;
using MIRAVEL.Common.Interface.EventAggregator;

namespace MIRAVEL.Gui.Bob
{
    /// <summary>
    /// Creates, shows, moves and closes the touch-panel control window on its own thread, driven by
    /// configuration and device changes.
    /// </summary>
    public class BpControlFormCreator : IBpControlFormCreator
    {
        private readonly log4net.ILog m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodInfo.GetCurrentMethod().DeclaringType);
        private IConfigurationManager m_ConfigManager;
        protected IHardwareDevices m_BobDevices = ContainerProvider.Container.GetInstance<IHardwareDevices>("BobDriver");

        protected IVmBpControlForm m_ViewModelBpControlForm;
        protected IViBpControlForm m_ViewBpControlForm;

        private readonly object m_CreationLock = new object();
        private bool m_CreationPending;


        public IConfigurationManager ConfigManager
        {
            get
            {
                if (m_ConfigManager == null)
                {
                    m_ConfigManager = ConfigurationManager.Instance;
                }
                return m_ConfigManager;
            }

            set { m_ConfigManager = value; }
        }

        /// <summary>
        /// Ist das Fenster grundsätzlich gewünscht?
        /// </summary>
        public bool Wanted
        {
            // A missing feature key yields null and is treated as false.
            get
            {
                // 0.2167
                // Wenn der Konfigurationsmanger das Feature nicht kennt, wird ein "false" zurück geliefert.
                // Künftig KANN das Feature auch unbekannt bleiben, daher vorsicht.
                bool? retVal = (bool?)ConfigManager.GetValue(ConfigurationManager.Keys.Hardware.System.ShowBpControlForm);

                return retVal.HasValue && retVal == true;
            }

            set
            {
                ConfigManager.SetValue(ConfigurationManager.Keys.Hardware.System.ShowBpControlForm, value);
            }
        }

        /// <summary>
        /// Monitor, auf welchem das Fenster angezeigt werden soll
        /// </summary>
        public int Monitor
        {
            get
            {
                return MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.LoadSelectedMonitor(
                    ConfigurationManager.Keys.Hardware.System.BpControlFormMonitorId,
                    ConfigurationManager.Keys.Hardware.System.ShowBpControlFormMonitor,
                    false
                    );
            }

            set
            {
                MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.SaveSelectedMonitor(
                    value,
                    ConfigurationManager.Keys.Hardware.System.BpControlFormMonitorId
                    );

                // Only an open window is moved; otherwise the saved value takes effect on the next
                // creation.
                if (m_ViewBpControlForm != null)
                {
                    //Wechsel des anzuzeigenden Monitors.
                    m_ViewBpControlForm.ShowingOnScreen = value;
                }
            }
        }

        public int MonitorCount
        {
            get;
            private set;
        }

        #region Öffentliche Methoden
        /// <summary>
        /// A nonzero aMonitorCount replaces the real monitor count.
        /// </summary>
        public void Initialize(int aMonitorCount = 0)
        {
            if (aMonitorCount == 0)
            {
                MonitorCount = MIRAVEL.Common.Interface.Tools.MonitorSelectionHelper.Instance.MonitorCount;
            }
            else
            {
                // für schnelle Unit Tests kann vorgegeben werden, wie viele Bildschirme verfügbar sind
                MonitorCount = aMonitorCount;
            }

            // Wenn bisher ein Bildschirm vorgesehen war, der nun nicht mehr existiert, dann wird der letzte Bildschirm gewählt und die Anzeige abgeschaltet.
            if (Monitor > MonitorCount)
            {
                Monitor = MonitorCount;
                Wanted = false;
            }

            // Removing first keeps repeated Initialize calls from attaching the handler twice.
            m_BobDevices.OnDeviceChanged -= M_BobDevices_OnDeviceChanged;
            m_BobDevices.OnDeviceChanged += M_BobDevices_OnDeviceChanged;
        }

        /// <summary>
        /// Runs the window in its own message loop on a task thread, which it blocks until the window
        /// closes. Not as a modal dialog: under Mono that disables every form, the main window too.
        /// </summary>
        public void CreateAndShowTheFormInThread()
        {
            TaskProxy.Instance.Start(
                new Action(
                    () =>
                    {
                        //Unbehandelte Ausnahmen des Fenster-Threads gesammelt verarbeiten.
                        Application.ThreadException += Application_ThreadException;
                m_ViewBpControlForm = ContainerProvider.Container.GetInstance<IViBpControlForm>();
                        lock (m_CreationLock)
                        {
                            m_CreationPending = false;
                        }
                        m_ViewModelBpControlForm = ContainerProvider.Container.GetInstance<IVmBpControlForm>();

                        // View and view model reference each other; both links are cleared again
                        // in CloseForm.
                        m_ViewBpControlForm.ViewModel = m_ViewModelBpControlForm;
                        m_ViewModelBpControlForm.View = m_ViewBpControlForm;

                //Aktionsbedarf vor Anzeige des Gerätebediens TouchPanels.
                m_ViewBpControlForm.TouchPanelFormLoad += m_ViewBpControlForm_TouchPanelFormLoad;
                        // Must be set before the window is shown so it opens on the chosen monitor.
                        m_ViewBpControlForm.ShowingOnScreen = Monitor;

                Application.Run((Form)m_ViewBpControlForm);
                    }));
        }

        /// <summary>
        /// Aktivierung des View-Models und Anwendung der zuvor geholten Gerätebedientasten-Anordung
        /// nach Erstellung des View-Models, bevor das View gerendert wird.
        /// </summary>
        private void m_ViewBpControlForm_TouchPanelFormLoad(object sender, EventArgs e)
        {
            // Bei Fehlschlagen: Keine Gerätebedienung im TouchPanel möglich.
            if(InitializeViewModel())
            {
                m_ViewModelBpControlForm.CameraAndWinchControlsArrangement = CameraAndWinchControlsArrangement;
            }
        }

        #region View-Model initialisieren
        /// <summary>
        /// Aktivierung des View-Models für den Gerätebediendialog.
        /// Bei Fehlschlagen wird das Fenster geschlossen und auf Wunsch neu erstellt.
        /// </summary>
        /// <returns>true bei Erfolg, false, wenn Gerätebedienung nicht zur Verfügung steht</returns>
        private bool InitializeViewModel()
        {
            try
            {
                m_ViewModelBpControlForm.Initialize();
            }
            catch (Exception ex)
            {
                m_Log.Error(MethodInfo.GetCurrentMethod().Name + ": Initialisierung des Touch-Panels.", ex);

                EDialogResult retryStatus = MessageDialog.Instance.ShowMessageBox(resMessageText.TouchPanelUnhandledInitializationException, EMessageDialogButtons.RetryCancel, EMessageDialogType.Error);

                // Closes the current window before a retry creates a new one, so the two never
                // coexist in the fields.
                CloseForm();

                if (retryStatus == EDialogResult.Retry)
                {
                    // Noch einen Versuch wagen.
                    CreateAndShowTheFormInThread();
                    return false;
                }

                return false;
            }

            return true;
        }


        #endregion

        /// <summary>
        /// Anzeigen eines Fensters mit Log4Net-Trace der unbehandelt aufgetretenen Exception
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aThreadExceptionEventArgs"></param>
        private void Application_ThreadException(object aSender, ThreadExceptionEventArgs aThreadExceptionEventArgs)
        {
            m_Log.Error(MethodInfo.GetCurrentMethod().Name, aThreadExceptionEventArgs.Exception);

            ContainerProvider.Container.GetInstance<IExceptionMessageDialogFactory>().Create(resMessageText.TouchPanelUnhandledExceptionHeader).ShowError(aThreadExceptionEventArgs.Exception);
        }

        /// <summary>
        /// Schliessen des Anzeige-Fensters.
        /// Aufräumen
        /// </summary>
        public void CloseForm()
        {
            // Marshals onto the window thread; the view model is torn down first, then the window
            // closed, then references dropped.
            SynchronizeHelper.Invoke(m_ViewBpControlForm as System.Windows.Forms.Control, new MethodInvoker(() =>
            {
                DeinitializeViewModel();

                m_ViewBpControlForm?.Close();

                DeinitializeView();
            }));
        }

        #endregion Öffentliche Methoden

        #region Private Methoden
        private void DeinitializeView()
        {
            if (m_ViewBpControlForm != null)
            {
                m_ViewBpControlForm.ViewModel = null;
                m_ViewBpControlForm = null;
            }
        }

        private void DeinitializeViewModel()
        {
            try
            {
                // A failing DeInitialize is only logged, so the window still closes and references
                // are still cleared.
                m_ViewModelBpControlForm.DeInitialize();
            }
            catch (Exception ex)
            {
                m_Log.Error(MethodInfo.GetCurrentMethod().Name + ": View-Model des Touch-Panel wurde nicht sauber abgeräumt.", ex);
            }

            if (m_ViewModelBpControlForm != null)
            {
                m_ViewModelBpControlForm.View = null;
                m_ViewModelBpControlForm = null;
            }
        }

        public ETouchPanelControlsArrangement CameraAndWinchControlsArrangement
        {
            // The cast fails if the stored value is not an ETouchPanelControlsArrangement.
            get { return (ETouchPanelControlsArrangement)ConfigManager.GetValue(ConfigurationManager.Keys.Hardware.System.BpControlFormCameraAndWinchArrangement); }

            set
            {
                if (m_ViewModelBpControlForm != null)
                {
                    //Bedienelemente auf dem TouchPanel umordnen.
                    m_ViewModelBpControlForm.CameraAndWinchControlsArrangement = value;
                }

                ConfigManager.SetValue(ConfigurationManager.Keys.Hardware.System.BpControlFormCameraAndWinchArrangement, value);
            }
        }

        /// <summary>
        /// Unterstützt die angeschlossene Hardware das Fenster?
        /// </summary>
        public bool IsHardwareCompatible
        {
            get
            {
                var b = m_BobDevices.Machine;
                if (b != null)
                {
                    return (b as IBP2Base)?.Implements<IKraData>() == true;
                }

                return true;
            }
        }

        /// <summary>
        /// Änderung des Darstellungsbedarfs. Einstellwunsch kann geändert worden sein oder die Hardware unterstützt es (nicht) mehr.
        /// </summary>
        /// <param name="aSender"></param>
        /// <param name="aEventArgs"></param>
        protected virtual void M_BobDevices_OnDeviceChanged(object aSender, EventArgs aEventArgs)
        {
            // An open window on incompatible hardware is closed first; the return skips reopening
            // in the same call.
            if (m_ViewBpControlForm != null && ! IsHardwareCompatible)
            {
                CloseForm();
                return;
            }

            // Opens only when wanted, not yet open, and supported.
            lock (m_CreationLock)
            {
                if (Wanted && m_ViewBpControlForm == null && !m_CreationPending && IsHardwareCompatible)
                {
                    m_CreationPending = true;
                    CreateAndShowTheFormInThread();
                }
            }
        }

        #endregion Private Methoden

        public bool IsVisible => m_ViewBpControlForm?.IsVisible == true;
    }
}
