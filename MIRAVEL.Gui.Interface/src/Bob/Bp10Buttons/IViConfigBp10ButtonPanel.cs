/*
 * Shows command lists and pattern names for its settable view model, builds a popup menu from
 * commands, and reads saved patterns from a directory.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface IViConfigBp10ButtonPanel
    {
        IVmConfigBp10ButtonPanel ViewModel { get; set; }

        string GetCurrentPatternName();

        bool SetCommands(IList<ICommandButton> aCommands);

        void CreatePopupMenu(IList<ICommandButton> aCommandList);

        void GetSavedPatternConfigs(string aDirectory);

        void SetPatternName(string aPatternName);
    }
}
