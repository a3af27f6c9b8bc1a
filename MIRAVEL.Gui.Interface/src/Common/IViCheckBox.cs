/*
 * Checkbox view with a checked state and an arbitrary Tag object.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViCheckBox
    {
        bool Checked { get; set; }
        object Tag { get; set; }
    }
}
