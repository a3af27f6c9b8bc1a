/*
 * Reports IsVisible for the IBop device it holds.
 */
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Interface.Bob.Strategies
{
    public interface IUpcVisibilityStrategy
    {
        IBop Device {get; set;}
        bool IsVisible {get;}
    }
}
