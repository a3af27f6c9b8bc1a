/*
 * Forwards the interface's Invalidate call to the base transparent control's own Invalidate, so
 * the control can be repainted through IViBopTransparentControl.
 */
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class BopTransparentControlBase : Common.TransparentXtraControl, IViBopTransparentControl
    {
        void IViBopTransparentControl.Invalidate()
        {
            base.Invalidate();
        }
    }
}
