namespace MIRAVEL.Gui.Interface.Measurement
{
    using System.Windows.Forms;

    /// <summary>
    /// the interface for the VMeasurementResult View-class
    /// </summary>
    public interface IViMeasurementResult
    {
        /// <summary>
        /// Meldet der View einen Tastendruck an diese Funktion
        /// </summary>
        /// <param name="msg"><see cref="Message"/></param>
        /// <param name="keyData"><see cref="Keys"/></param>
        /// <returns>Return value of base Class</returns>
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);

        /// <summary>
        /// Sets the Visibility of the OK-Button
        /// </summary>
        bool ShowOKButton { get; set; }

        /// <summary>
        /// Sets the Visibility of the OK-and-Save-Picture-Button
        /// </summary>
        bool ShowOkAndSavePicButton { get; set; }

        /// <summary>
        /// Sets the Image of the OK-and-Save-Picture-Button
        /// </summary>
        EMeasurementImage OkAndSavePicButtonImage { set; } 
       
        /// <summary>
        /// Sets the Text of the OK-and-Save-Picture-Button
        /// </summary>
        string OkAndSavePicText { set; }

        /// <summary>
        /// Event of transfer dedoce param
        /// </summary>
        event TransferResultsHandler TransferResults;
    }
}
