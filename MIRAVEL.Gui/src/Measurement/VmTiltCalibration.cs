/*
 * Shows camera and tractor tilt values and whether each can be calibrated, keeps them current from
 * system-data and IMU events, and passes reset requests on. Init subscribes to both events and
 * fills the view. Close removes both handlers and, for a Panoramo tractor, stops the IMU callback
 * that OnScrollVisibleComplete starts after a successful connection check. IMU pitch is shown as
 * percent grade, tan(angle) × 100. For a Panoramo tractor, IMU updates go to the tractor tilt
 * instead of the camera tilt.
 */
using System;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Panoramo;

namespace MIRAVEL.Gui.Measurement
{
    public class VmTiltCalibration : IVmTiltCalibration, IVmCoTiltCalibration
    {
        IViTiltCalibration m_View;
      

        MIRAVEL.Hardware.Interface.Common.IServiceSystemData m_ServiceSystemData;

        MIRAVEL.Hardware.Interface.Common.IServiceSystemData ServiceSystemData
        {
            get
            {
                // Resolved from the container on first access and cached afterwards.
                return m_ServiceSystemData
                       ?? (m_ServiceSystemData =
                           MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<MIRAVEL.Hardware.Interface.Common.IServiceSystemData>(
                               "ServiceSystemData"));
            }
        }

        #region IVmTiltCalibration...

        public ICoScrollableControl Controller { get; set; }
        /// <summary>
        /// The events are subscribed even when no view is set yet; the view fields are filled only
        /// if View was assigned before Init.
        /// </summary>
        public void Init()
        {
            ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;

            ServiceSystemData.ServiceSystemImuData.IMUDataChanged +=  ServiceSystemData_IMUDataChanged;

            if(View != null)
            {
                View.CameraTiltAvailable = CameraTiltCalibrationAvailable;
                View.CameraName = ServiceSystemData.CameraDevice.GetText();

                if (ServiceSystemData.ServiceSystemImuData.IsIMUDataAvailable && ServiceSystemData.ServiceSystemImuData.IMUData != null)
                {
                    // For example, a pitch of 0.05 rad gives tan ≈ 0.05004, shown as about 5.00.
                    View.CameraTiltValue = (Math.Tan(ServiceSystemData.ServiceSystemImuData.IMUData.PitchAngle.RadValue)) * 100;
                }
                else
                {
                    View.CameraTiltValue = 0;
                }

                View.TractorTiltAvailable = TractorTiltCalibrationAvailable;
                View.TractorName = ServiceSystemData.TractorDevice.GetText();
                // The digital tilt is shown only when it is valid or the tractor is a Panoramo;
                // otherwise the view shows 0.
                View.TractorTiltValue = ((ServiceSystemData.IsPanoramoTractor || ServiceSystemData.TiltValid) ? ServiceSystemData.DigTilt : 0);
                View.TiltCalibrationButtonEnable = CameraTiltCalibrationAvailable || TractorTiltCalibrationAvailable;
            }
            
        }

        bool TractorTiltCalibrationAvailable
        {
            get
            {
               // Needs a tilt source (a valid tilt or a Panoramo tractor) and the tractor's
               // calibration flag.
               return ((ServiceSystemData.TiltValid || ServiceSystemData.IsPanoramoTractor) && ServiceSystemData.TractorTiltCalibAvailable);
            }
        }

        bool CameraTiltCalibrationAvailable
        {
            get
            {
                // Needs IMU data, a tractor device other than None, Custom or PanoramoIntercom,
                // and LISY mode off.
                return (ServiceSystemData.ServiceSystemImuData.IsIMUDataAvailable
                        && ServiceSystemData.TractorDevice != ETractorDevices.None
                        && ServiceSystemData.TractorDevice != ETractorDevices.Custom
                        && ServiceSystemData.TractorDevice != ETractorDevices.PanoramoIntercom
                        && !ServiceSystemData.LISYMode);
            }
        }

