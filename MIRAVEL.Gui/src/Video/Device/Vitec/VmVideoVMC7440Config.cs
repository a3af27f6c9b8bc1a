/*
 * Configures the Vitec VMC7440 device. Initialize limits the inputs to Vita and HD and fills both
 * the standard and the HD-SDI norm. It also subscribes to the device's camera-change event so the
 * input control follows changes made at the device. That event may arrive on another thread. It is
 * moved to the input/norm view's synchronizing object before the control is updated. OnAutoConfig
 * reads the input and norm the device detected itself and applies them to both device and view
 * when they are known.
 */
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using System;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using MIRAVEL.Gui.Interface;
using System.ComponentModel;

namespace MIRAVEL.Gui.Video.Device.Vitec
{
    public class VmVideoVMC7440Config : VmVideoVitecConfigBase
    {
        /// <summary>
        /// Matches the handler's signature so BeginInvoke can call the handler again on the view's
        /// thread.
        /// </summary>
        private delegate void SelfReferentialDelegate(object sender, EventArgs e);

        private IVitecVMC7440 m_VitecDevice;

        #region ==== IVmVideoDetailDialog ====
        public override void Initialize()
        {
            // Runs first so the device name is shown before the input list is built.
            base.Initialize();
            if ((this.m_VitecDevice != null) && (this.ViewVideoInputNormConfig != null))
            {
                // Einschränkung auf einige Input für VMC7
                this.ViewVideoInputNormConfig.ClearVideoInputs();
                this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputVita);
                this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputHD);

                this.ViewVideoInputNormConfig.VideoInput = this.m_VitecDevice.VideoInput;

                this.ViewVideoInputNormConfig.VideoNorm = this.m_VitecDevice.VideoNorm;
                this.ViewVideoInputNormConfig.VideoNorm_HDSDI = this.m_VitecDevice.VideoNorm_HDSDI;
                this.ViewVideoInputNormConfig.VideoNormVisible = true;
                if (this.m_VitecDevice != null)
                {
                    // Removing the handler before adding it keeps exactly one subscription, even
                    // if Initialize runs several times on the same device.
                    this.m_VitecDevice.OnCameraChanged -= new System.EventHandler(this.m_VitecDevice_OnCameraChanged);
                    this.m_VitecDevice.OnCameraChanged += new System.EventHandler(this.m_VitecDevice_OnCameraChanged);
                }
            }
        }

        /// <summary>
        /// Standardvideoquelle wurde über Fernbedingung geändert, nur drüber informiert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_VitecDevice_OnCameraChanged(object sender, EventArgs e)
        {
            // When called off the view's thread, the handler reschedules itself with BeginInvoke
            // and returns. On the view's thread InvokeRequired is false, so the else branch
            // updates the control.
            if ((this.ViewVideoInputNormConfig != null) && this.ViewVideoInputNormConfig.SynchronizingObject.InvokeRequired)
            {
                ISynchronizeInvoke synchronizingObject = this.ViewVideoInputNormConfig.SynchronizingObject;
                synchronizingObject.BeginInvoke(new SelfReferentialDelegate(m_VitecDevice_OnCameraChanged), new object[] { sender, e });
            }
            else
                m_VitecDeviceOnCameraChanged(sender, e);
        }

        /// <summary>
        /// Reads the device's current input into the input control. It must run on the view's
        /// thread.
        /// </summary>
        private void m_VitecDeviceOnCameraChanged(object sender, EventArgs e)
        {
            this.ViewVideoInputNormConfig.VideoInput = this.m_VitecDevice.VideoInput;
        }
        #endregion

        #region ==== IVmVideoVitecConfig ====
        public override IVideoDeviceBase VideoDevice
        {
            get
            {
                return this.m_VitecDevice;
            }

            set
            {
                this.m_VitecDevice = value as IVitecVMC7440;
            }
        }

        /// <summary>
        /// Sets the HD-SDI norm on the device, with the hourglass cursor shown during the change.
        /// </summary>
        public override void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI)
        {
            if (this.m_VitecDevice != null)
            {
                AppCursor.ShowHourglass();
                this.m_VitecDevice.VideoNorm_HDSDI = aVideoNorm_HDSDI;
                AppCursor.ShowArrow();
            }
        }

        /// <summary>
        /// Returns true only when the detected input is Vita or HD and the matching detected norm
        /// is not unknown. Unknown, composite and any other input return false without any change.
        /// If the input is known but its norm is unknown, the input has already been written to
        /// device and view before false is returned. For example, a detected HD input with a known
        /// HD-SDI norm sets input HD, then that norm, and returns true.
        /// </summary>
        public override bool OnAutoConfig()
        {
            if (this.m_VitecDevice != null)
            {
                EVideoInput autoActSource = this.m_VitecDevice.VideoInputAutoConfig;
                switch (autoActSource)
                {
                    case EVideoInput.videoInputUnknown:
                        return false;

                    case EVideoInput.videoInputVita:
                        this.m_VitecDevice.VideoInput = EVideoInput.videoInputVita;
                        this.ViewVideoInputNormConfig.VideoInput = EVideoInput.videoInputVita;
                        if (this.m_VitecDevice.VideoNormAutoConfig != EVideoNorm.videoNormUnknown)
                        {
                            this.m_VitecDevice.VideoNorm = this.m_VitecDevice.VideoNormAutoConfig;
                            this.ViewVideoInputNormConfig.VideoNorm = this.m_VitecDevice.VideoNormAutoConfig;
                        }
                        else
                            return false;

                        break;

                    case EVideoInput.videoInputCVideo:
                        return false;

                    case EVideoInput.videoInputHD:
                        this.m_VitecDevice.VideoInput = EVideoInput.videoInputHD;
                        this.ViewVideoInputNormConfig.VideoInput = EVideoInput.videoInputHD;
                        if (this.m_VitecDevice.VideoNormHDSDIAutoConfig != EVideoNorm_HDSDI.videoNormUnknown)
                        {
                            this.m_VitecDevice.VideoNorm_HDSDI = this.m_VitecDevice.VideoNormHDSDIAutoConfig;
                            this.ViewVideoInputNormConfig.VideoNorm_HDSDI = this.m_VitecDevice.VideoNormHDSDIAutoConfig;
                        }
                        else
                            return false;

                        break;

                    default:
                        return false;
                }
            }
            else
                return false;

            return true;
        }

        #endregion
    }
}
