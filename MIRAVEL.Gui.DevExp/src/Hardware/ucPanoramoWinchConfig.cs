/*
 * A user control for the winch device configuration. Outside code pushes the serial port list, the
 * selected port, the active flag and visibility through write-only properties. User changes to the
 * checkbox and the port combo box flow back to ViewModel when one is set. Visibility changes are
 * forwarded through OnIsVisibleChanged. SynchronizingObject exposes the control itself so callers
 * can marshal work onto its UI thread.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Device;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Hardware
{
    public partial class ucPanoramoWinchConfig : HandledViewBase, IViPanoramoWinchConfig, IHandledSynchronizable
    {
        #region IViPanoramoWinchConfig

        public event IsActiveChangedEvent OnIsVisibleChanged;

        public ucPanoramoWinchConfig()
        {
            InitializeComponent();

            this.VisibleChanged += PanoramoWinchConfig_VisibleChanged;
        }

        private void PanoramoWinchConfig_VisibleChanged(Object aSender, EventArgs aEventArgs)
        {
            // Reports the control's new Visible value to subscribers.
            OnIsVisibleChanged?.Invoke(this.Visible);
        }

        public Boolean IsVisible
        {
            set
            {
                this.Visible = value;
            }
        }

        public String[] SerialPorts
        {
            set
            {
                // The handler is detached while the list is rebuilt, so clearing and refilling
                // items does not write a selection to the view model. It is reattached at the end.
                comboBoxCOMPort.SelectedValueChanged -= comboBoxCOMPort_SelectedValueChanged;
                comboBoxCOMPort.Properties.Items.Clear();
                // A null array leaves the list empty.
                if (value != null)
                {
                    foreach (String port in value) { comboBoxCOMPort.Properties.Items.Add(port); }
                }
                comboBoxCOMPort.SelectedValueChanged += comboBoxCOMPort_SelectedValueChanged;
            }
        }

        public String SelectedPort
        {
            set
            {
                // Matching uses exact, case-sensitive string equality, and the first match wins.
                // If no entry matches, the current selection is left unchanged.
                for (Int32 i = 0; i < comboBoxCOMPort.Properties.Items.Count; i++)
                {
                    if (comboBoxCOMPort.Properties.Items[i] is String comName)
                    {
                        if (comName.Equals(value))
                        {
                            // Setting the index raises SelectedValueChanged, which writes the port
                            // back to ViewModel when one is set.
                            comboBoxCOMPort.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        public Boolean IsActive
        {
            set
            {
                checkDeviceActive.Checked = value;
            }
        }

        public IVmPanoramoWinchConfig ViewModel { private get; set; }
        #endregion

        public ISynchronizeInvoke SynchronizingObject => this;

        private void checkDeviceActive_CheckedChanged(Object aSender, EventArgs aEventArgs)
        {
            if (this.ViewModel != null) this.ViewModel.IsActive = checkDeviceActive.Checked;
        }

        private void comboBoxCOMPort_SelectedValueChanged(Object aSender, EventArgs aEventArgs)
        {
            // SelectedItem is null when nothing is selected, so null is passed on.
            if (this.ViewModel != null) this.ViewModel.SelectedPort = (String)comboBoxCOMPort.SelectedItem;
        }
    }
}
