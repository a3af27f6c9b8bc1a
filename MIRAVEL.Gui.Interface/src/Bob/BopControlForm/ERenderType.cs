/*
 * Names the rendering kinds that IRollAngleIndicatorFactory takes to build an indicator.
 */
namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public enum ERenderType
    {
        None,
        Image,
        Svg,
        Bitmap,
        Device,
        PicBox,
        ReanderChartOfBobRollAngle
    }
}
