/*
 * Gives read and write access to a text element's string.
 */
namespace MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper
{
    public interface ISvgText
    {
        string Text { get; set; }
    }
}
