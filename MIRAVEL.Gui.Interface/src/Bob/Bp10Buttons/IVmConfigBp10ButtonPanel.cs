/*
 * Holds a View that points back through IViConfigBp10ButtonPanel.ViewModel and an
 * ICoScrollableControl controller; updates mapping slots by position, saves and loads patterns,
 * and handles scroll completion callbacks.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface IVmConfigBp10ButtonPanel
    {
        IViConfigBp10ButtonPanel View { get; set; }
        ICoScrollableControl Controller { get; set; }

        void Initialize();

        void UpdateMappedArrayList(int aPos, ICommandButton aCommandButton);

        void SavePattern(string aFileName);

        void LoadPattern(string aPatternName);

        void SetLastLoadedPatternName (string aPatternName);

        void OnScrollInvisibleComplete();

        void OnScrollVisibleComplete();
    }
}
