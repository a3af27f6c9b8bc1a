/*
 * A Prism module whose Initialize fills the container with the facade's interface-to-class
 * mappings for measurement, calibration, profiler recording, milling and CSV export. Each mapping
 * must be registered before anything resolves that interface. All registrations except the last
 * use the singleton variant.
 */
using Microsoft.Practices.Prism.Modularity;

using MIRAVEL.Common;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Facade.Measurement;
using MIRAVEL.Facade.Milling;
using MIRAVEL.Facade.Config;
using MIRAVEL.Facade.Interface.Config;

namespace MIRAVEL.Facade
{
    public class InitModule : IModule
    {
        #region public functions
        public void Initialize()
        {
            ContainerProvider.RegisterTypeAsSingleton<ICoMeasurementDiameter, CoMeasurementDiameter>();

            ContainerProvider.RegisterTypeAsSingleton<IFaMeasurement2Laser, FaMeasurement2Laser>();
            ContainerProvider.RegisterTypeAsSingleton<ICoMeasurementDeformation, CoMeasurementDeformation>();
            ContainerProvider.RegisterTypeAsSingleton<ICoMeasurementDamage, CoMeasurementDamage>();

            ContainerProvider.RegisterTypeAsSingleton<ICoCalibration2LaserCamera, CoCalibration2LaserCamera>();
            ContainerProvider.RegisterTypeAsSingleton<ICoEdeConfigSecondLevel, CoEdeConfigSecondLevel>();
            ContainerProvider.RegisterTypeAsSingleton<ICoTiltCalibration, CoTiltCalibration>();

            ContainerProvider.RegisterTypeAsSingleton<ICoLcCalibration, CoLcCalibration>();

            ContainerProvider.RegisterTypeAsSingleton<ICoTwoLaserProfilerRecording2, CoTwoLaserProfilerRecording2>();


            ContainerProvider.RegisterTypeAsSingleton<ICoMilling, CoMilling>();

            // CsvManager is registered without the singleton variant, unlike all the registrations
            // above.
            ContainerProvider.RegisterType<ICsvManager, CsvManager>();

        }
        #endregion
    }
}
