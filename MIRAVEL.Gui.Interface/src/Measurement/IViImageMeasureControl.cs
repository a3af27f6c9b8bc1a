/*
 * Shared view contract for image-measure controls. Callers configure the capture, left, right,
 * apply, undo and reset buttons, the instruction text and image, and the magnifier, and switch
 * among the settings, measuring and result pages. Three view interfaces in this namespace extend
 * it.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViImageMeasureControl
    {
        IVmImageMeasurement ViewModelBase { set; }
        bool CaptureButtonEnable { set; }
        EMeasurementImage CaptureButtonIcon { set; }
        bool CaptureButtonAvailable { get; set; }

        bool TopButtonsAvailable { get; set; }
        bool BottomButtonsAvailable { get; set; }
        bool RightButtonAvailable { get; set; }

        EButtonMode LeftButtonMode { set; }
        EMeasurementImage LeftButtonIcon { set; }
        bool LeftButtonEnable { set; }

        /// <summary>
        /// RightButtonMode can also be read, unlike LeftButtonMode.
        /// </summary>
        EButtonMode RightButtonMode { get; set; }
        string RightButtonString { set; }
        string ApplyButtonString { set; }
        bool ApplyEnable { set; }
        bool UndoEnable { set; }
        bool ResetEnable { set; }

        EMeasurementImage InstructionImage { set; }
        string Instruction { set; }
        bool RightButtonEnable { set; }
        EMeasurementImage RightButtonIcon { set; }
        bool MagnifierOn { get; set; }
        void ClearPage();
        void ShowSettingsPage();
        /// <summary>
        /// ShowSettingsPage and ShowMeasuringPage each have a NoScroll variant; ShowResultPage has
        /// none.
        /// </summary>
        void ShowSettingsPageNoScroll();
        void ShowResultPage();
        void ShowMeasuringPage();
        void ShowMeasuringPageNoScroll();
        /// <summary>
        /// Takes the Windows Forms Message by ref and a Keys value, matching Control.ProcessCmdKey,
        /// and returns a bool.
        /// </summary>
        bool ProcessCmdKeyIntern(ref Message msg, Keys keyData);
    }
}
