/*
 * Lists four SvgLightning ids, valued zero to three in declaration order.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public enum ESvgCameraLightExId
    {
        SvgLightning1,
        SvgLightning2,
        SvgLightning3,
        SvgLightning4,
    }
}
