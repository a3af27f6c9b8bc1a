/*
 * Converts between screen points and 3D map points, in both directions.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Interface.Common.Mouse
{
    public interface IPositionConverter
    {
        IPoint3D ConvertToMapPosition(IScreenPoint aScreenPoint);

        IScreenPoint ConvertToScreenPosition(IPoint3D aPoint);
    }
}
