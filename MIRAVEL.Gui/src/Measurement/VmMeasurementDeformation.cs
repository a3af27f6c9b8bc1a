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
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Service.Interface;

namespace MIRAVEL.Gui.Measurement
{
//---------------------------------------------------- class VmMeasurementDeformation
    public class VmMeasurementDeformation : VmMeasurementLaser
    {
        #region ----- Autorotation angles
        /// <summary>
        /// Five measuring points per deformation run: the rotation table and the pan table must
        /// keep the same length, because index i of each forms one point.
        /// </summary>
        private double[] m_AutoRotAngleRight = new double[] { -80.0, -40.0, 0.0, 40.0, 80.0 };
        /// <summary>
        /// This is the right-hand table in reverse order, so a run to the left visits the same five
        /// angles as a run to the right.
        /// </summary>
        private double[] m_AutoRotAngleLeft = new double[] {  80.0,  40.0, 0.0, -40.0, -80.0 };
        private double[] m_AutoPanAngle = new double[] { 90.0, 90.0, 90.0, 90.0, 90.0 };

        /// <summary>
        /// The HR_COILIS camera types use these tables instead. The angles lie around ±180 rather
        /// than around 0, and the pan is -90 instead of 90.
        /// </summary>
        private double[] m_AutoRotAngleRightPolaris = new double[] { -100.0, -135.0, -170.0, 135,  100.0 };
        /// <summary>
        /// The middle entry stays at -170 in both the left and the right tables, so only the outer
        /// points are mirrored.
        /// </summary>
        private double[] m_AutoRotAngleLeftPolaris = new double[] {  100.0,  135.0, -170.0, -135.0, -100.0 };
        private double[] m_AutoPanAnglePolaris = new double[] { -90.0, -90.0, -90.0, -90.0, -90.0 };

