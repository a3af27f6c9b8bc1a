/*
 * Sets, sets red or clears the icon shown for an EBp10CommandButtons entry, and returns its normal
 * or red Image.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface IViBp10ButtonPanelFeedback
    {
        void SetIcon(EBp10CommandButtons aBp10CommandButtons);

        void SetRedIcon(EBp10CommandButtons aBp10CommandButtons);

        void ClearIcon(EBp10CommandButtons aBp10CommandButtons);

        Image GetIcon(EBp10CommandButtons aBp10CommandButtons);

        Image GetRedIcon(EBp10CommandButtons aBp10CommandButtons);
    }
}
