/*
 * Declares a handler that receives the sender and the new ETouchPanelControlsArrangement.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobArrangeableControls
    {
        void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement);
    }
}
