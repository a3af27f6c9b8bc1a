/*
 * Declares the view for reference calibration. The viewmodel drives it through enable setters,
 * instruction text and image, and an existing-camera list that it clears and fills one name per
 * call. The distance and the horizontal and vertical ranges are read-only integers that the
 * viewmodel reads from the view. Their Open methods open the matching edit controls. Key presses
 * reach the view through ProcessCmdKeyIntern.
 */
using System.Windows.Forms;
namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViReferenceCalibration
    {
        /// <summary>
        /// Holt die Referenz auf das Modell
        /// </summary>
        IVmReferenceCalibration ViewModel { get; set; }
        #region Methods

        void Init();

        void ResetAllValues();

        void ResetRangeValue();

        void ShowFirstPage();

        void ScrollFirstPage();

        void ScrollToCalibPage();

        bool RepeatCalibrationEnable { set; }

        bool StartCalibrationEnable { set; }

        /// <summary>
        /// ClearExistingCameraList and AddExistingCamera together let the viewmodel rebuild the
        /// list from scratch.
        /// </summary>
        void ClearExistingCameraList();

        void ClearCameraName();

        void AddExistingCamera(string aCameraName);

        string NewCameraName { get; set; }

        string NewCameraSerial { get; set; }

        string SelectedCameraName { get; set; }

        void CalibrationDistanceOpen();

        int CalibrationDistance { get; }

        int CalibrationHorizontalRange { get; }

        int CalibrationVerticalRange { get; }

        /// <summary>
        /// This flag is set-only, like the other enable flags here, so the viewmodel cannot read
        /// its state back from the view.
        /// </summary>
        bool CaptureImageButtonEnable
        {
            set;
        }

        bool HorizontalRangeEditEnable
        {
            set;
        }

        bool VerticalRangeEditEnable
        {
            set;
        }

        void HorizontalRangeEditOpen();

        void VerticalRangeEditOpen();

        bool UndoButtonEnabled { set; }

        bool ApplyButtonEnabled { set; }

        bool OKButtonEnabled {set; }


        string Instruction { set; }

        EMeasurementImage InstructionImage { set; }

        /// <summary>
        /// Unlike the set-only flags around it, MagnifierOn can also be read back.
        /// </summary>
        bool MagnifierOn { get; set; }

        /// <summary>
        /// Meldet der View einen Tastendruck an diese Funktion
        /// </summary>
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
        #endregion
    }
}
