/*
 * Runs a command on press and on release and exposes its icon, text and EBp10CommandButtons name.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface ICommandButton
    {
    
        void ExecuteButtonPressed();

        void ExecuteButtonReleased();

        Image Icon { get; }

        string Text { get;}

        EBp10CommandButtons CommandButtonName { get; }
      
    }
}
