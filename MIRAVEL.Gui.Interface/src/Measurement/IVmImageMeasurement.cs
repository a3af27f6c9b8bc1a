using MIRAVEL.Gui.Interface.Common;


namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// interface mementos all properties and functions needed for measurement with navigator image
    /// </summary>
    public interface IVmImageMeasurement : IVmMeasurement, ICoScrollableControl
    {
        /// <summary>
        /// Gets or sets ImageView
        /// </summary>
        IViNavigatorImage ImageView { get; set; }

        /// <summary>
        /// Saves the picture and confirms the measurement in one step.
        /// </summary>
        void OnClickSavePicAndOKButton();

        /// <summary>
        /// Berechnen geklickt
        /// </summary>
        void OnClickCalc();

        /// <summary>
        /// Undoes the last measurement step.
        /// </summary>
        void OnClickUndo();

        /// <summary>
        /// Opens the measurement settings.
        /// </summary>
        void OnClickSettings();

        /// <summary>
        /// OnClickBack
        /// </summary>
        void OnClickBack();

        /// <summary>
        /// Starts the measuring step.
        /// </summary>
        void OnClickMeasuring();
        
        /// <summary>
        /// Resets the measurement.
        /// </summary>
        void OnClickReset();
        
        /// <summary>
        /// calls CaptureImage
        /// </summary>
        /// <returns>true if new image was captured</returns>
        bool OnClickCapture();

        /// <summary>
        /// Saves the measurement.
        /// </summary>
        void OnClickSave();

        /// <summary>
        /// Loads a saved measurement.
        /// </summary>
        void OnClickLoad();

        /// <summary>
        /// Applies the current values.
        /// </summary>
        void OnClickApply();

        /// <summary>
        /// Cancels without applying the values.
        /// </summary>
        void OnClickCancel();

        /// <summary>
        /// Handles a generic click from the view.
        /// </summary>
        void OnClickClick();
    }
}
