using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Functional interface for VmReferenceMeasurement
    /// </summary>    
    public interface IVmReferenceMeasurement : IVmNavigatorImage, IVmImageMeasurement, ICoScrollableControl
    {
        /// <summary>
        /// View shown for measuring on the camera image.
        /// </summary>
        IViReferenceMeasurement View { get; set; }            

        /// <summary>
        /// Initialize this instance.
        /// </summary>
        /// <param name="aDiameterDN">Diameter DN</param>
        /// <param name="aMaterial">Material</param>
        /// <param name="aMinimumNumDecimalPlaces">Minimum Number DecimalPlaces</param>
        /// <param name="aErrorString">Error string</param>
        bool Init(int? aDiameterDN, EMaterial? aMaterial, int aMinimumNumDecimalPlaces, out string aErrorString);

        void OnSelectedCameraChanged();

        void OnMagnifierChanged();

        void OnInnerDiameterChanged();

        void OnClickClose();
    }
}
