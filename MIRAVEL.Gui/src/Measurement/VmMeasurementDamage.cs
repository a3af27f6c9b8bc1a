/*
 * Drives the screen for measuring object size, damage size or misalignment gap with a
 * pan-and-rotate camera. It loads classification ranges and tractor setups from the measurement
 * XML, turns them into per-tractor selection lists, fills the settings page of the view and
 * restores earlier choices from the configuration manager. Angle, lift-height and laser-constant
 * events from the system data service update the stored camera angles, and the work that touches
 * the view is moved onto the view's thread. Each press of the measure button hands the current
 * angles to the IMeasurementDamage object; once it reports the point sequence complete, the result
 * is computed, converted for display and later offered through MeasurementResultList. The View
 * must be assigned before Init, because Init and nearly every handler use it, and SetActive(false)
 * writes the current selections back to configuration.
 */
#region Using-Direktiven

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.UnitSystem;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using log4net;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Measurement.Interface;
using MeasurementXML = MIRAVEL.Measurement.Interface.MeasurementXML;

#endregion Using-Direktiven

namespace MIRAVEL.Gui.Measurement
{
    #region VmMeasurementDamage class def
    public class VmMeasurementDamage : VmMeasurement, IVmMeasurementDamage
    {
        #region ConfigParams

        /// <summary>
        /// Configuration keys are built from this group prefix followed either by TractorIdx alone
        /// or by the tractor device name and one of the suffixes below, as in group + "&lt;device
        /// name&gt;" + ".WheelsetIdx"; the tractor index is the only value not stored per device.
        /// </summary>
        private const string c_ConfigGroupName = "CameraSystem.";
        private const string c_ConfigElementTractorIdx = "TractorIdx";
        private const string c_ConfigElementLiftAvailable = ".LiftAvailable";
        private const string c_ConfigElementWheelsetIdx = ".WheelsetIdx";
        private const string c_ConfigElementIntendedWheelsetIdx = ".IntendedWheelsetIdx";
        private const string c_ConfigElementIntendedWheelsetSelected = ".IntendedWheelsetSelected";
        private const string c_ConfigElementMaterialIdx = ".MaterialIdx";
        private const string c_ConfigElementCamConnectorIdx = ".CamConnectorIdx";
        private const string c_ConfigElementHeightPositionIdx = ".HeightPositionIdx";

        #endregion ConfigParams
        private readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Taken from ConfigurationManager.Instance in Init1; every method that reads or writes
        /// saved indices depends on Init having run first.
        /// </summary>
        private MIRAVEL.Common.Interface.Configuration.IConfigurationManager m_configManager;

        // Panwinkel
        private double m_PanAngle;

        // Rotationswinkel
        private double m_RotAngle;

        // original Panwinkel (wird bei der Anzeige benoetigt)
        private double m_OrigPanAngle;

        // original Rotationswinkel (wird bei der Anzeige benoetigt)
        private double m_OrigRotAngle;

        // Ede Tracktortype
        private ETractorDevices mEdeTractorDevice;

        // our Tractortype
        private ETractorDevices mTractorDevice;

        /// <summary>
        /// Camera type chosen in Reset, forced to Integra when the view simulates a camera;
        /// UpdateInstruction picks its hint texts by it.
        /// </summary>
        ECameraDevices m_camDevice;

        /// <summary>
        /// Set by SetActive; while false, system-data events are ignored and Reset switches pages
        /// with the NoScroll variants.
        /// </summary>
        private bool m_AppRunning;
        /// <summary>
        /// True only after the Init overload that was given a valid pipe diameter; selects the
        /// inspection variant of the settings hint.
        /// </summary>
        private bool m_InspectionInit;
        private string m_OverlayText;
        private string m_OverlayResultText;

        /// <summary>
        /// Changing the type swaps icons, overlay texts and result label, then calls Reset so
        /// points already set for the old type are discarded and the hint matches the new type;
        /// assigning the current value does nothing. m_View must already be set.
        /// </summary>
        public EMeasDamageType MeasuringDamageType
        {
            get { return m_MeasuringDamageType; }
            set
            {
                if (m_MeasuringDamageType != value)
                {
                    m_MeasuringDamageType = value;

                    m_View.SetGuiIcons(MeasuringDamageType);
                    switch (m_MeasuringDamageType)
                    {
                        case EMeasDamageType.Object:
                            m_OverlayText = resMessageText.Measurement_ObjectMeasurement;
                            m_OverlayResultText = resMessageText.Measurement_ResultObject;
                            m_View.ResultLabel = resMessageText.Measurement_ObjectSize;
                            break;
                        case EMeasDamageType.Damage:
                            m_OverlayText = resMessageText.Measurement_DamageMeasurement;
                            m_OverlayResultText = resMessageText.Measurement_ResultDamage;
                            m_View.ResultLabel = resMessageText.Measurement_DamageSize;
                            break;
                        case EMeasDamageType.Misalignment:
                            m_OverlayText = "Muffenspaltmessung";
                            m_OverlayResultText = "Muffenspaltbreite = ";
                            m_View.ResultLabel = "Muffenspaltbreite";
                            break;
                    }
                    Reset();
                }
            }
        }


        private EMeasDamageType m_MeasuringDamageType;

        /// <summary>
        /// Pipe diameter in millimetres, null until known; mDN is the class value found for it in
        /// the classification ranges and is what intended wheel setups are matched against.
        /// </summary>
        private int? mDiameter;                 // values in mm
        private int? mDN;
        /// <summary>
        /// Last valid lift height from system data; Reset sets it back to zero.
        /// </summary>
        private int mLiftHeight;                // value in mm
        private string mTractor;
        private string mMaterial;
        private int mCamConnector;
        private int mHeightPosition;
        /// <summary>
        /// Raw result from ComputeObject or ComputeDamage; also the numerator of the
        /// percent-of-diameter value.
        /// </summary>
        private double mResult;                 // value in mm
        /// <summary>
        /// mResult passed through UnitHelper's MillimeterToInch conversion; this is the value shown
        /// on the view and put into the result list.
        /// </summary>
        private double mResultMillimeterInch;   // value in inch

        /// <summary>
        /// Set from the original rotation angle when the first measuring point is taken; reported
        /// only while mDirectionAngleValid is true.
        /// </summary>
        private IAngle mDirectionAngle;         // damage rotation
        private bool mDirectionAngleValid;

        /// <summary>
        /// Guard set while SetupSettingPage fills the view lists, so the change handlers raised by
        /// those list updates return early instead of reacting to a half-built page.
        /// </summary>
        private bool mSetupSettingsPage;
        /// <summary>
        /// Per-tractor lists built by CreateTractorSets; entry i belongs to mTractorSetup[i], and
        /// both arrays are indexed with mTractorIdx.
        /// </summary>
        private TractorSets[] mTractorSets;
        /// <summary>
        /// Current tractor index; Init1 restores it from configuration, SetupSettingPage may
        /// replace it with the tractor reported by the hardware, and getParamsFromView copies it
        /// from the view.
        /// </summary>
        private int mTractorIdx;

        // class ranges
        private ClassifyRange[] mClassifyRange = null;
        /// <summary>
        /// Tractor setups as read from the XML; their order defines the tractor indices used by the
        /// view's tractor list.
        /// </summary>
        private List<STractorSetup> mTractorSetup = null;
        /// <summary>
        /// False when either XML read fails or checkParams hits an XmlException; the buttons stay
        /// disabled and UpdateInstruction shows only the XML error while it is false.
        /// </summary>
        private bool mXmlOK;

        #region VmMeasurementDamage
        /// <summary>
        /// Resolved lazily from the Spring context object named MeasurementDamage on first use and
        /// cached; this object holds the measuring points and computes results.
        /// </summary>
        protected IMeasurementDamage MeasurementDamage
        {
            get
            {
                if (m_MeasurementDamage == null)
                {
                    m_MeasurementDamage = (IMeasurementDamage)Spring.Context.Support.ContextRegistry.GetContext().GetObject("MeasurementDamage");
                }
                return m_MeasurementDamage;
            }
        }

        private IMeasurementDamage m_MeasurementDamage;
        #endregion VmMeasurementDamage

        /// <summary>
        /// Camera position drawing taken from the view; it may be null, so every draw is guarded.
        /// </summary>
        private IViMeasurementCamPosition m_CamVisualization;

        /// <summary>
        /// Assigning the view also picks up its camera drawing and paints the angles already
        /// stored, so a view set after angle events still shows the current position.
        /// </summary>
        public IViMeasurementDamage View
        {
            get { return m_View; }
            set
            {
                m_View = value;
                if (m_View != null)
                {
                    m_CamVisualization = m_View.CamView;

                    // Draw takes pan then rotation, while SetTooltip takes rotation then pan;
                    // every draw site in this class keeps that order.
                    if (m_CamVisualization != null)
                    {
                        // Map initialization is done here relatively late, even after TrafoInit
                        // in order to have an accurately working MainDialog, with modal Window
                        // opened by the 'Menu' button.
                        m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                        m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                    }
                }
            }
        }

