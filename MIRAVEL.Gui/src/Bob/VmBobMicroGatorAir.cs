/*
 * Shows the cutter-motor rotation pressure of a MicroGator Air cutter and the unit it is shown in.
 * The panel is visible only when the device implements ICutterMotorDataMicroGatorAir. Pressure is
 * treated as bar and converted to psi for the imperial unit system. Feature added and removed
 * events from the device move the pressure handler onto the current feature object while the
 * device is running. The last raw pressure is kept so that WarningLevel can be computed from it.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Bob.Device.MicroGator;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
    public class VmBobMicroGatorAir : VmBobBase<IViBobMicroGatorAir>, IVmBobMicroGatorAir
    {
        /// <summary>
        /// Set only through RegisterMicroGatorAirEvents, which also stores a null parameter as
        /// given.
        /// </summary>
        private ICutterMotorDataMicroGatorAir? m_CutterMotorDataMicroGatorAir;
        /// <summary>
        /// Raw value from the pressure event, stored before any unit conversion.
        /// </summary>
        private float m_PressureValue;

        protected override void AfterSetDevice(IBop? aDevice)
        {
        }

        protected override void RefreshView()
        {
            IUnitHelper lUnitHelper = ContainerProvider.GetInstance<IUnitHelper>();
            // With no stored feature the pressure shows as 0.
            double lPressure = m_CutterMotorDataMicroGatorAir?.CutterMotorRotationPressureMicroGatorAir ?? 0.0;

            View.PanelVisible = (Device as IBP2Base)?.Implements<ICutterMotorDataMicroGatorAir>() ?? false;
            View.Pressure = GetPressureInCurrentUnitSystem(lUnitHelper, lPressure);
            View.Unit = lUnitHelper.GetUnitSignDisplayText4CurrentProject(EUnits.Bar, EUnits.Psi);
        }

        private static float GetPressureInCurrentUnitSystem(IUnitHelper aUnitHelper, double aPressure)
        {
            // For example, with the imperial system a 2.0 bar reading goes through ConvertValue
            // from Bar to Psi; any other unit system passes the 2.0 through, and both results are
            // cast to float.
            return (float)(aUnitHelper.GetUnitSystem() == EUnitSystem.Imperial ? 
                aUnitHelper.ConvertValue(aPressure, EUnits.Bar, EUnits.Psi) :
                aPressure);
        }

        protected override void RegisterCustomEvents()
        {
            if (Device is IBP2Base lBP2)
            {
                lBP2.OnFeatureAdded += Bp2Base_OnFeatureAdded;
                lBP2.OnFeatureRemoved += Bp2Base_OnFeatureRemoved;
                RegisterMicroGatorAirEvents(lBP2.GetImplemented<ICutterMotorDataMicroGatorAir>());
            }
        }

        /// <summary>
        /// Detaches the handler from the stored feature object, not from the removed feature passed
        /// in; the type check only decides whether to do so.
        /// </summary>
        private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
        {
            UnregisterMicroGatorAirEvents(aFeature);
            if (aFeature is ICutterMotorDataMicroGatorAir)
            {
                UpdateView();
            }
        }

        private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
        {
            // Detaching first means a feature added again does not get a second handler on the
            // stored object before the field is replaced.
            UnregisterMicroGatorAirEvents(aFeature);
            if (aFeature is ICutterMotorDataMicroGatorAir lCutterMotorData)
            {
                RegisterMicroGatorAirEvents(lCutterMotorData);
                UpdateView();
            }
        }

        private void UnregisterMicroGatorAirEvents(IBp2Feature aFeature)
        {
            if (aFeature is ICutterMotorDataMicroGatorAir && m_CutterMotorDataMicroGatorAir != null)
            {
                m_CutterMotorDataMicroGatorAir.OnCutterMotorPressureMicroGatorAirChanged -= M_CutterMotorDataMicroGatorAir_OnCutterMotorPressureMicroGatorAirChanged;
            }
        }

        private void RegisterMicroGatorAirEvents(ICutterMotorDataMicroGatorAir aCutterMotorData)
        {
            m_CutterMotorDataMicroGatorAir = aCutterMotorData;
            if (m_CutterMotorDataMicroGatorAir != null)
            {
                m_CutterMotorDataMicroGatorAir.OnCutterMotorPressureMicroGatorAirChanged += M_CutterMotorDataMicroGatorAir_OnCutterMotorPressureMicroGatorAirChanged;
            }
        }

        private void M_CutterMotorDataMicroGatorAir_OnCutterMotorPressureMicroGatorAirChanged(float aPressureValue)
        {
            // Stored before BeginInvoke, so WarningLevel sees the new value even before the view
            // delegate has run.
            m_PressureValue = aPressureValue;
            BeginInvoke(new MethodInvoker(delegate
            {
                IUnitHelper lUnitHelper = ContainerProvider.Container.GetInstance<IUnitHelper>();

                View.Pressure = GetPressureInCurrentUnitSystem(lUnitHelper, aPressureValue);
            }));
        }

        protected override void UnregisterCustomEvents()
        {
            if (Device is IBP2Base lBP2)
            {
                lBP2.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
                lBP2.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved;
                // Detaching depends on the stored field, so it happens only when the device still
                // reports the feature.
                UnregisterMicroGatorAirEvents(lBP2.GetImplemented<ICutterMotorDataMicroGatorAir>());
            }
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                // Clears the view's back-reference to this view model before the view reference
                // itself is dropped.
                View.ViewModel = null;
                View = null;
            }
        }

        /// <summary>
        /// Worked out on every read from the unconverted stored pressure, so the current unit
        /// system has no effect on it.
        /// </summary>
        public ECutterWarningLevel WarningLevel => AirCutter.Instance.WarningLevel(m_PressureValue, Device as IBP2Base);
    }
}
