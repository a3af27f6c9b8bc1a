/*
 * Edits the settings of the second, observer video: activation, the device with its detail dialog,
 * and the preview monitor. It uses the same counter pattern as UcVideoConfig: setters called by
 * the view model go through SetSilently, and the handlers forward user edits only while m_Updating
 * is zero.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Video
{
    /// <summary>
    /// Einstellungen des Beobachter-Videos (zweites Fenster): Gerät mit Detaildialog und der
    /// Monitor der Vorschau. Während BeginUpdate/EndUpdate gehen Änderungen nicht an das ViewModel.
    /// </summary>
    public class ucVideoConfigObserver : XtraUserControl, IViVdeoHardwareConfigObserver
    {
        private readonly CheckEdit m_ActiveCheckEdit = new CheckEdit { Name = "activeCheckEdit", Text = "Video 2" };
        private readonly ComboBoxEdit m_ObserverDeviceCombo = new ComboBoxEdit { Name = "observerDeviceComboBoxEdit" };
        private readonly SimpleButton m_ObserverDetailButton = new SimpleButton { Name = "observerDeviceDetailButton", Text = "..." };
        private readonly SpinEdit m_MonitorSpinEdit = new SpinEdit { Name = "previewMonitorSpinEdit" };
        private EDeviceStatus m_ObserverDeviceStatus;
        private int m_Updating;

        public ucVideoConfigObserver()
        {
            // Two columns: the active check box in row 0, the device and detail button in row 1,
            // and the monitor number in row 2.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            table.Controls.Add(m_ActiveCheckEdit, 0, 0);
            table.Controls.Add(m_ObserverDeviceCombo, 0, 1);
            table.Controls.Add(m_ObserverDetailButton, 1, 1);
            table.Controls.Add(m_MonitorSpinEdit, 0, 2);
            Controls.Add(table);
            m_MonitorSpinEdit.Properties.MinValue = 0;
            m_MonitorSpinEdit.Properties.MaxValue = 1;

            m_ActiveCheckEdit.CheckedChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.OnClickActiveObserver(m_ActiveCheckEdit.Checked); };
            m_ObserverDeviceCombo.SelectedIndexChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.SetObserverDevice(m_ObserverDeviceCombo.Text); };
            m_ObserverDetailButton.Click += (aSender, aE) => ViewModel?.ShowObserverDeviceConfigDialog();
            // A monitor change sends the current active state along with the monitor. Toggling the
            // check box alone only calls OnClickActiveObserver.
            m_MonitorSpinEdit.EditValueChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.SetObserverPreview(Active, SelectedPreviewMonitor); };
        }

        public event EventHandler OnObserverDeviceStatusChanged;

        public IVmVideoHardwareConfigObserver ViewModel { get; set; }
        public ISynchronizeInvoke SynchronizingObject => this;

        public void BeginUpdate() => m_Updating++;
        /// <summary>
        /// Stops at zero, since a negative count would fail the == 0 checks and block forwarding
        /// for good.
        /// </summary>
        public void EndUpdate() => m_Updating = Math.Max(0, m_Updating - 1);

        public EDeviceStatus ObserverDeviceStatus
        {
            get => m_ObserverDeviceStatus;
            // Raises the event on every assignment, even when the status is unchanged.
            set { m_ObserverDeviceStatus = value; OnObserverDeviceStatusChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool ObserverDeviceShowDetailDialogEnabled { set => m_ObserverDetailButton.Enabled = value; }
        /// <summary>
        /// Zero-based: 2 monitors allow 0 and 1, while 0 or 1 monitor allows only 0.
        /// </summary>
        public int NumberOfMonitors { set => m_MonitorSpinEdit.Properties.MaxValue = Math.Max(0, value - 1); }
        public int SelectedPreviewMonitor { get => (int)m_MonitorSpinEdit.Value; set => SetSilently(() => m_MonitorSpinEdit.Value = value); }
        /// <summary>
        /// Shares the list-filling helper of UcVideoConfig, so a null array also gives an empty
        /// list here.
        /// </summary>
        public string[] ObserverDevices { set => SetSilently(() => UcVideoConfig.SetItems(m_ObserverDeviceCombo, value)); }
        public string CurrentObserverDevice { set => SetSilently(() => m_ObserverDeviceCombo.EditValue = value); }
        public bool Active { get => m_ActiveCheckEdit.Checked; set => SetSilently(() => m_ActiveCheckEdit.Checked = value); }
        public bool VideoHardwareConfigEnabled { get => Enabled; set => Enabled = value; }

        private void SetSilently(Action aAction)
        {
            BeginUpdate();
            // The finally restores the counter even if the action throws.
            try { aAction(); } finally { EndUpdate(); }
        }
    }
}