        /// <summary>
        /// Used by the event handler to decide whether UI work must be marshalled; null without a
        /// view, in which case handlers run directly.
        /// </summary>
        public override ISynchronizeInvoke SynchronizingObject { get { return m_View==null?null:m_View.SynchronizingObject; } }

        private IViMeasurementDamage m_View;         // Form instance is the same as the Model "Owner"

        /// <summary>
        /// True after a successful compute; MeasurementResultList returns an empty list while it is
        /// false.
        /// </summary>
        private bool m_resultValid;

        #region Public Methods
        /// <summary>
        /// Init for free measurement: the diameter stays editable and the inspection hint is not
        /// used. The result is that of Init1, after which OnBobStatusChanged builds the settings
        /// page and resets the measurement.
        /// </summary>
        public bool Init(int aMinimumNumDecimalPlaces, out string aErrorText)
        {
            // Decimal places and the unit system are set before the view's unit setup, which
            // receives this object and relies on them.
            m_MinimumNumberOfDecimalPlaces = aMinimumNumDecimalPlaces;
            InitImperialMetricUnitSystem();

            View.InitImperialMetricUnitSystem(this);
            aErrorText = "";
            m_View.DiameterEnable = true;
            m_InspectionInit = false;
            bool retval = Init1 (out aErrorText);
            OnBobStatusChanged();
            return retval;
        }

        /// <summary>
        /// Init for an inspection with a known diameter: the value goes through UnitHelper's
        /// InchToMillimeter conversion into mDiameter and the diameter field is locked. A null or
        /// non-positive diameter returns false with the no-diameter text and skips Init1 entirely.
        /// </summary>
        public bool Init(int? aDiameter, int aMinimumNumDecimalPlaces, out string aErrorText)
        {
            m_MinimumNumberOfDecimalPlaces = aMinimumNumDecimalPlaces;
            InitImperialMetricUnitSystem();

            View.InitImperialMetricUnitSystem(this);
            if (aDiameter!=null && aDiameter > 0)
            {
                mDiameter = UnitHelper.ConvertValue(aDiameter, UnitConversions.None, UnitConversions.InchToMillimeter);
                m_View.DiameterEnable = false;
            }
            else
            {
                aErrorText = resMessageText.Measurement_NoPipeDiameter;
                return false;
            }
            m_InspectionInit = true;
            bool retval = Init1(out aErrorText);
            OnBobStatusChanged();
            return retval;
        }

        /// <summary>
        /// The value is written to the view and OnDiameterChanged then reads it back from the view
        /// and converts it, so mDiameter ends up as the converted view value and DN-dependent lists
        /// refresh if the class changes; during page setup the raw assignment is kept.
        /// </summary>
        public void SetDiameter (int aDiameter)
        {
            mDiameter = aDiameter;
            m_View.Diameter = mDiameter.Value;
            OnDiameterChanged();
        }

        /// <summary>
        /// Key handling is passed to the view; returns false when no view is set.
        /// </summary>
        public override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return View != null && View.ProcessCmdKeyIntern(ref msg, keyData); // VirtualForwarder!
        }
        #endregion Public Methods

        /// <summary>
        /// Common second stage of both Init overloads: resets base state and result flags, loads
        /// classification ranges and tractor setups, then derives the DN and per-tractor lists,
        /// restores the tractor index and fills the tractor list.
        /// </summary>
        private bool Init1(out string aErrorText)
        {
            aErrorText = "";
            Initialize();
            m_resultValid = false;
            m_configManager = ConfigurationManager.Instance;

            mTractorSetup = new List<STractorSetup>();
            mDirectionAngleValid = false;

            try
            {
                mXmlOK = (new MeasurementXML()).readClassificationData(ref mClassifyRange);
                // The && means tractor setups are read only when the classification data loaded;
                // an exception from either read just clears mXmlOK.
                mXmlOK = mXmlOK && (new MeasurementXML()).readTractorSetup(ref mTractorSetup);
            }
            catch
            {
                mXmlOK = false;
            }
            if (mXmlOK)
            {
                // Without valid XML the DN, tractor lists, tractor index and tractor list on the
                // view are left as they were.
                mDN = GetDnFromDiameter(mDiameter);
                CreateTractorSets();

                // The stored index is raised to at least 0; Enum.Parse then requires the XML
                // tractor name to be an ETractorDevices member name and throws otherwise.
                mTractorIdx = Math.Max(0, (int)m_configManager.GetValue(c_ConfigGroupName + c_ConfigElementTractorIdx, 0));
                mTractorDevice = (ETractorDevices)Enum.Parse(typeof(ETractorDevices), mTractorSets[mTractorIdx].Tractor);
                m_View.ClearTractorList();

                // The view list is filled in mTractorSetup order, so a list index is directly a
                // tractor index.
                for (int tsIdx = 0; tsIdx < mTractorSetup.Count; tsIdx++)
                {
                    m_View.AddTractorItem(mTractorSets[tsIdx].Tractor);
                }
            }
            // Returns true even when the XML could not be read; that state is reported through
            // mXmlOK and UpdateInstruction instead.
            return true;
        }
       
        /// <summary>
        /// Removing before adding keeps a single subscription when Initializing runs more than
        /// once.
        /// </summary>
        public override void Initializing()
        {
            if (ServiceSystemData != null)
            {
                ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;
                ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;
            }
        }

        private delegate void OnAngleChanged();

        /// <summary>
        /// Angle values are stored on the calling thread before marshalling, so the later UI update
        /// reads the newest values; each UI update goes through BeginInvoke when the view's thread
        /// differs and runs directly otherwise. All events are dropped while the screen is
        /// inactive.
        /// </summary>
        private void ServiceSystemData_OnSystemDataChanged(object sender, ESystemData aDataType)
        {
            if (!m_AppRunning)
                return;

            switch (aDataType)
            {
                case ESystemData.LiftHeightState:
                    if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    {
                        SynchronizingObject.BeginInvoke(new OnLiftHeightChangedDelegate(OnLiftHeightChanged), new object[0]);
                    }
                    else
                    {
                        OnLiftHeightChanged();
                    }
                    break;

                // Direction angles drive measuring-point validity and drawing; the original angles
                // feed the tooltip and the damage direction.
                case ESystemData.PanAngleState:
                    m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                    m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                    if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    {
                        SynchronizingObject.BeginInvoke(new OnAngleChanged(OnCamPositionChanged), new object[0]);
                    }
                    else
                    {
                        OnCamPositionChanged();
                    }
                    break;

                case ESystemData.RotAngleState:
                    m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                    m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;
                    if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    {
                        SynchronizingObject.BeginInvoke(new OnAngleChanged(OnCamPositionChanged), new object[0]);
                    }
                    else
                    {
                        OnCamPositionChanged();
                    }
                    break;

                case ESystemData.LaserConstantsState:
                    if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
                    {
                        SynchronizingObject.BeginInvoke(new OnLaserConstantsReceivedDelegate(OnLaserConstantsReceived), new object[0]);
                    }
                    else
                    {
                        OnLaserConstantsReceived();
                    }
                    break;
            }
        }

