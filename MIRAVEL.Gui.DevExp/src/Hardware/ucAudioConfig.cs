/*
 * A user control for audio settings: playback and microphone device, VoIP active flag, peer IP
 * address and port. Outside code fills the device lists with ClearDevices and the Add methods,
 * then selects entries by name. Each user edit is written to ViewModel, and the handlers do
 * nothing while ViewModel is null. The designer buffers the device and port edits with a 1000 ms
 * delay, so those handlers fire only after input settles. Default values are kept in each editor's
 * NullValuePrompt, which the editor shows while it is empty.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Audio;
using System;
using System.Linq.Expressions;

namespace MIRAVEL.Gui.DevExp.Hardware
{
    public partial class ucAudioConfig : XtraUserControl, IViAudioHardwareConfig
    {
        #region IViAudioHardwarreConfig

        public IVmAudioHardwareConfig ViewModel { get; set; }

        public void ClearDevices()
        {
            comboBoxPlaybackDevice.Properties.Items.Clear();
            comboBoxMicrophone.Properties.Items.Clear();
        }

        public void AddPlaybackDevice(string aDeviceName)
        {
            comboBoxPlaybackDevice.Properties.Items.Add(aDeviceName);
        }

        public Int32 GetCurrentPlaybackDevice()
        {
            // Returns the position in the list that was filled by AddPlaybackDevice, or -1 when
            // nothing is selected.
            return comboBoxPlaybackDevice.SelectedIndex;
        }

        public void AddMicrophoneDevice(string aDeviceName)
        {
            comboBoxMicrophone.Properties.Items.Add(aDeviceName);
        }

        public Int32 GetCurrentMicrophoneDevice()
        {
            return comboBoxMicrophone.SelectedIndex;
        }

        #endregion

        public void SetPlaybackDevice(String aPlaybackDeviceFriendlyName)
        {
            // IndexOf gives -1 for a name that is not in the list, which clears the selection. The
            // devices must therefore be added before this is called.
            comboBoxPlaybackDevice.SelectedIndex = comboBoxPlaybackDevice.Properties.Items.IndexOf(aPlaybackDeviceFriendlyName);
        }

        public void SetMicrophone(String aMicrophoneFriendlyName)
        {
            comboBoxMicrophone.SelectedIndex = comboBoxMicrophone.Properties.Items.IndexOf(aMicrophoneFriendlyName);
        }

        public void SetIpAdressOtherClient(String aIpAdressOtherClient)
        {
            editIpOtherClient.Text = aIpAdressOtherClient;
        }

        public void SetDefaultIpAdressOtherClient(String aIpAdressOtherClient)
        {
            editIpOtherClient.Properties.NullValuePrompt = aIpAdressOtherClient;
        }

        public String Port
        {
            // An empty field reports the default. For example, empty text with prompt "5000"
            // returns "5000".
            get => string.IsNullOrEmpty(textEditPort.Text) ? textEditPort.Properties.NullValuePrompt : textEditPort.Text;
            // Setting the default value, or null, leaves the text empty so the prompt shows
            // instead.
            set => textEditPort.Text = string.Equals(value, textEditPort.Properties.NullValuePrompt) ? string.Empty : value ?? string.Empty;
        }

        public String DefaultPort
        {
            get => textEditPort.Properties.NullValuePrompt;
            set => textEditPort.Properties.NullValuePrompt = value;
        }

        public Boolean Active
        {
            get => checkAudioVoIpActive.Checked;
            set => checkAudioVoIpActive.Checked = value;
        }

        public ucAudioConfig()
        {
            InitializeComponent();
        }

        private void comboBoxPlaybackDevice_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is the selected item text, so the view model receives the device name, not
            // an index.
            if (ViewModel != null) ViewModel.PlaybackDeviceId = comboBoxPlaybackDevice.EditValue as String;
        }

        private void comboBoxMicrophone_EditValueChanged(object sender, EventArgs e)
        {
            if (ViewModel != null) ViewModel.MicrophoneId = comboBoxMicrophone.EditValue as String;
        }

        private void editIpOtherClient_EditValueChanged(object sender, EventArgs e)
        {
            if (ViewModel != null) ViewModel.IpAdressOtherClient = editIpOtherClient.EditValue as String;
        }

        private void checkAudioVoIpActive_CheckedChanged(object sender, EventArgs e)
        {
            if (ViewModel != null) ViewModel.Active = checkAudioVoIpActive.Checked;
        }

        private void textEditPort_EditValueChanged(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                // A failed parse leaves port at 0, so empty text, "abc" and "0" are all treated
                // alike.
                Int32.TryParse(textEditPort.EditValue as String, out var port);
                // Zero falls back to the prompt. With prompt "5000", the view model receives 5000.
                if (port == 0) port = Convert.ToInt32(textEditPort.Properties.NullValuePrompt);
                ViewModel.Port = port;
            }
        }
    }
}
