/*
 * Two states, Init and Measurement; Init is the zero default.
 */
namespace MIRAVEL.Gui.Measurement
{
    public enum ECheckPanDirectionAngle
    {
        Init,
        Measurement
    }
}