        #region private Methods
        /// <summary>
        /// Builds one TractorSets entry per tractor setup: a display string for every wheel setup,
        /// the distinct non-default materials of the intended setups, the distinct non-negative
        /// camera connectors and height positions, and a Lift flag.
        /// </summary>
        private void CreateTractorSets()
        {
            mTractorSets = new TractorSets[mTractorSetup.Count];

            for (int setIdx = 0; setIdx < mTractorSetup.Count; setIdx++)
            {
                mTractorSets[setIdx].Tractor = mTractorSetup[setIdx].TractorName;

                mTractorSets[setIdx].Wheel = new List<string>();
                mTractorSets[setIdx].Material = new List<string>();
                mTractorSets[setIdx].CamConnector = new List<int>();
                mTractorSets[setIdx].HeightPosition = new List<int>();

                // Wheel strings keep the XML order and are never sorted, which lets
                // UpdateSettingsInfoBox and checkParams index mTractorSetup's WheelSetup with the
                // same view index.
                for (int wIdx = 0; wIdx < mTractorSetup[setIdx].WheelSetup.Count; wIdx++)
                {
                    mTractorSets[setIdx].Wheel.Add(CreateWheelsetString(mTractorSetup[setIdx].WheelSetup[wIdx]));
                }

                for (int iIdx = 0; iIdx < mTractorSetup[setIdx].IntendedSetup.Count; iIdx++)
                {
                    // "default" is kept out of the selectable materials because it is the value
                    // used when no material is chosen; intended materials default, B, A, B give
                    // the list A, B after sorting.
                    if (!mTractorSets[setIdx].Material.Contains(mTractorSetup[setIdx].IntendedSetup[iIdx].Material) &&
                        mTractorSetup[setIdx].IntendedSetup[iIdx].Material != "default")
                    {
                        mTractorSets[setIdx].Material.Add(mTractorSetup[setIdx].IntendedSetup[iIdx].Material);
                    }
                }

                mTractorSets[setIdx].Lift = false;

                for (int cIdx = 0; cIdx < mTractorSetup[setIdx].CameraSetup.Count; cIdx++)
                {
                    // OR over all camera setups: one lift-capable camera setup is enough to make
                    // lift selectable for the tractor.
                    mTractorSets[setIdx].Lift |= mTractorSetup[setIdx].CameraSetup[cIdx].Lift;

                    // Negative connector or height values are left out, so a tractor whose setups
                    // only use negatives ends up with empty lists and the matching view lists are
                    // disabled.
                    if (!mTractorSets[setIdx].CamConnector.Contains(mTractorSetup[setIdx].CameraSetup[cIdx].CamConnector) &&
                        mTractorSetup[setIdx].CameraSetup[cIdx].CamConnector >= 0)
                    {
                        mTractorSets[setIdx].CamConnector.Add(mTractorSetup[setIdx].CameraSetup[cIdx].CamConnector);
                    }

                    if (!mTractorSets[setIdx].HeightPosition.Contains(mTractorSetup[setIdx].CameraSetup[cIdx].HeightPosition) &&
                        mTractorSetup[setIdx].CameraSetup[cIdx].HeightPosition >= 0)
                    {
                        mTractorSets[setIdx].HeightPosition.Add(mTractorSetup[setIdx].CameraSetup[cIdx].HeightPosition);
                    }


                }
            }

            // Connectors, heights and materials are sorted, so the view indices of these lists map
            // into these sorted lists, not into the XML order.
            for (int setIdx = 0; setIdx < mTractorSets.GetLength(0); setIdx++ )
            {
                mTractorSets[setIdx].CamConnector.Sort();
                mTractorSets[setIdx].HeightPosition.Sort();
                mTractorSets[setIdx].Material.Sort();
            }
        }

        /// <summary>
        /// Only checks that system data reports valid angles; the camera type plays no part here.
        /// </summary>
        private bool IsValidCam() // Es muss aber von der Camera unterstütz werden
        {
            return ServiceSystemData.AnglesValid;
        }

        // Setzt die Funktionsfaehigkeit aller Ausloeser
        private void SetupSettingPage()
        {
            // Set first so that the list and index changes made on the view below do not run
            // OnParamChanged, OnMaterialChanged and the other guarded handlers in the middle of
            // the rebuild.
            mSetupSettingsPage = true;

            if (m_View != null && mXmlOK)
            {
                //  add Diameter
                if (mDiameter!=null)
                {
                    // mDiameter is in millimetres; the view gets it through the MillimeterToInch
                    // conversion, the reverse of what OnDiameterChanged applies.
                    m_View.Diameter = UnitHelper.ConvertValue(Convert.ToDouble(mDiameter), UnitConversions.None, UnitConversions.MillimeterToInch);
                }
                else
                {
                    m_View.Diameter = 0;
                }
                m_View.Centered = false;

                // When the tractor reported by the hardware is found in the XML it replaces the
                // user's choice and the list is locked; getTractorIdx also sets mTractorDevice to
                // None for devices it does not know.
                if (getTractorIdx(mEdeTractorDevice) >= 0)      // EDE traktortyp ist in XML-Datei
                {
                    mTractorIdx = getTractorIdx(mEdeTractorDevice);
                    m_View.TractorListEnable = false;
                    m_View.InfoTractorVisible = true;
                }
                else
                {
                    // nur anzeigen, wenn Lisy-Laserboard nicht vorhanden ist
                    m_View.InfoTractorVisible = !ServiceSystemData.LisyBoardAvailable;
                    m_View.TractorListEnable = true;
                }

                // Clamped so that -1 never reaches the array index below.
                if (mTractorIdx < 0)
                    mTractorIdx = 0;

                m_View.TractorIndex = mTractorIdx;
                mTractorDevice = (ETractorDevices)Enum.Parse(typeof(ETractorDevices), mTractorSets[mTractorIdx].Tractor);

                //  add Lift
                SetLiftCheckboxStatus(false, true);

                //  add CamConnector
                m_View.ClearCamConnectorList();
                // The lift checkbox is set from the tractor's Lift flag and the saved value first.
                // A tractor without connectors gets a disabled list and connector -1.
                if (mTractorSets[mTractorIdx].CamConnector.Count == 0)
                {
                    m_View.CamConnectorListEnable = false;
                    mCamConnector = -1;
                }
                else
                {
                    m_View.CamConnectorListEnable = true;
                    for (int idx = 0; idx < mTractorSets[mTractorIdx].CamConnector.Count; idx++)
                    {
                        m_View.AddCamConnectorItem(mTractorSets[mTractorIdx].CamConnector[idx].ToString());
                    }
                    // The saved index is capped at the last entry: with three connectors and a
                    // stored 5, min(2, 5) selects index 2. The chosen connector feeds
                    // UpdateHeightPositionList, which therefore has to run after this step.
                    m_View.CamConnectorIndex = Math.Min(mTractorSets[mTractorIdx].CamConnector.Count - 1, (int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementCamConnectorIdx, 0));
                    mCamConnector = mTractorSets[mTractorIdx].CamConnector[m_View.CamConnectorIndex];
                }

                //  add HeightPosition
                UpdateHeightPositionList();

                //  add Material
                UpdateMaterialList();

                //  add Wheel
                m_View.ClearWheelList();
                for (int idx = 0; idx < mTractorSets[mTractorIdx].Wheel.Count; idx++)
                {
                    m_View.AddWheelItem(mTractorSets[mTractorIdx].Wheel[idx]);
                }
                // The saved wheel index is capped at the last wheel entry in the same way.
                m_View.WheelIndex = Math.Min(mTractorSets[mTractorIdx].Wheel.Count - 1, (int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementWheelsetIdx, 0));

                // RefreshIntendedWheelSetList matches mDN and the mMaterial just chosen by
                // UpdateMaterialList, so it has to follow the material step.
                RefreshIntendedWheelSetList();

            }

            //  disable and initialize Settings Page and InfoBox
            UpdateSettingsInfoBox();          
            mSetupSettingsPage = false;
        }