        /// <summary>
        /// Routes the same pitch-based value to either the tractor or the camera field, depending
        /// on the tractor type.
        /// </summary>
        void ServiceSystemData_IMUDataChanged(object sender, IIMUDataEventArgs e)
        {
            if (View != null)
            {
                if (ServiceSystemData.IsPanoramoTractor)
                {
                    View.TractorTiltValue = (Math.Tan(ServiceSystemData.ServiceSystemImuData.IMUData.PitchAngle.RadValue)) * 100;
                }
                else
                {
                    View.CameraTiltValue = (Math.Tan(ServiceSystemData.ServiceSystemImuData.IMUData.PitchAngle.RadValue)) * 100;
                }
                
            }
        }

        void ServiceSystemData_OnSystemDataChanged(object sender, ESystemData aDataType)
        {
           // A tilt update sets availability from TiltValid alone, not from the full
           // TractorTiltCalibrationAvailable check.
           if(aDataType == ESystemData.Tilt)
            {
                if(View != null)
                {
                        View.TractorTiltValue = ServiceSystemData.DigTilt;
                        View.TractorTiltAvailable = ServiceSystemData.TiltValid;

                }
            }

           // A change of connection or device recalculates names, availability and the button
           // state. Camera tilt falls back to 0 when there is no IMU data.
           if(aDataType == ESystemData.TractorConnection || aDataType == ESystemData.TractorDevice || aDataType ==ESystemData.CameraDevice)
            {
                if(View != null)
                {
                    View.CameraTiltAvailable = CameraTiltCalibrationAvailable;
                    View.CameraName = ServiceSystemData.CameraDevice.GetText();
                    View.TractorName = ServiceSystemData.TractorDevice.GetText();
                    View.TiltCalibrationButtonEnable = CameraTiltCalibrationAvailable || TractorTiltCalibrationAvailable;
                    View.CameraTiltValue = ServiceSystemData.ServiceSystemImuData.IMUData != null
                        ? (Math.Tan(ServiceSystemData.ServiceSystemImuData.IMUData.PitchAngle.RadValue)) * 100
                        : 0;
                }
            }
        }

        public void Close()
        {
            if(ServiceSystemData.IsPanoramoTractor)
            {
                if(null != ServiceSystemData.PanoramoDevice)
                {
                    ServiceSystemData.PanoramoDevice.StopImuDataCallback();
                }
            }
            ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
            ServiceSystemData.ServiceSystemImuData.IMUDataChanged -= ServiceSystemData_IMUDataChanged;
        }

        public IViTiltCalibration View
        {
            // The getter is private, so other classes can only assign the view.
            private get { return m_View; }
            set { m_View = value; }
        }

        public void OnScrollInvisibleComplete()
        {
            Controller?.OnScrollInvisibleComplete();
        }

        public void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();
            if (ServiceSystemData.IsPanoramoTractor)
            {
                // For a Panoramo tractor, the IMU callback is started only after the connection
                // check returns OK; otherwise the device's error text is shown and no callback
                // runs.
                EPanoDllResult res = ServiceSystemData.CheckImuPanoDllConnectionWhenPanoTractor();
                if (res == EPanoDllResult.pdrOK)
                {
                    ServiceSystemData.PanoramoDevice.StartImuDataCallback();
                }
                else
                {
                    string errorMessage = ServiceSystemData.PanoramoDevice.GetErrorMessageImuPanoDllConnection(res);
                    Messagebox.Instance.Show(errorMessage,
                        resMessageText.ImuPanoError_Caption, System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }



        public void OnResetTilt()
        {

            // Passes the current tractor tilt validity and the camera calibration availability as
            // the two arguments.
            ServiceSystemData.ResetTilt(ServiceSystemData.TiltValid, CameraTiltCalibrationAvailable);
        }
        #endregion
    }
}
