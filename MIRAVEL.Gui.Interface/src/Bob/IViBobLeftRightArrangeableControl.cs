/*
 * Places a control on the left or right side through a write-only flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobLeftRightArrangeableControl
    {
        bool IsLeftArranged { set; }
    }
}
