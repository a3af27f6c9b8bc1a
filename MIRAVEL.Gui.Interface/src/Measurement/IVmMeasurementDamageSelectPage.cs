/*
 * Declares the viewmodel of a page for choosing reference, camera or perspective damage
 * measurement. It is told when the page has finished hiding or showing.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IVmMeasurementDamageSelectPage
    {
        /// <summary>
        /// Sets the Parentview

        /// </summary>
        ICoMeasurementDamageSelectPage Controller { get; set; }

        void OnSelectReferenceMeasurement();

        void OnSelectCamerarMeasurement();

        void FinishedHiding();

        void FinishedShowing();

        void OnSelectPerspectiveMeasurement();
    }
}
