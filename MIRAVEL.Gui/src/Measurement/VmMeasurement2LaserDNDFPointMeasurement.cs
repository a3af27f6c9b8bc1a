/*
 * Drives a manual two-laser diameter measurement, in which the user grabs a still frame at each of
 * several camera angles and each frame with its angle is handed to the measurement object as one
 * measuring point. Once the point index passes the maximum, the combined DN is computed, scaled,
 * classified, shown on the result page and exposed as result pairs. An error code, the next
 * suggested angle and a validity flag are shared state that every click handler feeds into the
 * instruction text. The View must be assigned first, then Initializing and Reset run, before
 * measurement clicks are handled. While SetActive(true) holds, system-data angle events refresh
 * the angle display, marshalled onto the view's thread.
 */
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement;
using MIRAVEL.Measurement.Interface;
using Spring.Context.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Measurement
{
    public class VmMeasurement2LaserDNDFPointMeasurement : VmMeasurement, IVmMeasurementLaser, ICoScrollableControl
    {
        private IVideoDevices m_VideoDevices;
        private IVideoDevices VideoDevice
        {
            get
            {
                // Resolved lazily from the Spring context on first use and cached, so the registry
                // is queried at most once while the lookup succeeds.
                return m_VideoDevices ?? (m_VideoDevices = (IVideoDevices) ContextRegistry.GetContext().GetObject("VideoDevices"));
            }
        }
        /// <summary>
        /// Null when the capture device does not implement IGrabPicture, which makes
        /// OnClickMessKnopf skip grabbing entirely.
        /// </summary>
        private IGrabPicture CaptureDevice { get => VideoDevice.CaptureDevice as IGrabPicture; }

        /// <summary>
        /// An empty string means no error; any other value replaces the normal instruction in
        /// UpdateInstruction until Reset or the next measurement click clears it.
        /// </summary>
        private string m_ErrorCode = string.Empty;
        /// <summary>
        /// Suggested camera angles for points 1, 2 and 3, used as the view angle only when no angle
        /// data is available.
        /// </summary>
        private double[] m_DNAnglesToGo = { 0, 90, 180 };
        private double m_NextAngleToGo;
        /// <summary>
        /// Each grab overwrites this single file in the application's temp folder.
        /// </summary>
        private const string TEMPFILENAME = "DNDF2LaserTemp.bmp";
        private bool m_ClassOk;
        private double m_DiameterResult;
        private int m_ClassifiedDN;
        /// <summary>
        /// Starts with a directly constructed instance, so the property below goes to the Spring
        /// context only if this field is null.
        /// </summary>
        private IMeasurement2LaserDNDFPoint m_Measurement2LaserDNDFPoint = new Measurement2LaserDNDFPoint();
        public IMeasurement2LaserDNDFPoint Measurement2LaserDNDFPoint
        {
            get
            {
                return m_Measurement2LaserDNDFPoint ?? (m_Measurement2LaserDNDFPoint = (IMeasurement2LaserDNDFPoint)ContextRegistry.GetContext().GetObject("Measurement2LaserDNDFPoint"));
            }
        }
        private IMeasurementLaserIntern m_LaserMeasurement;
        public IMeasurementLaserIntern LaserMeasurement
        {
            get
            {
                if (m_LaserMeasurement == null)
                {
                    // Stored through the narrower interface; CheckResult casts it back to
                    // IMeasurementDiameterLaserIntern to call Classify.
                    m_LaserMeasurement = (IMeasurementDiameterLaserIntern)ContextRegistry.GetContext().GetObject("MeasurementDiameterLaser");
                }
                return m_LaserMeasurement;
            }
        }
        private IViMeasurementLaser m_View;
        private IViMeasurementCamPosition m_CamVisualization;

        /// <summary>
        /// Set by SetActive; gates angle event handling and chooses the scrolling or non-scrolling
        /// page in Reset.
        /// </summary>
        private bool m_AppRunning;

        /// <summary>
        /// Becomes true once CheckResult has a non-NaN diameter; switches the instruction to ready
        /// and enables the result list.
        /// </summary>
        private bool m_MeasurementValid;

        public void OnClickMessKnopf()
        {
            // Cleared first so a previous failure does not persist once a new point is attempted.
            m_ErrorCode = string.Empty;
            if (MeasurementMode == EMeasurementMode.Manual)
            {
                try
                {
                    if (CaptureDevice != null)
                    {
                        double viewAngle;
                        // With angle data, the real rotation is used as view angle; without it the
                        // user is assumed to have moved to the suggested angle.
                        if (ServiceSystemData.AngleDataAvailable && 
                            ServiceSystemData.RotOriginalAngle != null)
                        {
                            // The pan must lie within 88 to 92 degrees in absolute value; for
                            // example 91 or -89 passes, 85 shows the warning and returns without
                            // calling UpdateInstruction.
                            if (ServiceSystemData.PanOriginalAngle != null &&
                                (Math.Abs(ServiceSystemData.PanOriginalAngle.Value) > 92 || 
                                 Math.Abs(ServiceSystemData.PanOriginalAngle.Value) < 88))
                            {
                                Messagebox.Instance.Show(resMessageText.MeasurementDNDFPoint_CheckPanAngle90deg,
                                    resMessageText.MeasurementDNDFPoint_CheckPanAngle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            // A positive pan keeps the rotation, a negative one mirrors it:
                            // rotation 30 with pan -90 gives a view angle of -150. A null pan also
                            // takes the mirrored branch.
                            if (ServiceSystemData.PanOriginalAngle > 0.0)
                            {
                                viewAngle = ServiceSystemData.RotOriginalAngle.Value;
                            }
                            else
                            {
                                viewAngle = ServiceSystemData.RotOriginalAngle.Value - 180;
                            }
                        }
                        else
                        {
                            viewAngle = m_NextAngleToGo;
                        }
                        // Grabbing is attempted only while the device reports Connected; a failed
                        // or skipped grab leaves the point index and error code untouched.
                        if (VideoDevice.CaptureDevice.DeviceStatus == EDeviceStatus.Connected && CaptureDevice.GrabToFile(MIRAVELApplication.Instance.TempPath + "\\" + TEMPFILENAME, MIRAVELApplication.Instance.TempPath))
                        {
                            // The bitmap is disposed after the checks below, so the temp file is
                            // released before the next point is grabbed into it.
                            using (Bitmap myBitmap = Image.FromFile(MIRAVELApplication.Instance.TempPath + "\\" + TEMPFILENAME) as Bitmap)
                            if (!Measurement2LaserDNDFPoint.SetMeasPoint(myBitmap, viewAngle))
                            {
                                // The index did not advance, so the user can grab the same point
                                // again.
                                m_ErrorCode = resMessageText.MeasurementDNDFPoint_UnableToSetMeasPoint;
                            }
                            else if (Measurement2LaserDNDFPoint.GetNextMeasPointIdx() > Measurement2LaserDNDFPoint.MaxNumMeasuringPointDN)
                            {
                                if (!CheckResult())
                                {
                                    m_ErrorCode = resMessageText.MeasurementDNDFPoint_UnableToCalcDN;
                                }
                                // Disabled whether or not the calculation worked, so no further
                                // points are accepted until Reset re-enables it.
                                View.SetMeasPointEnable = false;
                            }
                            else
                            {
                                SetNextAngleToGo();
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception, for example from loading the bitmap or from the measurement
                    // object, is reported as a failure to set the point.
                    m_ErrorCode = resMessageText.MeasurementDNDFPoint_UnableToSetMeasPoint;
                }
            }
            // Runs on every path except the pan-angle warning, so the text shows the new error,
            // the next angle or the ready message.
            UpdateInstruction();
        }
        private void SetNextAngleToGo()
        {
            // Only diameter mode advances the suggestion; in other modes the previous angle stays.
            if (MeasurementLaserMode == EMeasurementLaserMode.Diameter)
            {
                // The index is one-based: index 2 gives 90, index 3 gives 180, and an index above
                // 3 leaves the last angle unchanged.
                if (Measurement2LaserDNDFPoint.GetNextMeasPointIdx() <= m_DNAnglesToGo.Length)
                {
                    m_NextAngleToGo = m_DNAnglesToGo[Measurement2LaserDNDFPoint.GetNextMeasPointIdx() - 1];
                }
            }
        }

        private bool CheckResult()
        {
            switch (MeasurementLaserMode)
            {
                case EMeasurementLaserMode.Diameter:
                    // Repeats the caller's check so the result is never computed from an
                    // incomplete set of points.
                    if (Measurement2LaserDNDFPoint.GetNextMeasPointIdx() > Measurement2LaserDNDFPoint.MaxNumMeasuringPointDN)
                    {
                        // GetDN is scaled by 10; a DN of 12.34 gives 123.4, which the view shows
                        // as 123.
                        m_DiameterResult = (Measurement2LaserDNDFPoint.GetDN() * 10);
                        // A NaN result returns false before the validity flag is set, so the
                        // result page and result list stay hidden.
                        if (double.IsNaN(m_DiameterResult))
                        {
                            return false;
                        }
                        m_MeasurementValid = true;
                        View.Diameter = string.Format("{0:0}", m_DiameterResult);
                        // Reset before Classify so a stale class is not kept when classification
                        // fails to write it.
                        m_ClassifiedDN = 0;
                        // The flag decides both the view text here and whether
                        // MeasurementResultList reports the class or the rounded diameter.
                        m_ClassOk = ((IMeasurementDiameterLaserIntern) LaserMeasurement).Classify(m_DiameterResult, ref m_ClassifiedDN);
                        if (m_ClassOk)
                        {
                            View.ClassDN = Convert.ToString(m_ClassifiedDN);
                        }
                        else
                        {
                            View.ClassDN = "n/a";
                        }
                        View.ShowResultPage();
                        return true;
                    }
                    return false;
                // Profile mode shares the default branch and never produces a result.
                case EMeasurementLaserMode.Profile:
                default:
                    return false;
            }
        }

        public void UpdateInstruction()
        {
            // Precedence is hardware info first, then any error, then the mode-specific guidance.
            if (View.IsHardwareInfoDisplayed)
            {
                View.Instruction = resMessageText.Measurement_HardwareInfo;
            }
            else if (m_ErrorCode != string.Empty)
            {
                View.Instruction = m_ErrorCode;
            }
            else
            {
                switch (MeasurementMode)
                {
                    case EMeasurementMode.Manual:
                        if (MeasurementLaserMode == EMeasurementLaserMode.Diameter)
                        {
                            // A valid result replaces the step guidance, even though the point
                            // index has passed the maximum.
                            if (m_MeasurementValid)
                            {
                                View.Instruction = resMessageText.MeasurementTwoLaserDiameter_Ready;
                            }
                            else
                            {
                                // Format arguments are the suggested angle, the one-based point
                                // index and the maximum point count; an index outside 1 to 3
                                // leaves the previous instruction in place.
                                switch (Measurement2LaserDNDFPoint.GetNextMeasPointIdx())
                                {
                                    case 1:
                                        // The first point additionally asks for the lights to be
                                        // switched off.
                                        View.Instruction = string.Format(resMessageText.MeasurementDNDFPoint_LightsOffAndMoveCamera,
                                            m_NextAngleToGo,
                                            Measurement2LaserDNDFPoint.GetNextMeasPointIdx(),
                                            Measurement2LaserDNDFPoint.MaxNumMeasuringPointDN);
                                        break;
                                    case 2:
                                    case 3:
                                        View.Instruction = string.Format(resMessageText.MeasurementDNDFPoint_MoveCamera,
                                            m_NextAngleToGo,
                                            Measurement2LaserDNDFPoint.GetNextMeasPointIdx(),
                                            Measurement2LaserDNDFPoint.MaxNumMeasuringPointDN);
                                        break;
                                }
                            }
                        }
                        break;
                    case EMeasurementMode.Automatic:
                        // Automatic mode sets no instruction, so the view keeps whatever text it
                        // had.
                        break;
                }
            }
        }

        public override System.Collections.Generic.IList<ValueUnitPair> MeasurementResultList
        {
            get
            {
                IList<ValueUnitPair> list = new List<ValueUnitPair>();
                // Empty until a valid measurement exists, so callers get no pairs before
                // CheckResult succeeds.
                if (m_MeasurementValid)
                {
                    string defect;
                    if (m_ClassOk)
                    {
                        // Invariant culture keeps the exported value independent of the user's
                        // locale.
                        defect = Convert.ToString(m_ClassifiedDN, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Without a class the diameter is rounded first; Math.Round rounds halves
                        // to even, so 122.5 gives "122" and 123.6 gives "124".
                        defect = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", Math.Round(m_DiameterResult));
                    }
                    // The same value is published three times, once for each measurement type that
                    // consumes it.
                    list.Add(new ValueUnitPair(defect, EUnits.Unit, EMeasurementTypes.DN)); // XML-Format
                    list.Add(new ValueUnitPair(defect, EUnits.Unit, EMeasurementTypes.QuickViewDN)); // HWI-Format
                    list.Add(new ValueUnitPair(defect, EUnits.Unit, EMeasurementTypes.ToolStripDN)); // Haupttoolstrip
                }
                return list;
            }
        }

        public void Reset()
        {
            // The scrolling page is used while the application is active; otherwise the page is
            // shown without the scroll animation.
            if (m_AppRunning)
            {
                View.ShowSetMeasPointPage();
            }
            else
            {
                View.ShowSetMeasPointPageNoScroll();
            }
            // Paired with RestoreSystemDataSettingsAfterLCOnly in OnClickClose.
            ServiceOSD.ShowLengthCounterOnly();
            m_ErrorCode = "";
            // The first suggested angle, 0, is restored together with the point reset so the
            // instruction starts at point 1.
            m_NextAngleToGo = m_DNAnglesToGo[0];
            m_MeasurementValid = false;
            Measurement2LaserDNDFPoint.ResetMeasPoints();
            bool bRes ;
            // HD input always initializes with the 1080p50 norm; otherwise the capture device is
            // cast to IVideoParameter to read its current norm.
            if (VideoDevice.CaptureDevice.IsHDInputSelected)
            {
                bRes = Measurement2LaserDNDFPoint.Init(ServiceSystemData.CameraDevice, EVideoNorm.BT709_1080p_50, "");
            }
            else
            {
                bRes = Measurement2LaserDNDFPoint.Init(ServiceSystemData.CameraDevice, ((IVideoParameter)VideoDevice.CaptureDevice).VideoNorm, "");
            }
            if (!bRes)
            {
                // Without a successful Init the set-point button stays disabled, so no grab can
                // run until a later Reset succeeds.
                m_ErrorCode = resMessageText.MeasurementDNDFPoint_NoCalib;
                View.SetMeasPointEnable = false;
            }
            else
            {
                View.SetMeasPointEnable = true;
            }
            // Needs the View assigned first, because the camera visualization comes from the View
            // setter.
            m_CamVisualization.ShowAngleText = ServiceSystemData.AngleDataAvailable;
            // Reset is where the laser mode is set to Diameter, which SetNextAngleToGo,
            // CheckResult and UpdateInstruction all require.
            MeasurementLaserMode = EMeasurementLaserMode.Diameter;
            View.MeasurementModeSelectVisible = false;
            UpdateHardwareInfo();
            UpdateAngleInfo();
            UpdateInstruction();
        }

        private void UpdateHardwareInfo()
        {
            View.camDevice = MIRAVEL.Common.EnumHelper.EnumHelper.GetText(ServiceSystemData.CameraDevice);
            View.camConst1 = Convert.ToString(ServiceSystemData.LaserConstant1);
            View.camConst2 = Convert.ToString(ServiceSystemData.LaserConstant2);
            View.camConst3 = Convert.ToString(ServiceSystemData.LaserConstant3);
            bool showLateralCamInfo;
            // Lateral camera info is always shown for PanUnit30p, depends on LISY mode for the two
            // variants, and otherwise needs FKT connected as well as LISY mode.
            switch (ServiceSystemData.TractorDevice)
            {
                case ETractorDevices.PanUnit30p:
                    showLateralCamInfo = true;
                    break;
                case ETractorDevices.PanUnit30p1:
                case ETractorDevices.PanUnit30p2:
                    showLateralCamInfo = ServiceSystemData.LISYMode;
                    break;
                default:
                    showLateralCamInfo = ServiceSystemData.IsFKTConnected && ServiceSystemData.LISYMode;
                    break;
            }
            if (showLateralCamInfo)
            {
                View.LateralCamInfoVisible = true;
                View.LateralCamDevice = (ServiceSystemData.LateralCameraDevice);
                // Camera constants are hidden for Rek705 and Suk1010, checked on the lateral
                // camera when lateral info is shown and on the main camera otherwise.
                View.CamConstsVisible = (ServiceSystemData.LateralCameraDevice != ECameraDevices.Rek705) &&
                                        (ServiceSystemData.LateralCameraDevice != ECameraDevices.Suk1010);
            }
            else
            {
                View.LateralCamInfoVisible = false;
                View.CamConstsVisible = (ServiceSystemData.CameraDevice != ECameraDevices.Rek705) &&
                                        (ServiceSystemData.CameraDevice != ECameraDevices.Suk1010);
            }
        }

        private void UpdateAngleInfo()
        {
            if (ServiceSystemData.AnglesValid)
            {
                if (m_CamVisualization != null)
                {
                    // Drawing needs all four angles; if any is null the drawing keeps its last
                    // state while the text labels below still update.
                    if (ServiceSystemData.PanDirectionAngle != null && 
                        ServiceSystemData.RotDirectionAngle != null && 
                        ServiceSystemData.PanOriginalAngle != null && 
                        ServiceSystemData.RotOriginalAngle != null)
                    {
                        // The drawing uses the direction angles in pan, rotation order, while the
                        // tooltip uses the original angles in rotation, pan order.
                        m_CamVisualization.Draw(
                            (double) ServiceSystemData.PanDirectionAngle,
                            (double) ServiceSystemData.RotDirectionAngle);
                        m_CamVisualization.SetTooltip(
                            ServiceSystemData.RotOriginalAngle.Value,
                            ServiceSystemData.PanOriginalAngle.Value);
                    }
                }
                // A null angle formats as an empty string, giving just the degree sign.
                View.RotationAngle = string.Format("{0:0.0}", ServiceSystemData.RotOriginalAngle) + "°";
                View.PanAngle = string.Format("{0:0.0}", ServiceSystemData.PanOriginalAngle) + "°";
            }
            else
            {
                // Invalid angles reset both the drawing and the labels to zero rather than keeping
                // stale values.
                if (m_CamVisualization != null)
                {
                    m_CamVisualization.Draw(0, 0);
                    m_CamVisualization.SetTooltip(0, 0);
                }
                View.RotationAngle = "0°";
                View.PanAngle = "0°";
            }
        }
        public IViMeasurementLaser View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                // The camera visualization is taken from each assigned view, so the value must not
                // be null.
                m_CamVisualization = View.CamView;
            }
        }
        public void OnClickReset()
        {
            Reset();
        }
        public void OnClickHardwareInfo()
        {
            View.ShowHardwareInfo();
            View.Instruction = resMessageText.Measurement_HardwareInfo;
        }
        public void OnClickHardwareInfoOK()
        {
            // Returns to whichever page matches the current state, then restores the instruction
            // the hardware info had replaced.
            if (m_MeasurementValid)
            {
                View.ShowResultPage();
            }
            else
            {
                View.ShowSetMeasPointPage();
            }
            UpdateInstruction();
        }

        public void OnClickClose()
        {
            // Deactivates first so angle events stop updating this view while it closes.
            SetActive(false);
            (Controller as ICoMeasurementDiameterSelectPage)?.OnClickClose();
            ServiceOSD.RestoreSystemDataSettingsAfterLCOnly();
        }

        public void SetActive(bool aAppRunning)
        {
            m_AppRunning = aAppRunning;
        }

        void IVmMeasurementLaser.Initialize()
        {
            // The explicit interface member forwards to the base class Initialize.
            base.Initialize();
        }

        public void OnClickStopCam()
        {
        }

        public void OnClickIncreaseRotSpeed()
        {
        }

        public void OnClickDecreaseRotSpeed()
        {
        }

        public void OnClickIncreasePanSpeed()
        {
        }

        public void OnClickDecreasePanSpeed()
        {
        }

        public EMeasurementMode MeasurementMode { get; set; }

        public EMeasurementLaserMode MeasurementLaserMode { get; private set; }

        public ICoScrollableControl Controller { get; set; }

        public override void OnScrollVisibleComplete()
        {
            Controller?.OnScrollVisibleComplete();
        }

        public override void OnScrollInvisibleComplete()
        {
            // The measurement-completed event fires only after the controller has handled the page
            // scrolling out.
            Controller?.OnScrollInvisibleComplete();
            FireMeasurementCompletedEvent();
        }

        public override void Initializing()
        {
            if (ServiceSystemData != null)
            {
                // Same norm choice as in Reset, but the result of Init is not checked here.
                if (VideoDevice.CaptureDevice.IsHDInputSelected)
                {
                    Measurement2LaserDNDFPoint.Init(ServiceSystemData.CameraDevice, EVideoNorm.BT709_1080p_50, "");
                }
                else
                {
                    Measurement2LaserDNDFPoint.Init(ServiceSystemData.CameraDevice, ((IVideoParameter)VideoDevice.CaptureDevice).VideoNorm, "");
                }
                // Removing before adding keeps exactly one subscription when Initializing runs
                // more than once.
                ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
                ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
            }
            // Manual is the only mode in which OnClickMessKnopf grabs points.
            MeasurementMode = EMeasurementMode.Manual;
            UpdateInstruction();
        }

        private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
        {
            if (m_AppRunning)
            {
                // Only pan and rotation changes refresh the display, and only when the angles are
                // valid.
                switch (aDataType)
                {
                    case ESystemData.Pan:
                        if (ServiceSystemData.AnglesValid)
                        {
                            // Invoke runs OnAngleChanged synchronously on the view's thread when
                            // the event arrives on another thread.
                            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                            {
                                SynchronizingObject.Invoke(new OnAngleChangedDelegate(OnAngleChanged), new object[0]);
                            }
                            else
                            {
                                OnAngleChanged();
                            }
                        }
                        break;
                    case ESystemData.Rotation:
                        if (ServiceSystemData.AnglesValid)
                        {
                            if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                            {
                                // Null and an empty array both pass no arguments to the
                                // parameterless delegate.
                                SynchronizingObject.Invoke(new OnAngleChangedDelegate(OnAngleChanged), null);
                            }
                            else
                            {
                                OnAngleChanged();
                            }
                        }
                        break;
                }
            }
        }
        public void OnAngleChanged()
        {
            // Checked again because the state may change between the event and the marshalled
            // call.
            if (m_AppRunning)
            {
                UpdateAngleInfo();
            }
        }

        public override void OnDeviceChanged()
        {
        }

        public override ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // Null when no view is assigned, in which case the event handler calls
                // OnAngleChanged directly.
                return View?.SynchronizingObject;
            }
        }

        /// <summary>
        /// Parameterless signature matching OnAngleChanged, used only for marshalling through
        /// SynchronizingObject.Invoke.
        /// </summary>
        private delegate void OnAngleChangedDelegate();
    }
}
