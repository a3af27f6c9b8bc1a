using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
   /// Viewmodel für Kalibierung 2-Laser-Kamera (Kolibri)
   /// </summary>
    public interface IVmCalibration2LaserCamera
    {
       /// <summary>
      /// Gets er sets the View
      /// </summary>
      IViCalibration2LaserCamera View { get; set; }

      /// <summary>
      /// Date from which the camera counts as unusable, held as an integer.
      /// </summary>
      int CameraUnusableDate { get; }

      /// <summary>
      /// initializes the Viewmodel
      /// </summary>
      /// <returns>success</returns>
      bool Init();

      /// <summary>
      /// Meldet der View einen Tastendruck an diese Funktion
      /// </summary>
      /// <param name="msg">msg</param>
      /// <param name="keyData">keyData</param>
      /// <returns>Return value of base Class</returns>
      bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);

      /// <summary>
      /// The closerequest
      /// </summary>
      /// <returns>success</returns>
      bool CloseRequest();

      /// <summary>
      /// Command is expected by the View from <see cref="IViTabPageControl"/>
      /// </summary>
      void OnScrollVisibleComplete();

      /// <summary>
      /// Command is expected by the View from <see cref="IViTabPageControl"/>
      /// </summary>
      void OnScrollInvisibleComplete();

      /// <summary>
      /// Start 2Laser-Fokus Verify
      /// </summary>
      void OnClickStartVerify2LaserFocus();
        /// <summary>
        /// OnClickStart
        /// </summary>
        void OnClickStart();
       
        /// <summary>
        /// OnCalibMeasurementFinished
        /// </summary>
        /// <param name="aRusult">Ergebnis</param>
        /// <param name="aCalibMeasResult">Messergebnis</param>
        void OnCalibMeasurementFinished(bool aRusult, double aCalibMeasResult);

      /// <summary>
      /// OnResetCamera
      /// </summary>
      void OnResetCamera();

      /// <summary>
      /// OnVerify2LaserFocusDone
      /// </summary>
      /// <param name="aVerify2LaserFocusState">Ergebnis vom 2Laser Verify</param>
      void OnVerify2LaserFocusDone(EVerify2LaserFocusState aVerify2LaserFocusState);
   }
}
