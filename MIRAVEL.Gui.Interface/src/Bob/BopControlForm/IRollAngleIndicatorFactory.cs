/*
 * Builds an IRollAngleIndicator for a chosen ERenderType.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IRollAngleIndicatorFactory
    {
        IRollAngleIndicator CreateRollAngleIndicator(ERenderType aRenderType);
    }
}
