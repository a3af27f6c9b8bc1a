using System;

using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using System.IO;

namespace MIRAVEL.Facade
{

    /// <summary>
    /// Grabs still pictures from the live capture device. The video machine comes from the
    /// container in InitializeVideoHardware.
    /// </summary>
    public class DigFotoServiceVideoHardware: IDigFotoServiceVideoHardware
    {
        #region private insitanzen
        protected IVideoMachine m_VideoMachine = null;
        /// <summary>
        /// The default source is NoError, which is not LiveVideo, so IsActivDigFotoSource stays
        /// false until the source is set.
        /// </summary>
        protected EDigPictureSource m_DigFotoSource = EDigPictureSource.NoError;
        #endregion

        #region public functions
        public EDigPictureSource DigFotoSource
        {
            get { return m_DigFotoSource;}
            set { m_DigFotoSource = value; }
        }

        public virtual void Initilialize(object aMainController)
        {
            InitializeVideoHardware();
        }
        #endregion
        #region Live Video
        /// <summary>
        /// True only when live video is the chosen source and the capture device exists and is
        /// running.
        /// </summary>
        public virtual bool IsActivDigFotoSource
        {
            get 
            { 
                return      m_DigFotoSource == EDigPictureSource.LiveVideo
                        &&  m_VideoMachine != null
                        &&  m_VideoMachine.CaptureDevice != null
                        &&  m_VideoMachine.CaptureDevice.DeviceStatus == EDeviceStatus.RUNNING;
            }
        }

        #endregion

        #region MeasurementLatestVideo

        /// <summary>
        /// Unlike IsActivDigFotoSource, this ignores the selected picture source.
        /// </summary>
        public bool IsLiveVideoAvailable
        {
            get 
            {
                return m_VideoMachine != null && m_VideoMachine.CaptureDevice != null && m_VideoMachine.CaptureDevice.DeviceStatus == EDeviceStatus.RUNNING;
            }

        }

        /// <summary>
        /// aPathAndFileName is only assigned when a temp path exists. Otherwise the caller's value
        /// stays as it was.
        /// </summary>
        public virtual bool MakeDigPictureFromLiveVideoInTempDirectory(ref string aError, string aFileName, ref string aPathAndFileName)
        {
            bool success = false;
            var aTempDirectory = TempPath;
            if (string.IsNullOrEmpty(aTempDirectory))
            {
                aError = resTextDigFotoService.Error_NoTempPath;
                return success;
            }
            aPathAndFileName = Path.Combine(aTempDirectory, aFileName);
            success = MakeDigPicture(ref aError, aPathAndFileName);
            return success;
        }

        #endregion

        #region Video
        /// <summary>
        /// picture from capture card source
        /// CAUTION: subsequent capture width should be the same
        /// (performance in GrabToFile function)
        /// </summary>
        /// <param name="aError"></param>
        /// <param name="aFileName">without Ending (is set..) needed for logging</param>
        /// <returns></returns>
        public virtual bool MakeDigPicture(ref string aError, string aFileName)
        {
            return MakeDigPictureFromVideoHardware(ref aError, aFileName);
        }

        /// <summary>
        /// picture from capture card source, stored in the temp directory
        /// </summary>
        /// <param name="aError"></param>
        /// <param name="aFileName">file name, combined with the temp path</param>
        /// <returns></returns>
        public virtual bool MakeDigPictureInTempDirectory(ref string aError, string aFileName, ref string aPathAndFileName)
        {
            bool success = false;
            var aTempDirectory = TempPath;
            if (string.IsNullOrEmpty(aTempDirectory))
            {
                aError = resTextDigFotoService.Error_NoTempPath;
                return success;
            }
            aPathAndFileName = Path.Combine(aTempDirectory, aFileName);
            success = MakeDigPicture(ref aError, aPathAndFileName);
            return success;
        }
             
        /// <summary>
        /// picture from capture card source
        /// CAUTION: subsequent capture width should be the same
        /// (performance in GrabToFile function)
        /// </summary>
        /// <param name="aError"></param>
        /// <param name="aFileName">with Ending (is not changed)</param>
        /// <returns></returns>
        protected bool MakeDigPictureFromVideoHardware(ref string aError, string aFileName)
        {
            // Returns false with aError set when there is no grabber or capture device, or when the device is not
            // running or the grab fails.
            bool bSave = false;
            if (m_VideoMachine == null || m_VideoMachine.GrabPicture == null || m_VideoMachine.CaptureDevice == null)
            {
                aError = resTextDigFotoService.Error_CaptureDeviceWithoutGrabPicture;
                return bSave;
            }
            // CaptureDevice has been checked for null above, as in the properties above.
            if (m_VideoMachine.CaptureDevice.DeviceStatus != EDeviceStatus.RUNNING)
            {
                aError = String.Format(resTextDigFotoService.Error_CaptureDeviceNotRunnig, m_VideoMachine.CaptureDevice.DeviceName);
                return bSave;
            }
            try
            {
                // The temp path is passed along as the working directory for the grab.
                bSave = m_VideoMachine.GrabPicture.GrabToFile(aFileName, TempPath);
                if (!bSave)
                {
                    aError = m_VideoMachine.CaptureDevice.ErrorString;
                }
            }
            catch (Exception e)
            {
                // An exception is shown to the user, and aError stays untouched. The method still
                // returns false.
                MessageDialog.Instance.ShowMessageBox(string.Format(resTextDigFotoService.Error_MakeDigPic_Retry, e.Message), EMessageDialogType.ERROR, false);
            }
            return bSave;
        }
        #endregion
        public void InitializeVideoHardware()
        {
            // The video machine is created and initialised once. Repeated calls keep the existing
            // instance.
            if (m_VideoMachine == null)
            {
                // no video hardware
                m_VideoMachine = ContainerProvider.GetInstance<IVideoMachine>("VideoMachine");
                m_VideoMachine.Initialize();
            }
        }
        /// <summary>
        /// Virtual so subclasses can redirect where pictures are stored.
        /// </summary>
        public virtual string TempPath
        {
            get { return MIRAVELApplication.Instance.TempPath; }
        }
    }
}
