/*
 * Declares the viewmodel for 3D navigator measurement, joining navigator image handling with image
 * measurement commands. Init takes a nullable material, inspection direction and nominal diameter.
 * The previous and next handlers pair with the ResultAngle and ResultBranchDN setters and the
 * plus/minus enable flags on IViNavigator3DControls.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IVmNavigator3D : IVmNavigator, IVmImageMeasurement
    {
        /// <param name="aMaterial">Materialtype</param>
        /// <param name="aInspectingDirection">Kontrollrichtung</param>
        /// <param name="aDiameter">Nominaldiameter</param>
        /// <returns>success</returns>
        bool Init(EMaterial? aMaterial, EInspectionDirection? aInspectingDirection, int? aDiameter);
        
        /// <summary>
        /// Get or Set the View
        /// </summary>
        IViNavigator3DControls ControlsView { get; set; }

        void OnClickPreviousAngleResult();

        void OnClickNextAngleResult();

        void OnClickPreviousBranchDnResult();

        void OnClickNextBranchDnResult();

        void OnDisplaySettingsChanged();

        void OnDiameterChanged();

        void OnVisibilitySettingsChanged();
    }
}
