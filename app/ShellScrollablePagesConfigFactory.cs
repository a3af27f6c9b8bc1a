/*
 * Maps each page state of the main window's page host to its pages. GetState builds states listed
 * in its own table and passes every other state to the module factory. In a table-built state, the
 * first page is the master and the only enabled page; every page is a closable singleton.
 */
using System.Collections.Generic;
using MIRAVEL.Gui.Common.ScrollablePagesControl;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL
{
    /// <summary>
    /// The page states of the main window's page host: the states the controllers of the measurements,
    /// calibrations and configurations load (each opens with the page the controller registers, the pages
    /// it enables later follow, disabled), and the states of MIRAVEL.Gui's ScrollablePagesConfigFactory for all others.
    /// </summary>
    public class ShellScrollablePagesConfigFactory : IScrollablePagesConfigFactory
    {
        /// <summary>
        /// The first page of each array becomes the master and is the only one enabled; order
        /// decides which page that is.
        /// </summary>
        private static readonly Dictionary<EScrollablePagesStates, EScrollablePages[]> STATES = new Dictionary<EScrollablePagesStates, EScrollablePages[]>
        {
            { EScrollablePagesStates.H, new[] { EScrollablePages.HardwareConfiguration, EScrollablePages.HardwareDetailConfig } },
            { EScrollablePagesStates.EdeConfigSecondScreen, new[] { EScrollablePages.ucEdeSecondLevelConfigDialog, EScrollablePages.ucEdeSecondLevelConfigDetail, EScrollablePages.ucEdeSecondLevelConfigSubDetail } },
            { EScrollablePagesStates.ConfigurationCameraControl, new[] { EScrollablePages.ConfigCameraControl } },
            { EScrollablePagesStates.ConfigurationBp10ButtonPanel, new[] { EScrollablePages.ConfigurationBp10ButtonPanel } },
            { EScrollablePagesStates.DiameterMeasurement, new[] { EScrollablePages.DiameterMeasurementSelect, EScrollablePages.DiameterMeasurementWithLift, EScrollablePages.DiameterLaserMeasurement } },
            { EScrollablePagesStates.DiameterMeasurementLaser, new[] { EScrollablePages.DiameterLaserMeasurement } },
            { EScrollablePagesStates.DiameterMeasurement2Laser, new[] { EScrollablePages.DiameterMeasurement2Laser, EScrollablePages.DiameterMeasurement2LaserPointMeasurement } },
            { EScrollablePagesStates.Measurement2Diameter, new[] { EScrollablePages.Measurement2Laser } },
            { EScrollablePagesStates.MeasurementLaserEquipment, new[] { EScrollablePages.MeasurementDeformation } },
            { EScrollablePagesStates.MeasurementDamageSelectPage, new[] { EScrollablePages.MeasurementDamageSelectPage, EScrollablePages.MeasurementDamage2Laser, EScrollablePages.MeasurementDamage, EScrollablePages.MeasurementPerspectiveDamage, EScrollablePages.MeasurementReference } },
            { EScrollablePagesStates.MeasurementDamage2Laser, new[] { EScrollablePages.MeasurementDamage2Laser } },
            { EScrollablePagesStates.MeasurementDamage, new[] { EScrollablePages.MeasurementDamage } },
            { EScrollablePagesStates.MeasurementPanoramo, new[] { EScrollablePages.MeasurementPerspectiveDamage } },
            { EScrollablePagesStates.MeasurementReference, new[] { EScrollablePages.MeasurementReference } },
            { EScrollablePagesStates.MEASUREMENT_2_LASER, new[] { EScrollablePages.TWO_LASER_PROFILER_RECORDING } },
            { EScrollablePagesStates.MEASUREMENT_2_LASER_DN_MEASUREMENT, new[] { EScrollablePages.MEASUREMENT_2_LASER } },
            { EScrollablePagesStates.Calibration2LaserCamera, new[] { EScrollablePages.Calibration2LaserCamera, EScrollablePages.MeasurementDiameter2LaserEquipment } },
            { EScrollablePagesStates.CALIBRATION_2_LASER_VERIFY, new[] { EScrollablePages.CALIBRATION_2_LASER_VERIFY } },
            { EScrollablePagesStates.MEASUREMENT_TILTCALIBRATION, new[] { EScrollablePages.ScrollablePage_TiltCalibrationControl } },
            { EScrollablePagesStates.MEASUREMENT_LCCALIBRATION, new[] { EScrollablePages.ScrollablePage_LcCalibrationControl } },
            { EScrollablePagesStates.FmOverviewForMilling, new[] { EScrollablePages.UcMilling } },
        };

        /// <summary>
        /// Builds every state that STATES does not list.
        /// </summary>
        private readonly ScrollablePagesConfigFactory m_Modules = new ScrollablePagesConfigFactory();

        public IScrollablePagesState GetState(EScrollablePagesStates aState)
        {
            // An unlisted state is passed to the module factory unchanged.
            if (!STATES.TryGetValue(aState, out EScrollablePages[] pages))
            {
                return m_Modules.GetState(aState);
            }

            // For example, MeasurementDamageSelectPage gives a state whose master is
            // MeasurementDamageSelectPage, with five pages of which only the first is enabled.
            var state = new ScrollablePagesState(aState.ToString()) { MasterPage = pages[0].ToString() };
            for (int i = 0; i < pages.Length; i++)
            {
                // Every page is marked singleton and closable; only index 0 starts enabled.
                state.AddPage(new ScrollablePageConfig { Name = pages[i].ToString(), IsSingleton = true, CanClose = true, Enabled = i == 0 });
            }
            return state;
        }
    }
}
