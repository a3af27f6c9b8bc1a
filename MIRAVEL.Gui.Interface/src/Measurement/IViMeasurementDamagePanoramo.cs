/*
 * Panoramo damage view built on the image-measure contract. Init takes a nullable measurement type
 * and an object-type string. Callers set two result values and the measurement mode, and choose
 * which 3D, 2D and perspective mode buttons are enabled.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDamagePanoramo : IViImageMeasureControl
    {
        IVmMeasurementDamagePanoramo ViewModel { get; set; }
        void Init(EMeasurementTypes? aMeasurementType, string strEPanoramoObjectType);
        double ResultValue { set; }
        double Result2Value { set; }
        EMeasureDamagePanoramoMode MeasMode { get; set; }
        bool ModeButtons3DMeasureEnable { set; }
        bool ModeButtons2DMeasureEnable { set; }
        bool ModeButtonPerspective { set; }

        void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings);


    }
}
