/*
 * Controller behind the damage select page: one handler for each choice, a close handler and a
 * read-write visibility flag.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface ICoMeasurementDamageSelectPage
    {
        void OnSelectReferenceMeasurement();
        void OnSelectCameraMeasurement();
        void OnClickClose();
        bool SelectPageVisible { get; set; }
        void OnSelectPerspectiveMeasurement(int aCollingId);
    }
}