        /// <summary>
        /// Looks for the first intended setup of the current tractor whose DN and material both
        /// match, copies it into the tractor's IntendedSetup and lists its wheel sets with their
        /// lift marks.
        /// </summary>
        private void RefreshIntendedWheelSetList()
        {
            //  add Intended Wheelset
            m_View.ClearIntendedWheelList();
            bool material_found = false;
            if (mTractorIdx >= 0)
            {
                for (int iIdx = 0; iIdx < mTractorSetup[mTractorIdx].IntendedSetup.Count; iIdx++) // check DN & material
                {
                    if (mTractorSetup[mTractorIdx].IntendedSetup[iIdx].DN == mDN &&
                        mTractorSetup[mTractorIdx].IntendedSetup[iIdx].Material == mMaterial)
                    {   
                        // The copied setup is what later code indexes with IntendedWheelIndex;
                        // when nothing matches it keeps its earlier contents, while index -1 and
                        // the cleared selection keep them from being read.
                        mTractorSets[mTractorIdx].IntendedSetup.WheelSetup = mTractorSetup[mTractorIdx].IntendedSetup[iIdx].WheelSetup;
                        mTractorSets[mTractorIdx].IntendedSetup.Lift = mTractorSetup[mTractorIdx].IntendedSetup[iIdx].Lift;
                        mTractorSets[mTractorIdx].IntendedSetup.Material = mTractorSetup[mTractorIdx].IntendedSetup[iIdx].Material;

                        for (int wIdx = 0; wIdx < mTractorSetup[mTractorIdx].IntendedSetup[iIdx].WheelSetup.Count; wIdx++)
                        {
                            m_View.AddIntendedWheelItem(CreateIntendedWheelsetString(mTractorSetup[mTractorIdx].IntendedSetup[iIdx].WheelSetup[wIdx], mTractorSetup[mTractorIdx].IntendedSetup[iIdx].Lift[wIdx]));
                        }
                        material_found = true;
                        break;
                    }
                }
                // No match, such as an unknown DN or a material without an intended setup: the
                // list is disabled and unselected, and the lift checkbox falls back to the
                // tractor's own lift setting.
                if (!material_found)
                {
                    m_View.IntendedWheelListEnable = false;
                    m_View.IntendedWheelSelected = false;
                    m_View.IntendedWheelIndex = -1;

                    SetLiftCheckboxStatus(m_View.IntendedWheelSelected, false);

                    return;
                }

                m_View.IntendedWheelListEnable = true;
                // A negative saved index selects the first entry; any other value is capped at the
                // last wheel set of the copied setup.
                if ((int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementIntendedWheelsetIdx, 0) < 0)
                {
                    m_View.IntendedWheelIndex = 0;
                }
                else
                {
                    m_View.IntendedWheelIndex = Math.Min(mTractorSets[mTractorIdx].IntendedSetup.WheelSetup.Count - 1, (int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementIntendedWheelsetIdx, 0));
                }
                // Whether the intended wheel set is used defaults to true when nothing is stored
                // for this device.
                m_View.IntendedWheelSelected = (bool)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementIntendedWheelsetSelected, true);
            }
        }

        /// <summary>
        /// Builds the label from type text, bracketed wheel name and add-on text, each followed by
        /// a space; a pneumatic wheel named W with an add-on gives the pneumatic text, then "[W] ",
        /// then the add-on text. A wheel type outside the four cases gets no prefix.
        /// </summary>
        private string CreateWheelsetString(SWheelSetup aWheelset)
        {
            string toreturn = "";
            switch (aWheelset.Wheeltype)
            {
                case EWheelType.Granulate:
                    toreturn += resMessageText.Measurement_Granulate + " ";
                    break;
                case EWheelType.Pneumatic:
                    toreturn += resMessageText.Measurement_Pneumatic + " ";
                    break;
                case EWheelType.Profile:
                    toreturn += resMessageText.Measurement_Profile + " ";
                    break;
                case EWheelType.Rim:
                    toreturn += resMessageText.Measurement_Rim + " ";
                    break;
            }
            toreturn += "[" + aWheelset.WheelName + "] ";
            if (aWheelset.TractorAddOn)
            {
                toreturn += resMessageText.Measurement_TractorAddOn + " ";
            }
            return toreturn;
        }

        /// <summary>
        /// Appends "+ " and the lift text when aLift is set; used both for intended sets and for
        /// the custom wheel set in the info box.
        /// </summary>
        private string CreateIntendedWheelsetString(SWheelSetup aWheelset, bool aLift)
        {
            string toreturn = CreateWheelsetString(aWheelset);

            if (aLift)
            {
                toreturn += "+ " + resMessageText.Measurement_Lift;
            }
            return toreturn;
        }

        public override void OnDeviceChanged()
        {
        }

        /// <summary>
        /// Shared reaction to Bob and Ede status changes: with Kra data available it takes the
        /// tractor reported by the hardware, marks the view available, sets the data mode and
        /// rebuilds the settings page; otherwise it only marks the view not connected. Reset runs
        /// in both cases.
        /// </summary>
        private void OnDeviceStatusChanged() // needed for connected/disconnected
        {
            if (m_View == null)
                return;
            
            if (ServiceSystemData.SystemKraDataAvailable)
            {
                mEdeTractorDevice = ServiceSystemData.TractorDevice;
                if (m_AppRunning)
                {
                    // The measure marker is overlaid only while the screen is active and cleared
                    // otherwise.
                    ServiceOSD.OverlayMeasureMarker();
                }
                else
                {
                    ServiceOSD.ClearMeasureMarker();
                }

                m_View.Status = EDeviceStatus.Available;

                SetEdeDataMode();
                SetupSettingPage();
                m_View.SetGuiIcons(MeasuringDamageType);
            }
            else
            {
                m_View.Status = EDeviceStatus.NotConnected;
            }
            Reset();
        }

        public override void OnBobStatusChanged()
        {
            base.OnBobStatusChanged();
            OnDeviceStatusChanged();
        }

        public override void OnEdeStatusChanged()
        {
            base.OnEdeStatusChanged();
            OnDeviceStatusChanged();
        }

        /// <summary>
        /// Measuring is allowed only with valid angles, outside push mode and when the measurement
        /// object accepts the current rotation and pan pair.
        /// </summary>
        private void OnCamPositionChanged()
        {
            if (m_View != null)
            {
                m_View.SetMeasPointEnable = IsValidCam() && !ServiceSystemData.IsPushMode
                    && MeasurementDamage.IsValidMeasuringPoint(Convert.ToDouble(m_RotAngle),
                                                        Convert.ToDouble(m_PanAngle));
                if (m_CamVisualization != null)
                {
                    m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                    m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                }
            }
        }

        private delegate void OnLaserConstantsReceivedDelegate();
        private void OnLaserConstantsReceived()
        {
            Reset(); // Mit schon empfangenen Winkeldaten zurueckstellen
        }

        private delegate void OnLiftHeightChangedDelegate();

        /// <summary>
        /// An invalid reading keeps the last value; the view shows it through the MillimeterToInch
        /// conversion once UnitHelper exists. Needs a view to be set.
        /// </summary>
        private void OnLiftHeightChanged()
        {
            if (ServiceSystemData.LiftHeightValid)
            {
                mLiftHeight = ServiceSystemData.LiftHeight;
            }
            if (UnitHelper != null)
            {
                m_View.Stroke = UnitHelper.ConvertValue((double)mLiftHeight, UnitConversions.None, UnitConversions.MillimeterToInch);
            }
        }

        /// <summary>
        /// Measure button: stores the current angles as the next point. When that fails the
        /// instruction shows an error, but the point-index checks below still run.
        /// </summary>
        public void OnClickMessKnopf()
        {
            try
            {
                MeasurementDamage.SetMeasuringPoint(m_RotAngle, m_PanAngle);
            }
            catch
            {
                m_View.Instruction = resMessageText.Measurement_SetMeasPointError;
            }
            m_View.SetMeasPointEnable = MeasurementDamage.IsValidMeasuringPoint(m_RotAngle,
                                                                      m_PanAngle);

            // A next index of 0 is taken as all points set: object size or damage size is
            // computed, and Misalignment also goes through ComputeDamage. On success the result is
            // converted, shown and the result page opened; on failure the reset button is
            // disabled.
            if (MeasurementDamage.GetNextMeasPointIdx() == 0)
            {
                if (MeasuringDamageType == EMeasDamageType.Object)
                {
                    m_resultValid = MeasurementDamage.ComputeObject(ref mResult);
                }
                else
                {
                    m_resultValid = MeasurementDamage.ComputeDamage(ref mResult);
                }

                if (m_resultValid)
                {
                    mResultMillimeterInch = UnitHelper.ConvertValue(mResult, UnitConversions.None, UnitConversions.MillimeterToInch);
                    m_View.ResultSize = string.Format(UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits, mResultMillimeterInch);

                    m_View.Instruction = resMessageText.Measurement_Finished;
                    m_View.ShowResultPage();
                }
                else
                {
                    m_View.Instruction = resMessageText.Measurement_ComputeFailed;
                    m_View.SetResetButtonEnable = false;
                }
            }
            else if (MeasurementDamage.GetNextMeasPointIdx() == 2)
            {
                if (m_OrigPanAngle < 0)
                {
                    mDirectionAngle = AngleFactory.CreateDeg(m_OrigRotAngle+180);
                }
                else
                {
                    mDirectionAngle = AngleFactory.CreateDeg(m_OrigRotAngle);
                }

                mDirectionAngle.AngleClockwise = true;
                mDirectionAngleValid = true;
            }

            UpdateInstruction();
        }

        /// <summary>
        /// checkParams passes the settings to the measuring object; only when that succeeds does
        /// the view go to the measuring page with a blank result and a Reset, otherwise it opens
        /// the settings with a hint.
        /// </summary>
        public void OnClickReset()
        {
            if (checkParams())
            {
                m_View.ShowSetMeasPointPage();
                m_View.ResultSize = "----";
                Reset();
            }
            else
            {
                m_View.ShowSettingsPage();
                m_View.Instruction = resMessageText.Measurement_InvalidSetting;
            }
        }

        /// <summary>
        /// Close is forwarded only when the controller is a damage select page controller;
        /// otherwise nothing happens.
        /// </summary>
        public void OnClickClose()
        {
            if (Controller is ICoMeasurementDamageSelectPage)
            {
                ((ICoMeasurementDamageSelectPage) Controller).OnClickClose();
            }
        }

        public void OnClickSettings()
        {
            m_View.ShowSettingsPage();
            UpdateInstruction();
        }

        /// <summary>
        /// Returns to the result page if a measurement is complete (next index 0), otherwise to the
        /// measuring page.
        /// </summary>
        public void OnClickSettingsOK()
        {
            if (MeasurementDamage.GetNextMeasPointIdx() == 0)
            {
                m_View.ShowResultPage();
            }
            else
            {
                m_View.ShowSetMeasPointPage();
            }
            UpdateInstruction();
        }
        
        /// <summary>
        /// Ignored during page setup or with no tractor. Any parameter change discards measuring
        /// points; a different tractor rebuilds the whole settings page for its device, other
        /// changes only refresh the info box, and the buttons are re-evaluated afterwards.
        /// </summary>
        public void OnParamChanged()
        {
            if (mSetupSettingsPage || mTractorIdx < 0)
            {
                return;
            }

            MeasurementDamage.ResetMeasuringPoints();

            if (mTractorIdx != m_View.TractorIndex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug(MethodBase.GetCurrentMethod().Name + " m_View.TractorIndex = " + m_View.TractorIndex);
                }
                mTractorIdx = m_View.TractorIndex;
                // mTractorDevice must be updated before SetupSettingPage, because the saved-index
                // keys read there are built from its name.
                mTractorDevice = (ETractorDevices)Enum.Parse(typeof(ETractorDevices), mTractorSets[mTractorIdx].Tractor);
                SetupSettingPage();
            }
            else
            {
                UpdateSettingsInfoBox();
            }
            SetButtonEnableOnCheckParams();
        }
     
            /// <summary>
            /// checkParams has a side effect: on success it pushes the current settings into the
            /// measuring object. Buttons are enabled only when that succeeds, angles are valid and
            /// the XML loaded; the measure-point button also needs the measurement object to accept
            /// the current angles.
            /// </summary>
            private void SetButtonEnableOnCheckParams()
        {
            if (log.IsInfoEnabled)
            {
                log.Info(MethodBase.GetCurrentMethod().Name + "ENTER");
            }

            if (checkParams() && IsValidCam() && mXmlOK)
            {
                m_View.SetResetButtonEnable = true;
                m_View.SetSettingsButtonEnable = true;
                m_View.SetMeasPointEnable = MeasurementDamage.IsValidMeasuringPoint(m_RotAngle, m_PanAngle);
            }
            else
            {
                m_View.SetResetButtonEnable = false;
                m_View.SetSettingsButtonEnable = false;
                m_View.SetMeasPointEnable = false;
            }
        }

        /// <summary>
        /// Maps the view index into the tractor's sorted connector list and rebuilds the height
        /// positions for that connector.
        /// </summary>
        public void OnCamConnectorChanged()
        {
            if (mSetupSettingsPage)
            {
                return;
            }

            mCamConnector = mTractorSets[mTractorIdx].CamConnector[m_View.CamConnectorIndex];
            UpdateHeightPositionList();
        }

        /// <summary>
        /// Uses the sorted material list; when the list is disabled or nothing is selected,
        /// "default" is used, which matches intended setups stored under that material. The
        /// intended list is rebuilt for the new material.
        /// </summary>
        public void OnMaterialChanged()
        {
            if (mSetupSettingsPage || mTractorIdx < 0)
            {
                return;
            }

            if (m_View.MaterialListEnable && m_View.MaterialIndex >= 0)
            {
                mMaterial = mTractorSets[mTractorIdx].Material[m_View.MaterialIndex];
            }
            else
            {
                mMaterial = "default";
            }

            RefreshIntendedWheelSetList();
        }


        /// <summary>
        /// Reads the view value back through InchToMillimeter and casts it to int. The DN is
        /// recomputed, and the material and intended lists are rebuilt only when the class changes;
        /// with one range 145 to 155 of class 150, moving from 148 to 152 keeps both lists.
        /// </summary>
        public void OnDiameterChanged()
        {
            if (mSetupSettingsPage)
            {
                return;
            }

            mDiameter = (int)UnitHelper.ConvertValue(m_View.Diameter, UnitConversions.None, UnitConversions.InchToMillimeter);

            if (mDN != GetDnFromDiameter(mDiameter))
            {
                mDN = GetDnFromDiameter(mDiameter);
                UpdateMaterialList();
                RefreshIntendedWheelSetList();
            }

            SetButtonEnableOnCheckParams();
            // The info text is formatted from the view value, which is already in the display
            // unit.
            m_View.InfoDiameter = string.Format(UnitFormatMilliMeter0DigitsInch1Digit, m_View.Diameter);
        }

        /// <summary>
        /// Starts from a disabled list and the "default" material. The list is enabled only if some
        /// intended setup of the tractor has the current DN and a non-default material; it then
        /// lists every material of the tractor, not just those for this DN, and restores the saved
        /// index capped at the last entry.
        /// </summary>
        private void UpdateMaterialList()
        {
            m_View.ClearMaterialList();
            m_View.MaterialListEnable = false;
            mMaterial = "default";

            if (mTractorSets[mTractorIdx].Material.Count > 0)
            {
                for (int iIdx = 0; iIdx < mTractorSetup[mTractorIdx].IntendedSetup.Count; iIdx++)
                {
                    if (mTractorSetup[mTractorIdx].IntendedSetup[iIdx].DN == mDN &&             // DN
                        mTractorSetup[mTractorIdx].IntendedSetup[iIdx].Material != "default")   // no default
                    {
                        m_View.MaterialListEnable = true;
                        for (int mIdx = 0; mIdx < mTractorSets[mTractorIdx].Material.Count; mIdx++)
                        {
                            m_View.AddMaterialItem(mTractorSets[mTractorIdx].Material[mIdx]);
                        }
                        m_View.MaterialIndex = Math.Min(mTractorSets[mTractorIdx].Material.Count - 1, (int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementMaterialIdx, 0));

                        mMaterial = mTractorSets[mTractorIdx].Material[m_View.MaterialIndex];
                        break;
                    }
                }
            }
        }


        // disables HeightPositionIdx ListItem; # 1676
        private void UpdateHeightPositionList()
        {
            // Starts from no height position (-1) and a disabled list; only when a camera setup
            // for the selected connector has a non-negative height is the list filled with all
            // heights of the tractor and the saved index restored, capped at the last entry.
            mHeightPosition = -1;
            m_View.ClearHeightPositionList();
            m_View.HeightPositionListEnable = false;
            for (int cIdx = 0; cIdx < mTractorSetup[mTractorIdx].CameraSetup.Count; cIdx++)
            {
                if (mTractorSetup[mTractorIdx].CameraSetup[cIdx].CamConnector == mCamConnector &&
                     mTractorSetup[mTractorIdx].CameraSetup[cIdx].HeightPosition >= 0)
                {
                    m_View.HeightPositionListEnable = true;
                    for (int idx = 0; idx < mTractorSets[mTractorIdx].HeightPosition.Count; idx++)
                    {
                        m_View.AddHeightPositionItem(mTractorSets[mTractorIdx].HeightPosition[idx].ToString());
                    }
                    m_View.HeightPositionIndex = Math.Min(mTractorSets[mTractorIdx].HeightPosition.Count - 1,  (int)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementHeightPositionIdx, 0));
                    mHeightPosition = mTractorSets[mTractorIdx].HeightPosition[m_View.HeightPositionIndex];
                    break;
                }
            }
        }

        /// <summary>
        /// A new wheel choice invalidates the measuring points; ignored during page setup.
        /// </summary>
        public void OnWheelsetChanged()
        {
            if (mSetupSettingsPage)
            {
                return;
            }
            UpdateSettingsInfoBox();
            MeasurementDamage.ResetMeasuringPoints();
            SetButtonEnableOnCheckParams();
        }

        /// <summary>
        /// Info box wheel text by priority: centered camera, then a selected intended wheel set,
        /// then the custom wheel set with the lift checkbox value, else unknown. The custom case
        /// indexes mTractorSetup directly, which works because the wheel strings keep the XML
        /// order.
        /// </summary>
        private void UpdateSettingsInfoBox()
        {
            double diameterInch;
            //  read diameter
            if (mDiameter!=null)
            {
                diameterInch = UnitHelper.ConvertValue(Convert.ToDouble(mDiameter), UnitConversions.None, UnitConversions.MillimeterToInch);
                m_View.InfoDiameter = string.Format(UnitFormatMilliMeter0DigitsInch1Digit, diameterInch);
            }
            else
            {
                m_View.InfoDiameter = "---";
            }

            //  read wheelset
            if (mTractorIdx >= 0  && mXmlOK)
            {
                m_View.InfoTractor = mTractorSets[mTractorIdx].Tractor;

                if (m_View.Centered)
                {
                    m_View.InfoWheelsetImageCentered();
                    m_View.InfoWheelset = resMessageText.Measurement_CamCentered;
                }
                else if (m_View.IntendedWheelSelected && m_View.IntendedWheelIndex >= 0)
                {
                    m_View.InfoWheelsetImageIntended();
                    m_View.InfoWheelset = CreateIntendedWheelsetString(mTractorSets[mTractorIdx].IntendedSetup.WheelSetup[m_View.IntendedWheelIndex], mTractorSets[mTractorIdx].IntendedSetup.Lift[m_View.IntendedWheelIndex]);
                }
                else if (m_View.WheelIndex >= 0)
                {
                    m_View.InfoWheelsetImageCustom();
                    m_View.InfoWheelset = CreateIntendedWheelsetString(mTractorSetup[mTractorIdx].WheelSetup[m_View.WheelIndex], m_View.LiftAvailable);
                }
                else
                {
                    m_View.InfoWheelset = resMessageText.Measurement_UnknownWheelset;
                }

                // The lift checkbox is refreshed without loading the saved value, so a state the
                // user set is kept.
                SetLiftCheckboxStatus(m_View.IntendedWheelSelected, false);
            }
            else
            {
                m_View.InfoWheelsetImageCustom();
                m_View.InfoWheelset = resMessageText.Measurement_UnknownWheelset;
            }
        }

        /// <summary>
        /// Lift value source: a connected Bob implementing IKraData supplies the lift state and the
        /// checkbox is shown but locked; with an intended wheel set its lift mark is used and
        /// locked; otherwise the checkbox is enabled and visible only when the tractor has lift,
        /// taking the saved value when aSetValueFromConfig is set and forced off when the tractor
        /// has none.
        /// </summary>
        private void SetLiftCheckboxStatus (bool aIntendedWheelSetSelected, bool aSetValueFromConfig)
        {
            if (ModelBob is IBP2Base && ((IBP2Base)ModelBob).Implements<IKraData>() && ModelBob.DeviceStatus == EDeviceStatus.Available)
            {
                IKraData mCameraBob = ((IBP2Base)ModelBob).GetImplemented<IKraData>();
                m_View.LiftAvailable = mCameraBob.LiftAvailable;
                m_View.LiftCheckBoxEnable = false;
                m_View.LiftCheckBoxVisible = true;

                return;
            }

            if (aIntendedWheelSetSelected && m_View.IntendedWheelIndex >= 0)
            {
                m_View.InfoWheelsetImageIntended();
                if (mTractorSets[mTractorIdx].IntendedSetup.Lift[m_View.IntendedWheelIndex])
                {
                    m_View.LiftAvailable = true;
                }
                else
                {
                    m_View.LiftAvailable = false;
                }
                m_View.LiftCheckBoxEnable = false;
            }
            else
            {
                m_View.LiftCheckBoxEnable = mTractorSets[mTractorIdx].Lift;
                if (mTractorSets[mTractorIdx].Lift)
                {
                    if (aSetValueFromConfig)
                    {
                        m_View.LiftAvailable = (bool)m_configManager.GetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementLiftAvailable, false);
                    }
                }
                else
                {
                    m_View.LiftAvailable = false;
                }

                m_View.LiftCheckBoxVisible = mTractorSets[mTractorIdx].Lift;

            }

        }
        #region Reset
        /// <summary>
        /// Clears measuring points and determines the camera type; with a Lisy board and a
        /// MagniLine camera, or with Kra data available, it takes the current angles and chooses
        /// the page, otherwise it marks the view not connected and records why. Any reason text
        /// replaces the hint and disables the reset and measure-point buttons.
        /// </summary>
        public void Reset()
        {
            ECameraDevices camType = 0;
            string reasonToOpenSettings = null;

            MeasurementDamage.ResetMeasuringPoints();

            // A simulated camera only fixes the camera type to Integra; no angles are read and no
            // page is switched.
            if (m_View.SimulateCam)
            {
                m_camDevice = ECameraDevices.Integra;
            }
            else
            {
                // In LISY mode the lateral camera type is taken instead of the main camera type.
                if (ServiceSystemData.LISYMode)
                {
                    camType = ServiceSystemData.LateralCameraDevice;
                }
                else
                {
                    camType = ServiceSystemData.CameraDevice;
                }
                m_camDevice = camType;

                // This branch hides the tractor settings; the Kra data branch below runs the same
                // steps but shows them.
                if (ServiceSystemData.LisyBoardAvailable && (m_camDevice == ECameraDevices.MagniLine || m_camDevice == ECameraDevices.MagniLineHD)) // >= MagniLine-Kamera
                {
                    m_View.Status = EDeviceStatus.Available;
                    m_View.ShowTractorSettings = false;   //비-Ede / Lisy_Penta

                    // Without valid angles the reason text set here later disables the buttons and
                    // replaces the hint.
                    if (ServiceSystemData != null && ServiceSystemData.AnglesValid) // Echte Winkel verwenden
                    {
                        m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                        m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                        m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                        m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;

                        if (m_CamVisualization != null)
                        {
                            m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                            m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                        }
                    }
                    else
                    {
                        reasonToOpenSettings = String.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice)); // ELangTypes == LangTypeForDotNet gefordert

                        if (log.IsInfoEnabled)
                        {
                            log.Info(MethodBase.GetCurrentMethod().Name + " Konnte CamAngleCalculation Objekt nicht erzeugen. Kameratyp = " + m_camDevice.ToString("g"));
                        }
                    }

                    if (m_View != null)
                    {
                        SetButtonEnableOnCheckParams();

                        // Not running: pages switch without scrolling; running with invalid angles
                        // or XML stays on the measuring page, otherwise the settings check decides
                        // between measuring and settings page.
                        if (!m_AppRunning)    // this is for Init-Out(X)!!!
                        {
                            if (checkParams())
                            {
                                m_View.ShowSetMeasPointPageNoScroll();
                            }
                            else
                            {
                                m_View.ShowSettingsPageNoScroll();
                            }
                        }
                        else
                        {
                            if (!IsValidCam() || !mXmlOK)   // camera does not support all functions
                            {
                                m_View.ShowSetMeasPointPageNoScroll();
                            }
                            else
                            {
                                if (checkParams())
                                {
                                    m_View.ShowSetMeasPointPage();
                                }
                                else
                                {
                                    m_View.ShowSettingsPage();
                                }
                            }
                        }
                        
                    }
                }
                else if (ServiceSystemData.SystemKraDataAvailable)
                {
                    m_View.ShowTractorSettings = true;
                    m_View.Status = EDeviceStatus.Available;

                    if (log.IsInfoEnabled)
                    {
                        log.Info(MethodBase.GetCurrentMethod().Name +
                            " m_camType = " + m_camDevice.ToString("g") + " LaserConstantsValid = " + ServiceSystemData.LaserConstantsValid.ToString());
                    }

                    if (ServiceSystemData != null && ServiceSystemData.AnglesValid) // Echte Winkel verwenden
                    {
                        m_PanAngle = ServiceSystemData.PanDirectionAngle.Value;
                        m_RotAngle = ServiceSystemData.RotDirectionAngle.Value;
                        m_OrigPanAngle = ServiceSystemData.PanOriginalAngle.Value;
                        m_OrigRotAngle = ServiceSystemData.RotOriginalAngle.Value;
                        
                        if (m_CamVisualization != null)
                        {
                            m_CamVisualization.Draw(m_PanAngle, m_RotAngle);
                            m_CamVisualization.SetTooltip(m_OrigRotAngle, m_OrigPanAngle);
                        }
                    }
                    else
                    {
                        reasonToOpenSettings = String.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice)); // ELangTypes == LangTypeForDotNet gefordert

                        if (log.IsInfoEnabled)
                        {
                            log.Info(MethodBase.GetCurrentMethod().Name +
                                    " Konnte CamAngleCalculation Objekt nicht erzeugen. Kameratyp = " + m_camDevice.ToString("g"));
                        }
                    }

                    if (m_View != null)
                    {
                        SetButtonEnableOnCheckParams();

                        if (!m_AppRunning)    // this is for Init-Out(X)!!!
                        {         
                            if (checkParams())
                            {
                                m_View.ShowSetMeasPointPageNoScroll();
                            }
                            else
                            {
                                m_View.ShowSettingsPageNoScroll();
                            }
                        }
                        else
                        {
                            if (!IsValidCam() || !mXmlOK)   // camera does not support all functions
                            {
                                m_View.ShowSetMeasPointPageNoScroll();
                            }
                            else
                            {
                                if (checkParams())
                                {
                                    m_View.ShowSetMeasPointPage();
                                }
                                else
                                {
                                    m_View.ShowSettingsPage();
                                }
                            }
                        }
                    }
                }
                else
                {

                    if (m_View != null)
                    {
                        m_View.ShowTractorSettings = true;
                        m_View.Status = EDeviceStatus.NotConnected;

                        m_View.SetResetButtonEnable = false;
                        m_View.SetSettingsButtonEnable = false;
                        m_View.SetMeasPointEnable = false;

                        if (!m_AppRunning)    // this is for Init-Out(X)!!!
                        {
                            m_View.ShowSetMeasPointPageNoScroll();
                        }
                        else
                        {
                            m_View.ShowSetMeasPointPage();
                        }
                    }

                    // Push mode is checked only to choose which reason is shown; the buttons are
                    // already disabled at this point.
                    if (ServiceSystemData.IsPushMode)
                    {
                        reasonToOpenSettings = resMessageText.Measurement_DamageMeasurementInPushmodeNotPossible;
                    }
                    else
                    {
                        reasonToOpenSettings = resMessageText.Measurement_NoHardware;
                    }
                }
            }

            // The lift height is zeroed and redisplayed on every path, including the simulated
            // camera.
            mLiftHeight = 0;
            OnLiftHeightChanged();
            if (reasonToOpenSettings != null)
            {
                m_View.Instruction = reasonToOpenSettings;
                m_View.SetResetButtonEnable = false;
                m_View.SetMeasPointEnable = false;
            }
            else
            {
                UpdateInstruction();
            }
        }
        #endregion Reset

        /// <summary>
        /// Maps the hardware tractor type to a tractor name of the XML and returns the first setup
        /// index with that name, or -1; variants share a name, so KRA75, KRA75_FU and KRA75_I all
        /// map to KRA75. An unlisted device also sets mTractorDevice to None.
        /// </summary>
        private int getTractorIdx(ETractorDevices aTractorDevice)
        {
            int toreturn = -1;
            string tractorName = "";

            switch (aTractorDevice)
            {
                case ETractorDevices.KRA65I:
                    tractorName = "KRA65";
                    break;

                case ETractorDevices.KRA75:
                case ETractorDevices.KRA75_FU:
                case ETractorDevices.KRA75_I:
                    tractorName = "KRA75";
                    break;

                case ETractorDevices.KRA85I:
                    tractorName = "KRA85";
                    break;

                case ETractorDevices.T66I:
                    tractorName = "T66";
                    break;

                case ETractorDevices.T76I:
                    tractorName = "T76";
                    break;

                case ETractorDevices.T86I:
                    tractorName = "T86";
                    break;

                default:
                    mTractorDevice = ETractorDevices.None;
                    return -1;
            }

            for (int idx = 0; idx < mTractorSetup.Count; idx++)
            {
                if (mTractorSetup[idx].TractorName == tractorName)
                {
                    toreturn = idx;
                    break;
                }
            }
            return toreturn;
        }

        // Hint display on main screen
        #region UpdateInstruction
        private void UpdateInstruction()
        {
            // Hints are chosen in priority order: XML error, missing hardware with push mode named
            // separately, unsupported camera when angles are invalid, settings page hints, then
            // the point hint for the camera family and measurement type.
            if (!mXmlOK)
            {
                m_View.Instruction = resMessageText.Measurement_XML_Error;
                return;
            }

            // A simulated camera counts as hardware for this check.
            if (!ServiceSystemData.SystemKraDataAvailable && !ServiceSystemData.LisyBoardAvailable && !m_View.SimulateCam)
            {
                if (ServiceSystemData.IsPushMode)
                {
                    m_View.Instruction = resMessageText.Measurement_DamageMeasurementInPushmodeNotPossible;
                    return;
                }

                m_View.Instruction = resMessageText.Measurement_NoHardware;
                return;
            }

            if (!IsValidCam())
            {
                m_View.Instruction = string.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice));
                return;
            }
            
            if (m_View.IsSettingsPageDisplayed)
            {
                // With a Lisy board its own settings hint is shown; otherwise the hint depends on
                // whether Init was given a diameter.
                if (ServiceSystemData.LisyBoardAvailable)
                {
                    m_View.Instruction = resMessageText.Measurement_EnterDN_CameraCentral;
                    return;
                }

                if (m_InspectionInit)
                {
                    m_View.Instruction = resMessageText.Measurement_EnterSettingsInspection;
                }
                else
                {
                    m_View.Instruction = resMessageText.Measurement_EnterSettings;
                }
                
                return;
            }

            // Hints (MeasPoint pages)
            // ----------------------------

            switch (m_camDevice)
            {
                // These camera types share the standard hints; next index 1 asks for the first
                // point, any other index for the second.
                case ECameraDevices.Atmos:
                case ECameraDevices.AtmosZoom:
                case ECameraDevices.Integra:
                case ECameraDevices.IntegraDASwitchable:
                case ECameraDevices.IntegraZoom:
                case ECameraDevices.Robo:
                case ECameraDevices.RoboZoom:
                case ECameraDevices.Servo:
                case ECameraDevices.Optima:
                case ECameraDevices.OptimaHD:
                case ECameraDevices.F3:
                case ECameraDevices.Orbit:
                case ECameraDevices.F4:
                case ECameraDevices.AtmosHD:
                case ECameraDevices.OrbitHD:
                case ECameraDevices.MagniLine:
                case ECameraDevices.MagniLineHD:
                    switch (MeasuringDamageType)
                    {
                        case EMeasDamageType.Object:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointObject1;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointObject2;
                            }
                            break;
                        case EMeasDamageType.Damage:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointDamage1;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointDamage2;
                            }
                            break;
                        case EMeasDamageType.Misalignment:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointMisalignment1;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointMisalignment2;
                            }
                            break;
                    }
                    break;

                // Polaris types get their own hint texts; every other camera type is reported as
                // unsupported.
                case ECameraDevices.Polaris_1_1:
                case ECameraDevices.Polaris_2_0:
                    switch (MeasuringDamageType)
                    {
                        case EMeasDamageType.Object:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointObject1_Polaris;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointObject2_Polaris;
                            }
                            break;
                        case EMeasDamageType.Damage:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointDamage1_Polaris;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointDamage2_Polaris;
                            }
                            break;
                        case EMeasDamageType.Misalignment:
                            if (MeasurementDamage.GetNextMeasPointIdx() == 1)
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointMisalignment1_Polaris;
                            }
                            else
                            {
                                m_View.Instruction = resMessageText.Measurement_SetMeasPointMisalignment2_Polaris;
                            }
                            break;
                    }
                    break;

                default:
                    m_View.Instruction = string.Format(resMessageText.Measurement_CamNotSupported, EnumHelper.GetText(m_camDevice));
                    break;
            }
        }
        #endregion UpdateInstruction

        /// <summary>
        /// Copies the tractor index from the view, a side effect on mTractorIdx, and derives
        /// tractor name, connector and height position; returns false when no wheel or tractor is
        /// selected and leaves the other fields unchanged. Empty lists give -1 for connector and
        /// height.
        /// </summary>
        private bool getParamsFromView()
        {
            int wheelIdx = m_View.WheelIndex;
            mTractorIdx = m_View.TractorIndex;

            if (wheelIdx >= 0 && mTractorIdx >= 0)
            {
                mTractor = mTractorSets[mTractorIdx].Tractor;

                if (mTractorSets[mTractorIdx].CamConnector.Count > 0)
                {
                    mCamConnector = mTractorSets[mTractorIdx].CamConnector[m_View.CamConnectorIndex];
                }
                else
                {
                    mCamConnector = -1;
                }

                if (mTractorSets[mTractorIdx].HeightPosition.Count > 0 && m_View.HeightPositionIndex >= 0)
                {
                    mHeightPosition = mTractorSets[mTractorIdx].HeightPosition[m_View.HeightPositionIndex];
                }
                else
                {
                    mHeightPosition = -1;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the class value of a range containing the diameter, bounds inclusive; there is
        /// no break, so with overlapping ranges the last match wins: 150 in both 100 to 150 and 150
        /// to 200 gives the second class. Null without XML, without a diameter or with no match.
        /// </summary>
        private int? GetDnFromDiameter(int? aDiameter)
        {
            int? toreturn= null;
            if (mXmlOK && aDiameter != null)
            {
                for (int idx = 0; idx < mClassifyRange.GetLength(0); idx++) {
                    if (aDiameter >= mClassifyRange[idx].lowerLimit && aDiameter <= mClassifyRange[idx].upperLimit)
                    {
                        toreturn = mClassifyRange[idx].classValue;
                    }
                }
            }
            return toreturn;
        }
        

        /// <summary>
        /// Collects wheel data from the intended or the custom wheel set and passes everything to
        /// SetParameter; returns true only when that call succeeds with a known diameter. With a
        /// Lisy board the view is not read: wheel name stays empty, type 0, no add-on, and tractor,
        /// connector and height keep their previous values.
        /// </summary>
        private bool checkParams()
        {
            //  read all neccesssary params
            //  initialize background data for current measurement
            string wheelName = "";
            EWheelType wheeltype = 0;
            bool tractorAddon = false;

            if (!ServiceSystemData.LisyBoardAvailable)
            {
                if (!getParamsFromView())
                {
                    return false;
                }

                if (m_View.IntendedWheelSelected)
                {
                    wheelName = mTractorSets[mTractorIdx].IntendedSetup.WheelSetup[m_View.IntendedWheelIndex].WheelName;
                    wheeltype = mTractorSets[mTractorIdx].IntendedSetup.WheelSetup[m_View.IntendedWheelIndex].Wheeltype;
                    tractorAddon = mTractorSets[mTractorIdx].IntendedSetup.WheelSetup[m_View.IntendedWheelIndex].TractorAddOn;
                }
                else
                {
                    wheelName = mTractorSetup[mTractorIdx].WheelSetup[m_View.WheelIndex].WheelName;
                    wheeltype = mTractorSetup[mTractorIdx].WheelSetup[m_View.WheelIndex].Wheeltype;
                    tractorAddon = mTractorSetup[mTractorIdx].WheelSetup[m_View.WheelIndex].TractorAddOn;
                }
            }
            
            try {
                if (mDiameter != null)
                {
                    MeasurementDamage.SetParameter(mDiameter.Value, mTractor, m_View.Centered,
                                                    m_View.LiftAvailable, mLiftHeight,
                                                    wheelName, wheeltype, tractorAddon,
                                                    mCamConnector, mHeightPosition);
                    return true;
                }
                return false;
            }
            catch (XmlException)
            {
                // An XML error raised by SetParameter marks the XML as unusable, which from then
                // on keeps the buttons disabled and shows the XML hint.
                mXmlOK = false;
                return false;
            }
            catch
            {
                return false;
            }
        }

        // Funktion wird von ctlAppStateChanger aufgerufen
        public void SetActive(bool appRunning)
        {
            // Going active resets and shows the measure marker; going inactive clears the marker
            // and saves the selections.
            m_AppRunning = appRunning;
            if (appRunning)
            {
                Reset();
                ServiceOSD.OverlayMeasureMarker();
            }
            else
            {
                ServiceOSD.ClearMeasureMarker();
                // Saved only with a tractor chosen; the tractor index key is global, all others
                // are per device name, and negative view indices are skipped so the previously
                // saved value stays.
                if (mTractorIdx >= 0)
                {
                    m_configManager.SetValue (c_ConfigGroupName + c_ConfigElementTractorIdx, mTractorIdx);
                    m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementLiftAvailable, m_View.LiftAvailable);
                    m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementIntendedWheelsetSelected, m_View.IntendedWheelSelected);

                    if (m_View.WheelIndex >= 0)
                    {
                        m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementWheelsetIdx, m_View.WheelIndex);
                    }
                    if (m_View.IntendedWheelIndex >= 0)
                    {
                        m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementIntendedWheelsetIdx, m_View.IntendedWheelIndex);
                    }
                    if (m_View.MaterialIndex >= 0)
                    {
                        m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementMaterialIdx, m_View.MaterialIndex);
                    }
                    
                    if (m_View.CamConnectorIndex >= 0)
                    {
                        m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementCamConnectorIdx, m_View.CamConnectorIndex);
                    }                
                    
                    if (m_View.HeightPositionIndex >= 0)
                    {
                        m_configManager.SetValue(c_ConfigGroupName + mTractorDevice.ToString("g") + c_ConfigElementHeightPositionIdx, m_View.HeightPositionIndex);
                    }
                }
            }
            // The data mode follows the new running state on both paths.
            SetEdeDataMode();
        }

        /// <summary>
        /// Off while inactive; while active, Full unless a connected Bob implements ICameraAngles
        /// and reports valid angles, in which case Minimum. Without system data only a log entry is
        /// written.
        /// </summary>
        private void SetEdeDataMode()
        {
            if (ServiceSystemData != null)
            {
                if (log.IsInfoEnabled)
                {
                    log.Info(MethodBase.GetCurrentMethod().Name + " Set Ede Data Mode");
                }

                if (m_AppRunning)
                {
                    if (ModelBob == null || ModelBob != null && !(ModelBob.DeviceStatus == EDeviceStatus.Available && ModelBob is ICameraAngles && ((ICameraAngles)ModelBob).AnglesValid)) // wird nur bei INtegra oder OPtima gebraucht. Wenn es keine verbundene Camera gibt, wird Full benutzt
                    {
                        ServiceSystemData.DataMode = EEde7DataMode.Full;
                    }
                    else
                    {
                        ServiceSystemData.DataMode = EEde7DataMode.Minimum;
                    }
                }
                else
                {
                    ServiceSystemData.DataMode = EEde7DataMode.Off;
                }
            }
            else
            {
                if (log.IsInfoEnabled)
                {
                    log.Info(MethodBase.GetCurrentMethod().Name + " Unable to set Ede Data Mode");
                }
            }
        }

        public override void OnScrollVisibleComplete()
        {
            if (Controller != null)
                Controller.OnScrollVisibleComplete();
        }

        /// <summary>
        /// Selections are saved and the data mode switched off before the controller is told and
        /// the completion event fires.
        /// </summary>
        public override void OnScrollInvisibleComplete()
        {
            SetActive(false);

            if (Controller != null)
                Controller.OnScrollInvisibleComplete();

            FireMeasurementCompletedEvent();
        }

        /// <summary>
        /// Scroll callbacks check it for null, but MeasurementResultList casts it without a check.
        /// </summary>
        public ICoScrollableControl Controller { get; set; }

        /// <summary>
        /// Returns results only after a successful compute: the requested measurement type selects
        /// one entry, a null or other type returns all five, and the damage direction follows when
        /// it was set.
        /// </summary>
        public override IList<ValueUnitPair> MeasurementResultList
        {
            get
            {
                IList<ValueUnitPair> lResultList = new List<ValueUnitPair>();
                // Formatted with the invariant culture from the converted value, so the decimal
                // separator does not depend on the machine settings.
                string resultValue = String.Format(CultureInfo.InvariantCulture, UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits, mResultMillimeterInch); // Z.B. 20.9 mm 0.8 inch
                string resultInPercentDiameter = "";
                // Direct cast: Controller must implement IUseCaseMeasurement when results are
                // read.
                EMeasurementTypes? requestedMeasurementType = ((IUseCaseMeasurement)Controller).RequestedMeasurementType;

                ValueUnitPair cre = new ValueUnitPair(resultValue, CurrentUnitMilliMeterOrInch, EMeasurementTypes.ObjectSize);
                ValueUnitPair cra = new ValueUnitPair(resultValue, CurrentUnitMilliMeterOrInch, EMeasurementTypes.DamageSize);
                ValueUnitPair crm = new ValueUnitPair(resultValue, CurrentUnitMilliMeterOrInch, EMeasurementTypes.Gap);
                ValueUnitPair ax = new ValueUnitPair(resultValue, CurrentUnitMilliMeterOrInch, EMeasurementTypes.ObjectSizeInch);

                if (mDiameter != null)
                {
                    // Percent of diameter uses millimetre values and Math.Round's default
                    // midpoint-to-even rounding; 30 mm on a 200 mm pipe gives 15, and 25 mm on 200
                    // mm (12.5) gives 12. Stays empty when the diameter is unknown.
                    double rip = mResult / mDiameter.Value * 100;
                    resultInPercentDiameter = String.Format(CultureInfo.InvariantCulture, "{0:0.#}", Math.Round(rip));
                }

                ValueUnitPair rip_obj = new ValueUnitPair(resultInPercentDiameter, EUnits.PercentDiameter, EMeasurementTypes.ObjectSizePercentDiameter);

                if (m_resultValid)
                {
                    switch (requestedMeasurementType)
                    {
                        case EMeasurementTypes.ObjectSize:
                            lResultList.Add(cre);
                            break;
                        case EMeasurementTypes.DamageSize:
                            lResultList.Add(cra);
                            break;
                        case EMeasurementTypes.Gap:
                            lResultList.Add(crm);
                            break;
                        case EMeasurementTypes.ObjectSizePercentDiameter:
                            lResultList.Add(rip_obj);
                            break;
                        case EMeasurementTypes.ObjectSizeInch:
                            lResultList.Add(ax);
                            break;
                        default:
                            lResultList.Add(cre);
                            lResultList.Add(cra);
                            lResultList.Add(crm);
                            lResultList.Add(rip_obj); 
                            lResultList.Add(ax);
                            break;
                    }

                    // The direction is set at the first point and stays valid until Init1 runs
                    // again; it is added only together with a valid result.
                    if (mDirectionAngleValid)
                    {
                        // The angle is reported through its ClockValue, using the clockwise flag
                        // set when it was created.
                        ValueUnitPair mr = new ValueUnitPair(mDirectionAngle.ClockValue.ToString(), EUnits.DegreesRotation, EMeasurementTypes.DamageDirection);
                        lResultList.Add(mr);
                    }
                }

                return lResultList;
            }
        }
        #endregion Private Methods
    }
    #endregion VmMeasurementDamage class def
}
