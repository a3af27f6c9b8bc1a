/*
 * Edits the video hardware settings: activation, capture and recorder device, driver installation
 * and a second preview on a chosen monitor. The view model fills the controls through the setters,
 * and user edits flow back through the event handlers. The counter m_Updating blocks this back
 * flow: BeginUpdate raises it, EndUpdate lowers it, and the handlers forward only at zero. Values
 * written by the view model go through SetSilently, so they are not echoed back to it. The detail
 * and driver buttons are not gated and always reach the view model.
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
    /// Videoeinstellungen der Hardwarekonfiguration: Aufnahme- und Rekordergerät mit ihren
    /// Detaildialogen, Treiberinstallation und die zweite Vorschau auf einem wählbaren Monitor.
    /// Während BeginUpdate/EndUpdate gehen Änderungen nicht an das ViewModel.
    /// </summary>
    public class UcVideoConfig : XtraUserControl, IViVdeoHardwareConfig
    {
        private readonly CheckEdit m_ActiveCheckEdit = new CheckEdit { Name = "activeCheckEdit", Text = "Video" };
        private readonly ComboBoxEdit m_CaptureDeviceCombo = new ComboBoxEdit { Name = "captureDeviceComboBoxEdit", Width = 200 };
        private readonly SimpleButton m_CaptureDetailButton = new SimpleButton { Name = "captureDeviceDetailButton", Text = "...", Width = 30 };
        private readonly SimpleButton m_InstallDriverButton = new SimpleButton { Name = "installDriverButton", Text = "Treiber", Width = 56 };
        private readonly ComboBoxEdit m_RecorderDeviceCombo = new ComboBoxEdit { Name = "recorderDeviceComboBoxEdit", Width = 200 };
        private readonly SimpleButton m_RecorderDetailButton = new SimpleButton { Name = "recorderDeviceDetailButton", Text = "...", Width = 30 };
        private readonly CheckEdit m_SecondPreviewCheckEdit = new CheckEdit { Name = "enableSecondPreviewCheckEdit", Text = "2. Vorschau", Width = 100 };
        private readonly SpinEdit m_MonitorSpinEdit = new SpinEdit { Name = "secondPreviewMonitorSpinEdit", Width = 46 };
        private EDeviceStatus m_CaptureDeviceStatus;
        private EDeviceStatus m_RecorderDeviceStatus;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; zero means user edits are forwarded.
        /// </summary>
        private int m_Updating;

        public UcVideoConfig()
        {
            // Three columns: row 0 holds the active check box, row 1 the capture device with its
            // detail and driver buttons, row 2 the recorder device and its detail button, and row
            // 3 the second-preview check box and monitor number.
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoSize = true };
            table.Controls.Add(m_ActiveCheckEdit, 0, 0);
            table.Controls.AddRange(new Control[] { m_CaptureDeviceCombo, m_CaptureDetailButton, m_InstallDriverButton, m_RecorderDeviceCombo, m_RecorderDetailButton });
            table.SetCellPosition(m_CaptureDeviceCombo, new TableLayoutPanelCellPosition(0, 1));
            table.SetCellPosition(m_CaptureDetailButton, new TableLayoutPanelCellPosition(1, 1));
            table.SetCellPosition(m_InstallDriverButton, new TableLayoutPanelCellPosition(2, 1));
            table.SetCellPosition(m_RecorderDeviceCombo, new TableLayoutPanelCellPosition(0, 2));
            table.SetCellPosition(m_RecorderDetailButton, new TableLayoutPanelCellPosition(1, 2));
            table.Controls.Add(m_SecondPreviewCheckEdit, 0, 3);
            table.Controls.Add(m_MonitorSpinEdit, 1, 3);
            Controls.Add(table);
            m_MonitorSpinEdit.Properties.MinValue = 0;
            // Monitor numbers start at 0. NumberOfMonitors later moves the upper limit.
            m_MonitorSpinEdit.Properties.MaxValue = 1;

            m_ActiveCheckEdit.CheckedChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.OnClickActive(m_ActiveCheckEdit.Checked); };
            // Forwards the combo's text rather than its index, so the view model gets the device
            // name.
            m_CaptureDeviceCombo.SelectedIndexChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.SetCaptureDevice(m_CaptureDeviceCombo.Text); };
            m_RecorderDeviceCombo.SelectedIndexChanged += (aSender, aE) => { if (m_Updating == 0) ViewModel?.SetRecorderDevice(m_RecorderDeviceCombo.Text); };
            m_CaptureDetailButton.Click += (aSender, aE) => ViewModel?.ShowCaptureDeviceConfigDialog();
            m_RecorderDetailButton.Click += (aSender, aE) => ViewModel?.ShowRecorderDeviceConfigDialog();
            m_InstallDriverButton.Click += (aSender, aE) => ViewModel?.OnClickInstallDriverCaptureDevice();
            m_SecondPreviewCheckEdit.CheckedChanged += OnSecondPreviewChanged;
            // The check box and the monitor number share one handler, so either change sends the
            // full pair of values.
            m_MonitorSpinEdit.EditValueChanged += OnSecondPreviewChanged;
        }

        public event EventHandler OnCaptureDeviceStatusChanged;
        public event EventHandler OnRecorderDeviceStatusChanged;

        public IVmVideoHardwareConfig ViewModel { get; set; }
        /// <summary>
        /// The control itself, which callers can use to marshal calls onto its UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject => this;

        public void BeginUpdate() => m_Updating++;
        /// <summary>
        /// Stops at zero so that a surplus EndUpdate cannot push the count to -1. At -1 the == 0
        /// checks would block all forwarding.
        /// </summary>
        public void EndUpdate() => m_Updating = Math.Max(0, m_Updating - 1);

        public EDeviceStatus CaptureDeviceStatus
        {
            get => m_CaptureDeviceStatus;
            // The setter raises the matching event on every assignment, even when the value is
            // unchanged.
            set { m_CaptureDeviceStatus = value; OnCaptureDeviceStatusChanged?.Invoke(this, EventArgs.Empty); }
        }

        public EDeviceStatus RecorderDeviceStatus
        {
            get => m_RecorderDeviceStatus;
            set { m_RecorderDeviceStatus = value; OnRecorderDeviceStatusChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool CaptureDeviceShowDetailDialogEnabled { set => m_CaptureDetailButton.Enabled = value; }
        public bool RecorderDeviceShowDetailDialogEnabled { set => m_RecorderDetailButton.Enabled = value; }
        public bool CaptureDeviceInstallDriverButtonEnable { set => m_InstallDriverButton.Enabled = value; }
        public bool EnableSecondPreview_CheckEditEnabled { set => m_SecondPreviewCheckEdit.Enabled = value; }
        public bool EnableSecondPreview_CheckEditChecked { get => m_SecondPreviewCheckEdit.Checked; set => SetSilently(() => m_SecondPreviewCheckEdit.Checked = value); }
        /// <summary>
        /// The spin edit holds a zero-based index: 3 monitors give 0 to 2, and 0 or 1 monitors give
        /// only 0.
        /// </summary>
        public int NumberOfMonitors { set => m_MonitorSpinEdit.Properties.MaxValue = Math.Max(0, value - 1); }
        public int SelectedSecondPreviewMonitor { get => (int)m_MonitorSpinEdit.Value; set => SetSilently(() => m_MonitorSpinEdit.Value = value); }
        /// <summary>
        /// Runs silently, so a selection change while the list is refilled does not reach the view
        /// model.
        /// </summary>
        public string[] CaptureDevices { set => SetSilently(() => SetItems(m_CaptureDeviceCombo, value)); }
        public string CurrentCaptureDevice { set => SetSilently(() => m_CaptureDeviceCombo.EditValue = value); }
        public string[] RecorderDevices { set => SetSilently(() => SetItems(m_RecorderDeviceCombo, value)); }
        public string CurrentRecorderDevice { set => SetSilently(() => m_RecorderDeviceCombo.EditValue = value); }
        public bool Active { get => m_ActiveCheckEdit.Checked; set => SetSilently(() => m_ActiveCheckEdit.Checked = value); }
        /// <summary>
        /// Enables or disables the whole control together with all its children.
        /// </summary>
        public bool VideoHardwareConfigEnabled { get => Enabled; set => Enabled = value; }

        private void OnSecondPreviewChanged(object aSender, EventArgs aE)
        {
            if (m_Updating == 0)
            {
                ViewModel?.SetSecondPreview(m_SecondPreviewCheckEdit.Checked, SelectedSecondPreviewMonitor);
            }
        }

        private void SetSilently(Action aAction)
        {
            BeginUpdate();
            // The finally lowers the counter even if the action throws, so forwarding is not
            // blocked for good.
            try { aAction(); } finally { EndUpdate(); }
        }

        internal static void SetItems(ComboBoxEdit aCombo, string[] aItems)
        {
            aCombo.Properties.Items.Clear();
            // A null array gives an empty list. The editor's current value is not touched here.
            aCombo.Properties.Items.AddRange(aItems ?? new string[0]);
        }
    }
}
