/*
 * Describes a resizable camera panel that raises an event when its width changes and can close its
 * open pop-ups.
 */
using System;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCameraPanel : ICameraButtonOwner
    {
        event EventHandler OnPanelWidthChanged;

        void HidePopUps();

        int Width { get; set; }

        int Height { get; set; }

        bool VerticalAlignment { set; }
    }
}
