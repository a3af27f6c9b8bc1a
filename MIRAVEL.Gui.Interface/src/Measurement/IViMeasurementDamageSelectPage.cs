/*
 * Damage select page view: a view model, a write-only camera measurement type and one method that
 * enables a button.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDamageSelectPage
    {
        IVmMeasurementDamageSelectPage ViewModel { get; set; }
        EDamageCameraMeasurementType DamageCameraMeasurementType { set; }
        void SetdamageCameraMeasurement_simpleButtonEnabled(bool aValue);
    }
}
