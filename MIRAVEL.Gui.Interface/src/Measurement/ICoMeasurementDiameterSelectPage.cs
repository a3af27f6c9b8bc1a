/*
 * Controller of the diameter select page: laser or lift choice, close, and page visibility.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface ICoMeasurementDiameterSelectPage
    {
        void OnSelectLaserMeasurement();
        void OnSelectLiftMeasurement();
        void OnClickClose();
        bool SelectPageVisible { get; set; }
    }
}
