/*
 * Handles clicks from an IViLittleHardwareButtonPanel through one OnClick method per button and
 * raises EventHandler events for several of them. GetViewModel returns a view model of a type the
 * caller names.
 */
using System;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmLittleHardwareButtonPanel
    {
        IViLittleHardwareButtonPanel View {  get; set; }
        void Initialize();
        /// <summary>
        /// T has no constraint, so the compiler accepts any type argument here.
        /// </summary>
        T GetViewModel<T>() ;

        void OnClickConfigCameraCtrl();
        void OnClickConfigEde();
        void OnClickConfigHardware();
        void OnClickDNBestimmung();
        void OnClickDFBestimmung();
        void OnClickSchadensVermessung();
        void OnClickCalibration2LaserCamera();
        void OnClickTiltCalibration();
        void OnClickProfilerRecording();

        /// <summary>
        /// Seven events stand against nine click methods; no event name matches ConfigCameraCtrl or
        /// ConfigEde.
        /// </summary>
        event EventHandler OnConfigHardwareClicked;
        event EventHandler OnDNMeasurementClicked;
        event EventHandler OnDFMeasurementClicked;
        event EventHandler OnSVMeasurementClicked;
        event EventHandler OnCalibration2LaserCameraClicked;
        event EventHandler OnTiltCalibrationClicked;
        event EventHandler OnProfilerRecordingClicked;
    }
}
