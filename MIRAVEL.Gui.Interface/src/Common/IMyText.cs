/*
 * A graphic object that also carries write-only text.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IMyText : IMyGraphicObject
    {
        string Text
        {
            set;
        }
    }
}
