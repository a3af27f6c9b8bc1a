/*
 * A user control with one headset button that starts or stops VoIP through a view model and shows
 * the VoIP status by switching the button on with a status-dependent color. The status setter may
 * be called from any thread, because it queues the update onto the UI thread when needed. A button
 * press toggles VoIP on the view model, then reads its status back to repaint the button. Width
 * recalculation runs on EndUpdate, VerticalAlignment and SizeChanged, and raises
 * OnPanelWidthChanged outside design mode.
 */
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucBobVoIp : HandledViewBase, IViAudioVoIp
    {
        public ucBobVoIp() :
            base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The getter is private; only StartStopVoIp reads the view model.
        /// </summary>
        public IVmAudioVoIp ViewModelAudioVoIp { private get; set; }

        [System.ComponentModel.Category("MIRAVEL")]
        [System.ComponentModel.Description("Voice over IP verfügbar im View")]
        public bool IsAudioVoIpAvailable { get; set; }

        [System.ComponentModel.Browsable(false)]
        public bool IsAudioVoIpVisible
        {
            set
            {
                // IsAudioVoIpAvailable is read at assignment time. Setting the availability later
                // has no effect on the button until visibility is set again.
                buttonVoIP.Visible = value && IsAudioVoIpAvailable;
                buttonVoIP.CameraButtonVisible = value && IsAudioVoIpAvailable;
                // This calls the container directly, so unlike CalculatePanelWidth it does not
                // raise OnPanelWidthChanged.
                cameraButtonContainer1.CalculatePanelWidth();                
            }
        }
        public EVoIpStatus AudioVoIpStatus
        {
            set
            {
                if (InvokeRequired)
                {
                    // BeginInvoke queues the update and returns at once, so the button may change
                    // only after this setter has returned.
                    this.BeginInvoke((MethodInvoker)(delegate ()
                    {
                        this.SetAudioVoIpStatus(value);
                    }));

                    return;
                }

                SetAudioVoIpStatus(value);
            }
        }

        /// <summary>
        /// Toggles Enabled for the whole control, not only the button.
        /// </summary>
        public bool AudioVoIpEnabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        private void SetAudioVoIpStatus(EVoIpStatus aVoIpStatus)
        {
            if (aVoIpStatus == EVoIpStatus.Recording)
            {
                // Recording and Playing each get their own ColorButtonOn before the button is
                // switched on. Any other status only switches the button off and keeps the last
                // color.
                buttonVoIP.ColorButtonOn = ColorTranslator.FromHtml("#FF8300");
                buttonVoIP.On = true;
            }
            else if (aVoIpStatus == EVoIpStatus.Playing)
            {
                buttonVoIP.ColorButtonOn = ColorTranslator.FromHtml("#FFD800");
                buttonVoIP.On = true;
            }
            else
                buttonVoIP.On = false;
        }

        private void buttonVoIP_ButtonClick(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)StartStopVoIp);
                return;
            }

            StartStopVoIp();
        }

        private void StartStopVoIp()
        {
            // Any status other than Stopped counts as running and is stopped. Stopped, or a
            // missing view model, takes the start branch, which does nothing when the view model
            // is null.
            if (ViewModelAudioVoIp != null && ViewModelAudioVoIp.VoIpStatus != EVoIpStatus.Stopped)
                ViewModelAudioVoIp?.StopVoIp();
            else
                ViewModelAudioVoIp?.StartVoIp();

            // The status is read back right after the start or stop call. Without a view model it
            // falls back to Stopped, so the button turns off.
            this.SetAudioVoIpStatus(ViewModelAudioVoIp?.VoIpStatus ?? EVoIpStatus.Stopped);
        }

        #region Public Methods

        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            this.CalculatePanelWidth();
        }

        #endregion

        /// <summary>
        /// Berechnen der Panelbreite
        /// </summary>
        private void CalculatePanelWidth()
        {
            cameraButtonContainer1.CalculatePanelWidth();

            if (!DesignMode)
                OnPanelWidthChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OnPanelWidthChanged;

        /// <summary>
        /// Ausrichtung der Kamerabuttons horizonal oder vertical
        /// </summary>
        public bool VerticalAlignment
        {
            set
            {
                // There is no getter. The alignment is applied to the container before the width
                // is recalculated.
                cameraButtonContainer1.VerticalAlignment = value;
                CalculatePanelWidth();
            }
        }

        #region Control-Events

        private void ucBobVoIP_SizeChanged(object sender, EventArgs e)
        {
            // Unlike the rear camera panel, this handler does not resize the container. It only
            // recalculates the width and raises the event.
            CalculatePanelWidth();
        }

        #endregion


    }
   
}
