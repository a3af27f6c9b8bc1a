/*
 * Lift diameter view that joins the image-measure and lift page contracts and adds a result, DN
 * text and unit setup.
 */
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDiameterWithLift : IViImageMeasureControl, IViMeasurementDiameterWithLiftMeasPage
    {
        IVmMeasurementDiameterWithLift ViewModel { get; set; }

        double Result { set; }
        string ResultDN { set; }

        void InitializeUnits();
    }
}
