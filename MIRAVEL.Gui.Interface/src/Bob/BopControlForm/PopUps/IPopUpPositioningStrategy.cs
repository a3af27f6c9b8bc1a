/*
 * Adjusts the position of a given ITouchPanelPopUp and returns nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps
{
    public interface IPopUpPositioningStrategy
    {
        void AdjustPopUpPosition(ITouchPanelPopUp aPopUp);
    }
}
