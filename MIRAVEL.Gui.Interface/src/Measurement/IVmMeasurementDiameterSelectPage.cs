/*
 * Declares the viewmodel of a page for choosing laser or lift diameter measurement. It is told
 * when the page has finished hiding or showing.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IVmMeasurementDiameterSelectPage
    {
        /// <summary>
        /// Sets the Parentview

        /// </summary>
        ICoMeasurementDiameterSelectPage Controller { get; set; }

        void OnSelectLaserMeasurement();

        void OnSelectLiftMeasurement();

        void FinishedHiding();

        void FinishedShowing();
    }
}
