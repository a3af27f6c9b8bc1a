/*
 * Image-measure view for two-laser damage measurement. It adds a view model, a write-only result,
 * the laser distance, the camera device and the unit-system setup.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Measurement.Interface;

using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDamage2LaserControls : IViImageMeasureControl
    {
        IVmMeasurementDamage2Laser ViewModel { get; set; }
        double Result { set; }
        double LaserDist { get; set; }
        ECameraDevices CamDevice { get; set; }
        void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings);


    }
}
