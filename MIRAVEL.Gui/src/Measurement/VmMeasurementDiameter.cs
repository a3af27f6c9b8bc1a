/*
 * Runs the laser diameter measurement screen in one of two modes. In manual mode each press of the
 * measure button records one point at the current rotation and pan angles. When the measurement
 * object's next point index comes back to 0, the diameter is computed, converted to the display
 * unit, classified to a DN value and shown on the result page. In automatic mode the button starts
 * or stops a MaxiQuick run. That run reports progress through AutoMeasurementStatusChanged, which
 * reads the diameter and classifies it. UpdateInstruction turns the current state into prompt
 * text, and MeasurementResultList exports the shared result fields once m_MeasurementValid is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using log4net;
using Spring.Context.Support;

using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Common.UnitSystem;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Service.Interface;

namespace MIRAVEL.Gui.Measurement
{
//---------------------------------------------------- class VmMeasurementDiameter
    public class VmMeasurementDiameter : VmMeasurementLaser
    {
        #region ----- Autorotation angles
        /// <summary>
        /// Default rotation table for automatic rotation, with three entries that line up index by
        /// index with the left and pan tables below.
        /// </summary>
        private double[] m_AutoRotAngleRight = new double[] { -80.0, 0.0, 80.0 };
        /// <summary>
        /// Used instead of the default table for the four HR_COILIS camera types; its middle entry
        /// is 170 rather than 0.
        /// </summary>
        private double[] m_AutoRotAngleRightPolaris = new double[] { -100.0, 170.0, 100.0 };

        /// <summary>
        /// Left-hand table: each default right-hand entry with its sign negated, so 0 stays 0.
        /// </summary>
        private double[] m_AutoRotAngleLeft = new double[] { 80.0, 0.0, -80.0 };
        /// <summary>
        /// Negates the outer Polaris right-hand entries but keeps the middle entry at +170 rather
        /// than -170.
        /// </summary>
        private double[] m_AutoRotAngleLeftPolaris = new double[] { 100.0, 170.0, -100.0 };

        /// <summary>
        /// Pan stays at 90 for all three points, while the Polaris variant uses -90 throughout.
        /// </summary>
        private double[] m_AutoPanAngle = new double[] { 90.0, 90.0, 90.0 };
        private double[] m_AutoPanAnglePolaris = new double[] { -90.0, -90.0, -90.0 };

        /// <summary>
        /// Chooses the table from CamType. ARGUS_HR_COILIS, ARGUS_HR_COILIS_TOF, GENIUS_HR_COILIS
        /// and GENIUS_HR_COILIS_TOF get the Polaris table, and every other camera gets the default
        /// table.
        /// </summary>
        public override double[] AutoRotAngleRight
        {
            get
            {
                // Same four-type test as in the two getters below; a camera type added to one of
                // them needs adding to all three so the rotation and pan tables stay paired.
                if ((CamType == ECameraDevices.ARGUS_HR_COILIS) ||
                    (CamType == ECameraDevices.ARGUS_HR_COILIS_TOF) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS_TOF))
                {
                    // The field array itself is returned, not a copy, so a caller writing into it
                    // changes the table for later calls.
                    return m_AutoRotAngleRightPolaris;
                }
                return m_AutoRotAngleRight;
            }
        }

        public override double[] AutoRotAngleLeft
        {
            get
            {
                if ((CamType == ECameraDevices.ARGUS_HR_COILIS) ||
                    (CamType == ECameraDevices.ARGUS_HR_COILIS_TOF) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS_TOF))
                {
                    return m_AutoRotAngleLeftPolaris;
                }
                return m_AutoRotAngleLeft;
            }
        }

        public override double[] AutoPanAngle
        {
            get
            {
                if ((CamType == ECameraDevices.ARGUS_HR_COILIS) ||
                    (CamType == ECameraDevices.ARGUS_HR_COILIS_TOF) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS_TOF))
                {
                    return m_AutoPanAnglePolaris;
                }
                return m_AutoPanAngle;
            }
        }
        #endregion

        #region ----- Variablen -----
        // Diameter in mm or inch
        private double m_DiameterMmOrInch = 0.0;

        // Classified DN value
        private int m_ClassifiedDN = 0;
        /// <summary>
        /// True only when the last Classify call found a DN class. It decides whether ClassDN shows
        /// the number or "n/a", and whether the metric result list reports m_ClassifiedDN instead
        /// of the diameter.
        /// </summary>
        private bool m_ClassOK = false;

        // Measurement object
        private IMeasurementDiameterLaserIntern m_Measurement = null;
        #endregion

        #region ----- Properties -----
        /// <summary>
        /// Access to measurement class, address it by IoC!
        /// </summary>
        public override IMeasurementLaserIntern LaserMeasurement
        {
            get
            {
                // The measurement object is resolved on the first access and then cached in
                // m_Measurement, so every later call works on the same instance.
                if (m_Measurement == null)
                {
                    // Looked up in the Spring context by the name "MeasurementDiameterLaser" and
                    // cast to the diameter interface, so ComputeDiameter and Classify can be
                    // called on it. An object without that interface raises InvalidCastException
                    // here.
                    m_Measurement = (IMeasurementDiameterLaserIntern)(ContextRegistry.GetContext().GetObject("MeasurementDiameterLaser"));
                }

                return m_Measurement;
            }
        }
        #endregion

        #region ----- Methoden -----

        /// <summary>
        /// Requests the diameter measurement object to find a measurement point, returns success
        /// in case of success and invokes the camera to be set in the new position, in case of failure
        /// show the failure message (calculation has failed)
        /// In the automatic mode, starts or stops the automatic diameter measurement of the MaxiQuick
        /// </summary>
        public override void OnClickMessKnopf()
        {
            // Initialize diameter
            double diameter = 0.0;
            // Results are cleared at the start of every press, so a press that fails leaves no
            // stale diameter or class behind.
            m_DiameterMmOrInch = 0.0;
            m_ClassifiedDN = 0;
            m_ClassOK = false;

            // Invalidate result
            m_MeasurementValid = false;

            // Read before SetMeasuringPoint so the log line below reports the index of the point
            // being recorded, not the next one.
            int idx = LaserMeasurement.GetNextMeasPointIdx();

            switch (this.MeasurementMode)
            {
                case EMeasurementMode.MANUAL:
                    // Any exception while setting the point shows the set-point error and returns
                    // at once. The instruction and the enable state of the set button are then
                    // left as they were.
                    try
                    {
                            LaserMeasurement.SetMeasuringPoint(this.RotDirectionAngle, this.PanDirectionAngle);
                        
                        // Logging
                        if (log.IsInfoEnabled) log.Info(MethodBase.GetCurrentMethod().Name +
                                                        " MeasuringPoint#: " + Convert.ToString(idx) +
                                                        " Rot-Angle=" + Convert.ToString(this.RotDirectionAngle) +
                                                        "; Pan-Angle=" + Convert.ToString(this.PanDirectionAngle));
                    }
                    catch
                    {
                        this.View.Instruction = resMessageText.Measurement_SetMeasPointError;
                        return;
                    }

                    // After the point is stored, a next index of 0 is taken to mean the whole set
                    // of points is collected and the diameter can be computed.
                    if (LaserMeasurement.GetNextMeasPointIdx() == 0)
                    {
                        // Calculation has delivered the diameter, after success, the result sheet is displayed
                        try
                        {
                            ((IMeasurementDiameterLaserIntern)LaserMeasurement).ComputeDiameter(ref diameter);

                            // The raw diameter from ComputeDiameter goes through the unit
                            // conversion before display and export. Classify below still receives
                            // the unconverted value.
                            m_DiameterMmOrInch = UnitHelper.ConvertValue(diameter, UnitConversions.None, UnitConversions.MillimeterToInch);

                            string formatString = UnitHelper.getUnitSystemFormatString();

                            // Formatted with the unit system's format string, which can give a
                            // different number of decimals from the one MeasurementResultList
                            // uses.
                            View.Diameter = String.Format(formatString, m_DiameterMmOrInch);

                            // Enable user interface
                            this.View.SetMeasPointEnable = true;
                            this.View.ResetButtonEnabled = true;
                            this.View.NextMeasPointEnabled = false;

                            m_MeasurementValid = true;

                            // Classify writes the DN class into m_ClassifiedDN through the ref
                            // argument and returns whether one was found.
                            m_ClassOK = ((IMeasurementDiameterLaserIntern)LaserMeasurement).Classify(diameter, ref m_ClassifiedDN);

                            if (m_ClassOK)
                            {
                                View.ClassDN = Convert.ToString(m_ClassifiedDN);
                            }
                            else
                            {
                                View.ClassDN = "n/a";
                            }

                            // The result page is shown only after the diameter and ClassDN fields
                            // are filled.
                            View.ShowResultPage();
                        }
                        catch
                        {
                            // Reached on any exception from computing, converting or classifying.
                            // The set button is disabled and the method returns before the
                            // instruction refresh below.
                            this.View.Instruction = String.Format(resMessageText.Measurement_CalculationFailed);
                            this.View.SetMeasPointEnable = false;
                            return;
                        }
                    }
                    else
                    {
                            // If multi measurements are done in auto mode, move camera automatically, else the operator
                            // must invoke camera rotation by pressing the set camera button
                            if (this.AutomaticRotation)
                            {
                                // The camera is moved to the next point only when automatic
                                // rotation is on; otherwise the operator turns it, and the prompt
                                // below asks for that.
                                HeadForNextMeasPoint();
                            }
                    }

                    // Update instruction
                    UpdateInstruction();

                    // Activate user interface after switching instruction depending on remaining
                    // measuring points
                    this.View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(this.RotDirectionAngle, this.PanDirectionAngle) &&
                                                (!WaitingForCamPosition);

                    // The set button is re-enabled only if the current angles form a valid point
                    // and no camera move is still pending.
                    break;

                case EMeasurementMode.AUTOMATIC:
                    // The button toggles: in AM_READY it starts a run, and in any other status it
                    // stops the run that is under way.
                    if (this.AutoMeasurementStatus == EAutoMeasurementStatus.AM_READY)
                    {
                        if (this.MaxiQuick != null)
                        {
                            // Without a MaxiQuick nothing is started, but the outcome flags are
                            // still cleared.
                            this.MaxiQuick.AutoMeasurementDiameterStart();
                        }

                        // Initialize measurement result variables 
                        this.AutoMeas_Failed = false;
                        // Clearing all three outcome flags lets UpdateInstruction show the live
                        // status text instead of a previous run's result. This branch does not
                        // refresh the instruction itself; AutoMeasurementStatusChanged does that.
                        this.AutoMeas_Successful = false;
                        this.AutoMeas_Cancelled = false;
                    }
                    else
                    {
                        if (this.MaxiQuick != null)
                        {
                            // Stops the running measurement. Marking it cancelled makes the next
                            // UpdateInstruction show the cancelled text until a new run clears the
                            // flag.
                            this.MaxiQuick.AutoMeasurementDiameterStop();
                        }

                        // Process and display cancelled information
                        this.AutoMeas_Cancelled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Processes measurement states returned by the MaxiQuick service class, output also
        /// the results on GUI
        /// </summary>
        protected override void AutoMeasurementStatusChanged()
        {
            // Forward measurement status to the view to have it displayed
            this.View.AutoMeasurementStatus = this.AutoMeasurementStatus;

            // Without a MaxiQuick, the status is only forwarded to the view and the instruction
            // refreshed; no result is read.
            if (this.MaxiQuick != null)
            {
                switch (this.AutoMeasurementStatus)
                {
                    // The success flag is set and the device stopped before the result is read.
                    case EAutoMeasurementStatus.AM_FINISHED_DN_FOUND:
                        this.AutoMeas_Successful = true;
                        this.MaxiQuick.AutoMeasurementDiameterStop();

                        // The diameter comes from the device result property rather than from
                        // ComputeDiameter, and then follows the same convert, display and classify
                        // path as in manual mode.
                        double diameter = this.MaxiQuick.AutoMeasurementDiamterResult;

                        m_DiameterMmOrInch = UnitHelper.ConvertValue(diameter, UnitConversions.None, UnitConversions.MillimeterToInch);
                        string formatString = UnitHelper.getUnitSystemFormatString();
                        this.View.Diameter = String.Format(formatString, m_DiameterMmOrInch);

                        m_MeasurementValid = true;

                        // As in manual mode, classification uses the unconverted diameter, not
                        // m_DiameterMmOrInch.
                        m_ClassOK = ((IMeasurementDiameterLaserIntern) this.LaserMeasurement).Classify(diameter, ref m_ClassifiedDN);
            
                        if (m_ClassOK)
                        {
                            this.View.ClassDN = Convert.ToString(m_ClassifiedDN);
                        }
                        else
                        {
                            this.View.ClassDN = "n/a";
                        }

                        this.View.ShowResultPage();
                        break;

                    // Both failure statuses set the failed flag and stop the device. No result
                    // fields are written, so m_MeasurementValid stays false from the last button
                    // press.
                    case EAutoMeasurementStatus.AM_FINISHED_DN_NOT_FOUND:
                    case EAutoMeasurementStatus.AM_SEARCH_FOR_TARGET_ERROR:
                        this.AutoMeas_Failed = true;
                        this.MaxiQuick.AutoMeasurementDiameterStop();
                        break;
                }
            }
            // Update information
            this.UpdateInstruction();

        }

        
        /// <summary>
        /// Handles measurement mode change
        /// </summary>
        protected override void MeasurementModeChanged()
        {
            // Neither case does anything. The mode change is forwarded to the view, the automats
            // are reset, and the instruction is refreshed in that order, so the prompt reflects
            // the reset state.
            switch (this.MeasurementMode)
            {
                case EMeasurementMode.MANUAL:
                    break;

                case EMeasurementMode.AUTOMATIC:
                    break;
            }

            // Forward info to the view
            View.MeasurementMode = this.MeasurementMode;

            // Switching between the two modes resets the automats
            Reset();

            // Adapt instruction display
            UpdateInstruction();
        }

        /// <summary>
        /// Access of diameter measurement class to this application GUI
        /// </summary>
        public override EMeasurementLaserMode MeasurementLaserMode
        {
            get
            {
                // Identifies this view model as the diameter variant of the laser measurement.
                return EMeasurementLaserMode.DIAMETER;
            }
        }

        /// <summary>
        /// Updates the instruction controls according to the current automat that is 
        /// performing diameter measurement
        /// </summary>
        public override void UpdateInstruction()
        {
            // While the hardware info is displayed, its text overrides every other prompt in both
            // modes.
            if (this.View.IsHardwareInfoDisplayed)
            {
                this.View.Instruction = resMessageText.Measurement_HardwareInfo;
                return;
            }

            // Manual mode checks hardware, calibration and camera support in turn, then the point
            // sequence. Automatic mode shows outcome flags first, then the live status.
            switch (this.MeasurementMode)
            {
                case EMeasurementMode.MANUAL:
                    // Check the hardware first, if first call or no board available, terminate
                    // Generically it turned out that always having the board checked we can
                    // guarantee that in most cases where the board is not plugged in, this will be detected properly,
                    // so it is not really necessary anymore to test whether the service has been run in online mode first.
                    if ((ServiceSystemData == null) || 
                        (ServiceSystemData.SystemDataAvailable == false) ||
                        (ServiceSystemData.AngleDataAvailable == false))
                    {
                        // If hardware is not connected or no system data and angel data can be read,
                        // terminate
                        if (((ServiceSystemData == null) || (ServiceSystemData.LisyBoardAvailable == false)) && (this.View.SimulateCam == false))
                        {                        
                            // Stops at the no-hardware prompt only when the board is missing or
                            // the system data is null, and the camera is not simulated.
                            this.View.Instruction = resMessageText.Measurement_NoHardware;
                            return;
                        }
                    }

                    // Before starting a measurement with an ARGUS system, an arm calibration must have been done.
                    if ((ServiceSystemData != null) &&
                        (ServiceSystemData.LisyBoardAvailable == true) && 
                        (ServiceSystemData.CameraDevice == ECameraDevices.ARGUS) &&
                        (ServiceSystemData.Argus4CalibValid == false))
                    {
                        // Only the plain ARGUS camera type needs a valid arm calibration before a
                        // manual measurement.
                        this.View.Instruction = resMessageText.Measurement_LoadCameraCalibFirst;
                        return;
                    }

                    // Verify camera parameters, if the handling is not supported, show a warning
                    if (LaserMeasurement.CameraParamsOk == false)
                    {
                        // The unsupported-camera text is filled with the display text of
                        // m_camDevice.
                        this.View.Instruction = string.Format(resMessageText.Measurement_CamNotSupported, m_camDevice.GetText());
                        return;
                    }

                    // Get the next measurement point to be measured
                    // and instruct to measure it
                    // If measurement is done, show results else point out that camera
                    // must be rotated.
                    int idx = LaserMeasurement.GetNextMeasPointIdx();
                    // Index 0 means either a finished set or a failed calculation, and
                    // m_MeasurementValid decides which message is shown.
                    if (idx == 0)
                    {
                        if (m_MeasurementValid == true)
                        {
                            this.View.Instruction = resMessageText.Measurement_Finished;
                            return;
                        }
                        else
                        {
                            this.View.Instruction = String.Format(resMessageText.Measurement_CalculationFailed);
                            return;
                        }
                    }
                    else
                    {
                        // In manual mode the reset button is enabled only here, while points are
                        // still pending. The early-return branches above leave it unchanged.
                        View.ResetButtonEnabled = true;

                        // Waits are checked in a fixed order: null position, then laser on, then
                        // camera position. Only the first pending one is shown.
                        if (WaitingForCamNullPosition == true)
                        {
                            this.View.Instruction = resMessageText.Measurement_WaitForNullPosition;
                            return;
                        }
                        else
                        {
                            if (WaitingForLaserOn == true)
                            {
                                this.View.Instruction = resMessageText.Measurement_WaitForLaserOn;
                                return;
                            }
                            else
                            {
                                if (WaitingForCamPosition == true)
                                {
                                    // The rotation prompt is filled with the pending point index
                                    // and the total number of points.
                                    this.View.Instruction = String.Format(resMessageText.Measurement_WaitForRotation, idx, LaserMeasurement.MaxNumMeasuringPoint);
                                    return;
                                }
                            }
                        }
                    }

                    // Instruct to set the measuring point depending on the orientation of the laser line,
                    // else point out that the camera must be rotated
                    if (LaserMeasurement.IsValidMeasuringPoint(this.RotDirectionAngle, this.PanDirectionAngle))
                    {
                        // The laser line orientation depends on the camera family. The types
                        // listed here get the vertical-line prompt.
                        switch (CamType)
                        {
                            case ECameraDevices.ORION:
                            case ECameraDevices.ORION_L:
                            case ECameraDevices.ORION_3:
                            case ECameraDevices.ARGUS_HR_COILIS:
                            case ECameraDevices.GENIUS:
                            case ECameraDevices.GENIUS_HR_COILIS:
                            case ECameraDevices.ORION_HR:
                            case ECameraDevices.ORION_L_HR:
                            case ECameraDevices.ORION_TOF:
                            case ECameraDevices.GENIUS_HR_COILIS_TOF:
                            case ECameraDevices.ORION_L_TOF:
                                this.View.Instruction = String.Format(resMessageText.Measurement_SetMeasPoint_VertLine, idx, LaserMeasurement.MaxNumMeasuringPoint);
                                break;

                            // The ARGUS types listed here get the horizontal-line prompt. A camera
                            // type in neither list, for example ARGUS_HR_COILIS_TOF, leaves the
                            // previous instruction text unchanged.
                            case ECameraDevices.ARGUS:
                            case ECameraDevices.ARGUS_5:
                            case ECameraDevices.ARGUS_6:
                            case ECameraDevices.ARGUS_TOF:
                            case ECameraDevices.ARGUS_5_TOF:
                                this.View.Instruction = String.Format(resMessageText.Measurement_SetMeasPoint_HorLine, idx, LaserMeasurement.MaxNumMeasuringPoint);
                                break;
                        }
                    }
                    else
                    {
                        // The current angles are not a valid measuring point, so the operator is
                        // told to rotate the camera.
                        this.View.Instruction = resMessageText.Measurement_RotateCam;
                    }
                    break;

                case EMeasurementMode.AUTOMATIC:

                    // Outcome flags take precedence over the status in the order failed,
                    // successful, cancelled. They stay set until the measure button starts a new
                    // run.
                    if (this.AutoMeas_Failed == true)
                    {
                        this.View.Instruction = resMessageText.Measurement_AutoDN_Failed;
                        return;
                    }
                    else if (this.AutoMeas_Successful == true)
                    {
                        this.View.Instruction = resMessageText.Measurement_AutoDN_Success;
                        return;
                    }
                    else if (this.AutoMeas_Cancelled == true)
                    {
                        this.View.Instruction = resMessageText.Measurement_AutoDN_Cancelled;
                        return;
                    }

                    // Generate texts which will be displayed to the user
                    switch (this.AutoMeasurementStatus)
                    {
                        case EAutoMeasurementStatus.AM_DEVICE_NOT_AVAILABLE:
                            // The status enum is mapped to prompt text here; the three statuses
                            // for one point share a single prompt.
                            this.View.Instruction = resMessageText.Measurement_AutoDN_NotAvailable;
                            break;

                        case EAutoMeasurementStatus.AM_READY:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_Ready;
                            break;

                        case EAutoMeasurementStatus.AM_PREPARE_CAMERA_MOVEMENTS:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_SetupCamera;
                            break;

                        case EAutoMeasurementStatus.AM_RESET_CAMERA_AT_NULL:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_ResetCamera;
                            break;

                        // Going to, reaching and measuring the first point all show the same
                        // first-point prompt.
                        case EAutoMeasurementStatus.AM_GO_TO_1ST_POINT:
                        case EAutoMeasurementStatus.AM_1ST_POINT_REACHED:
                        case EAutoMeasurementStatus.AM_1ST_POINT_MEASURED:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_1stMeasPoint;
                            break;

                        case EAutoMeasurementStatus.AM_GO_TO_2ND_POINT:
                        case EAutoMeasurementStatus.AM_2ND_POINT_REACHED:
                        case EAutoMeasurementStatus.AM_2ND_POINT_MEASURED:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_2ndMeasPoint;
                            break;

                        case EAutoMeasurementStatus.AM_GO_TO_3RD_POINT:
                        case EAutoMeasurementStatus.AM_3RD_POINT_REACHED:
                        case EAutoMeasurementStatus.AM_3RD_POINT_MEASURED:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_3rdMeasPoint;
                            break;

                        case EAutoMeasurementStatus.AM_FINISHED_DN_FOUND:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_Success;
                            // Setting the flag here too means later refreshes keep showing success
                            // through the outcome checks above, even if the status changes again.
                            this.AutoMeas_Successful = true;
                            break;

                        case EAutoMeasurementStatus.AM_FINISHED_DN_NOT_FOUND:
                        case EAutoMeasurementStatus.AM_SEARCH_FOR_TARGET_ERROR:
                            this.View.Instruction = resMessageText.Measurement_AutoDN_Failed;
                            // Like the success case, this sets the failed flag so later refreshes
                            // stay on the failure text.
                            this.AutoMeas_Failed = true;
                            break;

                        default:
                            // Any status without its own text is shown by its enum name, using the
                            // "g" format.
                            this.View.Instruction = AutoMeasurementStatus.ToString("g");
                            break;
                    }

                    break;
            }
        }
        #endregion
        #region ----- IMeasurement Implementation -----
        /// <summary>
        /// Access to measurement result list
        /// </summary>
        public override IList<ValueUnitPair> MeasurementResultList
        {
            get
            {
                IList<ValueUnitPair> results = new List<ValueUnitPair>();

                // If no valid result exists, an empty list is returned rather than null.
                if (m_MeasurementValid == true)
                {
                    EUnits units = EUnits.MILLIMETER;
                    string format = "{0:0.#}";
                    int decimalplaces = 0;

                    // Metric rounds to 0 decimals in mm, and imperial rounds to 1 decimal in
                    // inches. Math.Round defaults to rounding half to even, so 152.5 mm gives
                    // "152", and 6.04 in gives "6.0".
                    if (UnitHelper.GetUnitSystem() == EUnitSystem.IMPERIAL)
                    {
                        units = EUnits.INCH;
                        format = "{0:0.0}";
                        decimalplaces = 1;
                    }

                    string strValue;
                    // In metric with a successful classification, the DN number replaces the
                    // measured diameter but is still labelled in millimetres. Imperial always
                    // reports the rounded diameter.
                    if ((UnitHelper.GetUnitSystem() == EUnitSystem.METRIC) && (m_ClassOK == true))
                    {
                        strValue = Convert.ToString(m_ClassifiedDN, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strValue = string.Format(CultureInfo.InvariantCulture, format, Math.Round(m_DiameterMmOrInch, decimalplaces));
                    }

                    // The same value and unit are reported under all three diameter measurement
                    // types.
                    results.Add(new ValueUnitPair(strValue, units, EMeasurementTypes.RORDURCHMESSER_DN));
                    results.Add(new ValueUnitPair(strValue, units, EMeasurementTypes.ORIGINALDURCHMESSER));
                    results.Add(new ValueUnitPair(strValue, units, EMeasurementTypes.ROHRDURCHMESSER));
                }

                return results;
            }
        }
        #endregion
    }
//------------------------------------------------- END OF: class VmMeasurementDiameter
}