        /// <summary>
        /// Auto rotation takes its angles from this property. The choice depends on CamType at the
        /// time of reading, so a camera change takes effect on the next read.
        /// </summary>
        public override double[] AutoRotAngleRight
        {
            get 
            {
                // The same four camera types are tested in all three properties. If you add a type
                // to one test, add it to the other two as well, or the rotation and pan tables
                // will not belong to the same camera.
                if ((CamType == ECameraDevices.ARGUS_HR_COILIS) || 
                    (CamType == ECameraDevices.ARGUS_HR_COILIS_TOF) || 
                    (CamType == ECameraDevices.GENIUS_HR_COILIS) ||
                    (CamType == ECameraDevices.GENIUS_HR_COILIS_TOF))
                {
                    // The caller receives the field array itself. Writing into the returned array
                    // changes the angles for all later runs.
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
        // Diameter reduction in percent and in mm or inch
        private double m_DiameterReductionPercent = 0.0;
        /// <summary>
        /// This holds millimetres until ComputeDeformation succeeds. After that it is overwritten
        /// with the value in the display unit, so MeasurementResultList always reads the converted
        /// value.
        /// </summary>
        private double m_DiameterReductionMmOrInch = 0.0;

        // Cross section reduction in percent and in square mm or inch
        private double m_CrossSectionReductionPercent = 0.0;

        // Measurement object
        private IMeasurementDeformationLaserIntern m_Measurement = null;
        #endregion

        #region ----- Properties -----
        /// <summary>
        /// Access to measurement class, address it by IoC!
        /// </summary>
        public override IMeasurementLaserIntern LaserMeasurement
        {
            get
            {
                if (m_Measurement == null)
                {
                    // The object is created once, on first access, through the Spring context
                    // under this name. The cast throws if the configured object does not implement
                    // the deformation interface.
                    m_Measurement = (IMeasurementDeformationLaserIntern) (ContextRegistry.GetContext().GetObject("MeasurementDeformationLaser"));
                }

                return m_Measurement;
            }
        }
        #endregion

        #region ----- Methoden -----
        /// <summary>
        /// Requests the deformation measurement object to find a measurement point, returns success
        /// in case of success and invokes the camera to be set in the new position, in case of failure
        /// shows a failure message (calculation has failed)
        /// </summary>
        public override void OnClickMessKnopf()
        {
            // The index is read before SetMeasuringPoint is called, so the log shows the number of
            // the point that is being taken now, not the next one.
            int idx = LaserMeasurement.GetNextMeasPointIdx();

            // Invalidate result
            m_MeasurementValid = false;
            
            try
            {
                    // The point is recorded at the current rotation and pan angles. Any exception
                    // from this call ends the handler with an error text and no state change
                    // except the reset of the valid flag.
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

            // An index of 0 after the point has been set means that the last required point was
            // just taken and the point sequence has wrapped around.
            if (LaserMeasurement.GetNextMeasPointIdx() == 0)
            {
                // Calculation has delivered the diameter reduction, after success, the result sheet is displayed
                double minVal = 0.0, minMm_or_Inch = 0.0;
                double maxVal = 0.0, maxMm_or_Inch = 0.0;
                double avgVal = 0.0, avgMm_or_Inch = 0.0;

                // The bool result decides success here; an exception from this call is not caught.
                // minVal, maxVal and avgVal come back in millimetres and are converted below.
                if (((IMeasurementDeformationLaserIntern)LaserMeasurement).ComputeDeformation(ref m_DiameterReductionPercent,
                        ref m_DiameterReductionMmOrInch,
                        ref m_CrossSectionReductionPercent,
                        ref minVal, ref maxVal, ref avgVal) == true)
                {
                    string formatString = UnitHelper.getUnitSystemFormatString();

                    // This overwrites the field with the value in the display unit. The conversion
                    // must run only once per computation, or the value would be converted twice.
                    m_DiameterReductionMmOrInch = UnitHelper.ConvertValue(m_DiameterReductionMmOrInch, UnitConversions.None, UnitConversions.MillimeterToInch);
                    minMm_or_Inch = UnitHelper.ConvertValue(minVal, UnitConversions.None, UnitConversions.MillimeterToInch);
                    maxMm_or_Inch = UnitHelper.ConvertValue(maxVal, UnitConversions.None, UnitConversions.MillimeterToInch);
                    avgMm_or_Inch = UnitHelper.ConvertValue(avgVal, UnitConversions.None, UnitConversions.MillimeterToInch);                    

                    View.DiameterReductionMm = String.Format(formatString, m_DiameterReductionMmOrInch);
                    // The percentages are shown with a fixed two decimals in both unit systems,
                    // while lengths use the format string of the unit system.
                    View.DiameterReductionPercent = String.Format("{0:0.00}", m_DiameterReductionPercent);   
                    View.CrossSectionReductionPercent = String.Format("{0:0.00}", m_CrossSectionReductionPercent);      
                    View.MinDiameter = String.Format(formatString, minMm_or_Inch);
                    View.MaxDiameter = String.Format(formatString, maxMm_or_Inch);
                    View.AverageDiameter = String.Format(formatString, avgMm_or_Inch);

                    // Enable user interface
                    this.View.SetMeasPointEnable = true;
                    this.View.ResetButtonEnabled = true;
                    this.View.NextMeasPointEnabled = false;

                    // The valid flag is set only after all view fields are filled.
                    // UpdateInstruction and MeasurementResultList both read this flag.
                    m_MeasurementValid = true;
                    View.ShowResultPage();
                }
                else
                {
                    this.View.Instruction = String.Format(resMessageText.Measurement_CalculationFailed);
                    this.View.SetMeasPointEnable = false;
                    // The early return skips UpdateInstruction, so the calculation-failed text set
                    // just above stays on the view.
                    return;
                }
            }
            else
            {
                    // If multi measurements are done in auto mode, move camera automatically, else the operator
                    // must invoke camera rotation by pressing the set camera button
                if (this.AutomaticRotation)
                {
                    // This moves the camera to the next table angle. Until it arrives,
                    // WaitingForCamPosition keeps the measure button disabled below.
                    HeadForNextMeasPoint();
                }
            }

            // Update instruction
            UpdateInstruction();

            // Activate user interface after switching instruction depending on remaining
            // measuring points
            this.View.SetMeasPointEnable = LaserMeasurement.IsValidMeasuringPoint(this.RotDirectionAngle, this.PanDirectionAngle) 
                && (!WaitingForCamPosition);

        }
        
        /// <summary>
        /// Updates the instruction controls according to the current automat that is 
        /// performing deformation measurement
        /// </summary>
        public override void UpdateInstruction()
        {
            // The checks run in priority order, and each one returns with its own instruction, so
            // only the first matching state is shown.
            if (this.View.IsHardwareInfoDisplayed)
            {
                this.View.Instruction = resMessageText.Measurement_HardwareInfo;
                return;
            }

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
                    this.View.Instruction = resMessageText.Measurement_NoHardware;
                    View.ResetButtonEnabled = false;
                    return;
                }
            }

            // Before starting a measurement with an ARGUS system, an arm calibration must have been done.
            if ((ServiceSystemData != null) &&
                (ServiceSystemData.LisyBoardAvailable == true) && 
                (ServiceSystemData.CameraDevice == ECameraDevices.ARGUS) &&
                (ServiceSystemData.Argus4CalibValid == false))
            {
                this.View.Instruction = resMessageText.Measurement_LoadCameraCalibFirst;
                View.ResetButtonEnabled = false;
                return;
            }

            // Verify camera parameters, if the handling is not supported, show a warning
            if (LaserMeasurement.CameraParamsOk == false)
            {
                this.View.Instruction = string.Format(resMessageText.Measurement_CamNotSupported, m_camDevice.GetText());
                View.ResetButtonEnabled = false;
                return;
            }

            // The reset button is enabled only after the hardware, calibration and camera checks
            // have passed.
            View.ResetButtonEnabled = true;

            // Get the next measurement point to be measured
            // and instruct to measure it
            // If measurement is done, show results else point out that camera
            // must be rotated.
            int idx = LaserMeasurement.GetNextMeasPointIdx();
            // An index of 0 means either that no point is pending or that all points are done. The
            // valid flag separates a finished result from a failed calculation.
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
                // A camera type not listed in this switch leaves the previous instruction on the
                // view. ARGUS_HR_COILIS_TOF and GENIUS_HR_COILIS_TOF are not listed here.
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
                    case ECameraDevices.ORION_L_TOF:
                        this.View.Instruction = String.Format(resMessageText.Measurement_SetMeasPoint_VertLine, idx, LaserMeasurement.MaxNumMeasuringPoint);
                        break;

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
                // The current angles are not valid for the next point.
                this.View.Instruction = resMessageText.Measurement_RotateCam;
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

                // When there is no valid result the list is empty, not null.
                if (m_MeasurementValid == true)
                {
                    string format = "{0}";
                    EUnits units = EUnits.MILLIMETER;
                    int decimalplaces = 0;

                    if (UnitHelper.GetUnitSystem() == EUnitSystem.IMPERIAL)
                    {
                        format = "{0:0.0}";
                        units = EUnits.INCH;
                        decimalplaces = 1;
                    }

                    // Values are written with the invariant culture, so the decimal separator is
                    // always a point. For example, 12.345 becomes "12.35".
                    string strValue = string.Format(CultureInfo.InvariantCulture, "{0:0.##}", m_DiameterReductionPercent);
                    // The type names come from the enum and are used as they stand. The
                    // diameter-reduction percent is stored under QUERSCHNITTSVERLUST_INPROZENT,
                    // and the cross-section percent below is stored under
                    // DEFORMATION_REDUKTIONINPROZENT.
                    results.Add(new ValueUnitPair(strValue, EUnits.PERCENT, EMeasurementTypes.QUERSCHNITTSVERLUST_INPROZENT));

                    // In metric the value is rounded to whole millimetres, in imperial to one
                    // decimal of an inch. For example, 3.46 mm gives "3", and 0.136 in gives
                    // "0.1".
                    strValue = string.Format(CultureInfo.InvariantCulture, format, Math.Round(m_DiameterReductionMmOrInch, decimalplaces));
                    results.Add(new ValueUnitPair(strValue, units, EMeasurementTypes.DEFORMATION_WANDVERDICKUNGSRING));

                    strValue = string.Format(CultureInfo.InvariantCulture, "{0:0.##}", m_CrossSectionReductionPercent);
                    results.Add(new ValueUnitPair(strValue, EUnits.PERCENT, EMeasurementTypes.DEFORMATION_REDUKTIONINPROZENT));
                }
                return results;
            }
        }

        public override EMeasurementLaserMode MeasurementLaserMode
        {
            get
            {
                return EMeasurementLaserMode.DEFORMATION;
            }
        }
        
        /// <summary>
        /// Deformation has no automatic mode, so there is nothing to handle here.
        /// </summary>
        protected override void AutoMeasurementStatusChanged()
        {
        }

        /// <summary>
        /// Both cases are empty. Unlike the diameter screen, a mode change here neither resets the
        /// measurement nor updates the instruction.
        /// </summary>
        protected override void MeasurementModeChanged()
        {
            switch (this.MeasurementMode)
            {
                case EMeasurementMode.MANUAL:
                    break;
                case EMeasurementMode.AUTOMATIC:
                    break;
            }
        }
        #endregion
    }
//------------------------------------------------- END OF: class VmMeasurementDeformation
}
