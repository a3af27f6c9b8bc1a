/*
 * Declares the view for verifying two-laser focus. The viewmodel sets the instruction text and
 * icon, the button states, the results and their symbols, and closes the view.
 */
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViVerify2LaserFocus
    {
        IVmVerify2LaserFocus ViewModel { get; set; }

        Control SynchronizingObject { get; }

        string InstructionText { set; }

        void SetInstructionIcon(EVerify2LaserFocusState aEVerify2LaserFocusState);

        bool ButtonBackEnabled { get; set; }

        bool ButtonStartMeasurementEnabled { get; set; }

        void SetResultToSero();

        /// <summary>
        /// The first three strings are the results and the last three are the values, each in the
        /// order spot 0, spot 1, distance.
        /// </summary>
        void SetResultValues(string aSpot0Result, string aSpot1Result, string aDistanceResult, string aSpot0, string aSpot1, string aDistance);

        void SetResultValuesSymbol(bool aSpot0, bool aSpot1, bool aDistance);
        
        void CloseView();
    }
}
