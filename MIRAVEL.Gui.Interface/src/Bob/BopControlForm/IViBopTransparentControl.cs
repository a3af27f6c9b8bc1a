/*
 * Lets callers request a repaint through a single Invalidate call.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IViBopTransparentControl
    {
        void Invalidate();
    }
}
