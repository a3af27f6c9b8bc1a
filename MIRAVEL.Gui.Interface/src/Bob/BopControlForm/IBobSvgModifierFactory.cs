/*
 * Creates IBobSvgModifier instances for rear, inspection and observer cameras and the tractor;
 * only the inspection camera takes an ESvgId.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IBobSvgModifierFactory
    {
        IBobSvgModifier CreateRearCamera();
        IBobSvgModifier CreateInspectionCamera(ESvgId aCameraSvgId);
        IBobSvgModifier CreateObserverCamera();
        IBobSvgModifier CreateTractor();
    }
}
