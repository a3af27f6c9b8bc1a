/*
 * Integer screen pixel point that is also an ICanBeNull and can measure its distance to another
 * point.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IScreenPoint : ICanBeNull
    {
        int X { get; set; }
        int Y { get; set; }

        double Distance(IScreenPoint aComparePoint);
    }
}
