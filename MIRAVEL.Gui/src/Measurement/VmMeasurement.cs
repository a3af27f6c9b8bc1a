/*
 * Serves as the base view model for measurement screens. It decides from the device's two-laser
 * calibration state whether a measurement may go ahead, and it derives the metric or imperial
 * display formats. Both CheckCalibrationState overloads first call
 * InitAndSetBpTwoLaserMeasurement, which refreshes the shared m_BpTwoLaserMeasurement field from
 * the system data's ModelBob. The bool overload asks the user through message dialogs, while the
 * string overload only returns a warning text. Services are resolved lazily from the container or
 * the Spring context on first access and cached in the fields at the end of the class.
 * InitImperialMetricUnitSystem must run after m_MinimumNumberOfDecimalPlaces is set, because every
 * result format is derived from it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;
using log4net;
using Spring.Context.Support;
using Spring.Objects.Factory;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Measurement
{
    public abstract class VmMeasurement : ServiceHardware, IVmMeasurement, IMeasurement, IMetricImperialSettings
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Reassigned by InitAndSetBpTwoLaserMeasurement on every calibration check. It is null
        /// when the model offers no two-laser measurement, and both checks then treat calibration
        /// as not applicable.
        /// </summary>
        public ITwoLaserMeasurement m_BpTwoLaserMeasurement;

        private IMessageDialog MessageDialog => global::MIRAVEL.Gui.Interface.Dialogs.MessageDialog.Instance;
        /// <summary>
        /// Calibration older than this many whole days triggers the old-calibration text.
        /// TimeSpan.Days truncates, so an age of 7 days 23 hours counts as 7 and passes.
        /// </summary>
        private const int MAX_DAYS_CALIBRATION = 7;
        /// <summary>
        /// Marker CalibrationDate value that is handled apart from real dates. The bool check
        /// refuses the measurement, and the string check reports no calibration value.
        /// </summary>
        private const int CAMERAUNUSALEDATE = 991231;


        /// <summary>
        /// Resolves the interface anew on each call. A BP2 base model is asked for its implemented
        /// ITwoLaserMeasurement, and any other model is used directly if it implements the
        /// interface; otherwise the field becomes null.
        /// </summary>
        public void InitAndSetBpTwoLaserMeasurement()
        {
            if (((ServiceHardware)ServiceSystemData).ModelBob is IBP2Base)
            {
                m_BpTwoLaserMeasurement = ((IBP2Base)((ServiceHardware)ServiceSystemData).ModelBob).GetImplemented<ITwoLaserMeasurement>();
            }
            else
            {
                m_BpTwoLaserMeasurement = ((ServiceHardware)ServiceSystemData).ModelBob as ITwoLaserMeasurement;
            }
        }

        /// <summary>
        /// Returns false only when the user answers No or when the date equals CAMERAUNUSALEDATE. A
        /// missing two-laser interface, or a camera without the TWOLASERCALIBRATION property,
        /// yields true with no dialog. Conditions are tested in order (BP firmware support, camera
        /// firmware support, missing date, marker date, age), so only the first failing one is
        /// shown. aQuestion is appended below each prompt.
        /// </summary>
        public bool CheckCalibrationState(string aQuestion, string aErrorTextBadLaserFocus)
        {
            InitAndSetBpTwoLaserMeasurement();
            if (m_BpTwoLaserMeasurement is null)
                return true;

            if (MIRAVEL.Hardware.Interface.Common.CameraDevice.IsPropertyAvailable(
                ServiceSystemData.CameraDevice,
                MIRAVEL.Hardware.Interface.Common.ECameraDeviceProperties.TWOLASERCALIBRATION))
            {
                // Starts as Yes so that a recent calibration, which shows no dialog, lets the
                // measurement proceed.
                var result = EDialogResult.Yes;
                if (!m_BpTwoLaserMeasurement.CanBpVersionSaveReadCalibValues)
                {
                    result = MessageDialog.ShowMessageBox(
                        EDlgIcons.QUESTIONMARK,
                        resMessageText.TwoLaserProfiler_IncreaseAccuracyByCalibration + "\n" +
                        resMessageText.TwoLaserProfiler_FirmwareUpdateNeededBp + "\n" +
                        resMessageText.TwoLaserProfiler_ReferenceObjectsNeeded + "\n" +
                        resMessageText.TwoLaserProfiler_CallMiravelSupport + "\n\n" +
                        aQuestion,
                        resMessageText.TwoLaserProfiler_MeasurementAccuracy,
                        EMessageDialogButtons.YES_NO);
                }
                else if (!m_BpTwoLaserMeasurement.CanCameraVersionSaveReadCalibValues)
                {
                    result = MessageDialog.ShowMessageBox(
                        EDlgIcons.QUESTIONMARK,
                        resMessageText.TwoLaserProfiler_IncreaseAccuracyByCalibration + "\n" +
                        resMessageText.TwoLaserProfiler_FirmwareUpdateNeededCamera + "\n" +
                        resMessageText.TwoLaserProfiler_ReferenceObjectsNeeded + "\n" +
                        resMessageText.TwoLaserProfiler_CallMiravelSupport + "\n\n" +
                        aQuestion,
                        resMessageText.TwoLaserProfiler_MeasurementAccuracy,
                        EMessageDialogButtons.YES_NO);
                }
                else if (m_BpTwoLaserMeasurement.CalibrationDate <= 0)
                {
                    // A CalibrationDate of zero or below means no calibration is stored.
                    result = MessageDialog.ShowMessageBox(
                        EDlgIcons.QUESTIONMARK,
                        resMessageText.TwoLaserProfiler_IncreaseAccuracyByCalibration + "\n" +
                        resMessageText.TwoLaserProfiler_ReferenceObjectsNeeded + "\n" +
                        resMessageText.TwoLaserProfiler_CallMiravelSupport + "\n\n" +
                        aQuestion,
                        resMessageText.TwoLaserProfiler_MeasurementAccuracy,
                        EMessageDialogButtons.YES_NO);
                }
                else if (m_BpTwoLaserMeasurement.CalibrationDate == CAMERAUNUSALEDATE)
                {
                    // The measurement is refused outright; the result of the OK-only warning is
                    // ignored.
                    result = EDialogResult.No;
                    MessageDialog.ShowMessageBox(
                        EDlgIcons.WARNING,
                        resMessageText.Verify2LaserFocus_BadCamera,
                        aErrorTextBadLaserFocus,
                        EMessageDialogButtons.OK);
                }
                else
                {
                    try
                    {
                        var now = DateTime.Now;
                        // Converting the stored integer may throw for values that are not valid
                        // dates, and the catch below then logs and still asks the user. Example: a
                        // date 10 days back gives diff.Days 10, which is greater than 7, so the
                        // old-calibration prompt shows with 10 formatted into it.
                        var calibrationDate = DateTimeEx.GetDateTimeFromInt(m_BpTwoLaserMeasurement.CalibrationDate);
                        var diff = now - calibrationDate;
                        if (diff.Days > MAX_DAYS_CALIBRATION)
                        {
                            result = MessageDialog.ShowMessageBox(
                                EDlgIcons.QUESTIONMARK,
                                string.Format(resMessageText.TwoLaserProfiler_OldCalibration, diff.Days) + "\n\n" +
                                aQuestion,
                                resMessageText.TwoLaserProfiler_MeasurementAccuracy,
                                EMessageDialogButtons.YES_NO);
                        }
                    }
                    catch (Exception e)
                    {
                        if (log.IsErrorEnabled)
                        {
                            // Logs the raw CalibrationDate so the value that failed to convert can
                            // be inspected.
                            log.Error(MethodBase.GetCurrentMethod().Name
                                + " " + e.Message
                                + "  m_BpTwoLaserMeasurement.CalibrationDate = " + m_BpTwoLaserMeasurement.CalibrationDate.ToString());
                        }
                        result = MessageDialog.ShowMessageBox(
                            EDlgIcons.QUESTIONMARK,
                            string.Format(
                                resMessageText.TwoLaserProfiler_ErrorCalibration,
                                m_BpTwoLaserMeasurement.CalibrationDate) + "\n\n" +
                                aQuestion,
                            resMessageText.TwoLaserProfiler_MeasurementAccuracy,
                            EMessageDialogButtons.YES_NO);
                    }
                }
                // Only an explicit No blocks the measurement; every other dialog result counts as
                // consent.
                if (result == EDialogResult.No)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Resolved from the container on first access and initialized before being returned; later
        /// reads reuse the cached instance.
        /// </summary>
        public IServiceSystemData ServiceSystemData
        {
            get
            {
                if (m_ServiceSystemData is null)
                {
                    m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
                    m_ServiceSystemData.Initialize();
                }
                return m_ServiceSystemData;
            }
        }

        /// <summary>
        /// Same lazy pattern as ServiceSystemData, but resolved by object name from the Spring
        /// context.
        /// </summary>
        public IServiceOSD ServiceOSD
        {
            get
            {
                if (m_ServiceOSD is null)
                {
                    m_ServiceOSD = (IServiceOSD)((IObjectFactory)ContextRegistry.GetContext()).GetObject("ServiceOSD");
                    m_ServiceOSD.Initialize();
                }
                return m_ServiceOSD;
            }
        }

        #region IVmMeasurement

        #region IMeasurement Members

        public event MeasurementCompletedHandler MeasurementComplete;

        public abstract IList<ValueUnitPair> MeasurementResultList { get; }

        /// <summary>
        /// True whenever at least one handler is subscribed to MeasurementComplete.
        /// </summary>
        public bool OKButtonWanted
        {
            get
            {
                return MeasurementComplete != null;
            }
        }

        public void OnClickOKButton()
        {
        }

        /// <summary>
        /// Passes the subclass's current MeasurementResultList to subscribers, and does nothing
        /// when there are none.
        /// </summary>
        public void FireMeasurementCompletedEvent()
        {
            if (MeasurementComplete != null)
            {
                MeasurementComplete(this, MeasurementResultList);
            }
        }

        #endregion

        #endregion // IVmMeasurement

        /// <summary>
        /// Fetched lazily from the Spring context; unlike the services above, no Initialize call is
        /// made.
        /// </summary>
        protected IAngleFactory AngleFactory
        {
            get
            {
                if (m_AngleFactory is null)
                {
                    m_AngleFactory = (IAngleFactory)((IObjectFactory)ContextRegistry.GetContext()).GetObject("AngleFactory");
                }
                return m_AngleFactory;
            }
        }

        /// <summary>
        /// Returns false for every key; overrides can return true to report a key as handled.
        /// </summary>
        public virtual bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return false;
        }

        #region IMetricImperialSettings members
        /// <summary>
        /// Resolved from the container on first read and then cached.
        /// </summary>
        public IUnitHelper UnitHelper => m_UnitHelper ?? (m_UnitHelper = ContainerProvider.GetInstance<IUnitHelper>());

        public EUnitSystem CurrentUnitSystem { get; set; }

        public EUnits CurrentUnitMilliMeterOrInch { get; set; } = EUnits.MILLIMETER;

        public string UnitStringMilliMeterOrInch { get; set; } = "mm";

        public string UnitFormatMilliMeter0DigitsInch1Digit { get; set; } = "{0:0}";

        public int FractionDigits { get; set; }

        public string UnitFormatMilliMeterMinimumDigitsInch1OrMinumDigit
        {
            get;
            set;
        } = "{0:0}";

        public int FractionDigitsResult { get; private set; }

        public string UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits
        {
            get;
            set;
        } = "{0:0}";

        /// <summary>
        /// Sets every unit-dependent property from the project's unit system. Inch-based projects
        /// enforce a minimum number of digits, while metric projects use
        /// m_MinimumNumberOfDecimalPlaces clamped at zero. Example with a minimum of 2: inch gives
        /// the Inch1 format {0:0.00}, the Inch3 format {0:0.000} and FractionDigitsResult 3, and
        /// millimetre gives {0:0.00} for both formats and 2.
        /// </summary>
        public void InitImperialMetricUnitSystem()
        {
            CurrentUnitSystem = UnitHelper.GetUnitSystem();
            UnitStringMilliMeterOrInch = UnitHelper.GetUnitSignDisplayText4CurrentProject(EUnits.MILLIMETER, EUnits.INCH);
            UnitFormatMilliMeter0DigitsInch1Digit = (CurrentUnitSystem == EUnitSystem.INCHBASED) ? "{0:0.0}" : "{0:0}";
            UnitFormatMilliMeterMinimumDigitsInch1OrMinumDigit = CurrentUnitSystem == EUnitSystem.INCHBASED
                ? CreateFormatString(Math.Max(1, m_MinimumNumberOfDecimalPlaces))
                : CreateFormatString(Math.Max(0, m_MinimumNumberOfDecimalPlaces));
            UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits = CurrentUnitSystem == EUnitSystem.INCHBASED
                ? CreateFormatString(Math.Max(3, m_MinimumNumberOfDecimalPlaces))
                : CreateFormatString(Math.Max(0, m_MinimumNumberOfDecimalPlaces));
            CurrentUnitMilliMeterOrInch = CurrentUnitSystem == EUnitSystem.INCHBASED ? EUnits.INCH : EUnits.MILLIMETER;
            FractionDigits = CurrentUnitSystem == EUnitSystem.INCHBASED ? 1 : 0;
            FractionDigitsResult = CurrentUnitSystem == EUnitSystem.INCHBASED
                ? Math.Max(3, m_MinimumNumberOfDecimalPlaces)
                : Math.Max(0, m_MinimumNumberOfDecimalPlaces);
        }

        /// <summary>
        /// Builds a composite format string with a fixed count of decimal zeros: 0 gives {0:0} and
        /// 3 gives {0:0.000}. Negative counts skip the loop and behave like 0.
        /// </summary>
        private string CreateFormatString(int aNumDecimalPlaces)
        {
            var formatString = "{0:0";
            if (aNumDecimalPlaces > 0)
            {
                formatString += ".";
                for (var i = 0; i < aNumDecimalPlaces; i++)
                {
                    formatString += "0";
                }
            }
            formatString += "}";

            return formatString;
        }
        #endregion


        #region calibration dates

        /// <summary>
        /// Text-only variant of the check that shows no dialog. It returns an empty string when the
        /// calibration is no more than MAX_DAYS_CALIBRATION days old, and the reason text
        /// otherwise. It does not consult the BP or camera firmware capability flags.
        /// </summary>
        public string CheckCalibrationState()
        {
            InitAndSetBpTwoLaserMeasurement();
            if (m_BpTwoLaserMeasurement is null)
                return resMessageText.TwoLaserProfiler_NoCalibrationValue;

            var text = string.Empty;
            if (MIRAVEL.Hardware.Interface.Common.CameraDevice.IsPropertyAvailable(
                ServiceSystemData.CameraDevice,
                MIRAVEL.Hardware.Interface.Common.ECameraDeviceProperties.TWOLASERCALIBRATION))
            {
                // Zero, negative and marker dates all fall through to the no-calibration text.
                if (m_BpTwoLaserMeasurement.CalibrationDate > 0 &&
                    m_BpTwoLaserMeasurement.CalibrationDate != CAMERAUNUSALEDATE)
                {
                    try
                    {
                        var now = DateTime.Now;
                        var calibrationDate = DateTimeEx.GetDateTimeFromInt(m_BpTwoLaserMeasurement.CalibrationDate);
                        var diff = now - calibrationDate;
                        if (diff.Days > MAX_DAYS_CALIBRATION)
                        {
                            text = string.Format(resMessageText.TwoLaserProfiler_OldCalibration, diff.Days);
                        }
                    }
                    catch (Exception)
                    {
                        // An unconvertible date is reported with its raw value and, unlike in the
                        // dialog overload, is not logged.
                        text = string.Format(resMessageText.TwoLaserProfiler_ErrorCalibration, m_BpTwoLaserMeasurement.CalibrationDate);
                    }
                }
                else
                {
                    text = resMessageText.TwoLaserProfiler_NoCalibrationValue;
                }
            }
            else
            {
                return resMessageText.TwoLaserProfiler_NoCalibrationValue;
            }

            return text;
        }
        #endregion

        #region OnScroll
        public abstract void OnScrollVisibleComplete();

        public abstract void OnScrollInvisibleComplete();
        #endregion

        #region fields
        private IServiceSystemData m_ServiceSystemData;
        private IServiceOSD m_ServiceOSD;
        /// <summary>
        /// Must be set before InitImperialMetricUnitSystem runs, because it fixes the least number
        /// of decimal places used by the result formats in both unit systems.
        /// </summary>
        protected int m_MinimumNumberOfDecimalPlaces;
        private IAngleFactory m_AngleFactory;
        private IUnitHelper m_UnitHelper;
        #endregion
    }
}
