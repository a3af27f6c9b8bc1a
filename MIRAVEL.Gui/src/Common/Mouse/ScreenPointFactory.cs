/*
 * Turns System.Drawing points into ScreenPoint objects and supplies the NullObject instance of
 * ScreenPointNull wherever a position has not been recorded.
 */
using System.Drawing;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class ScreenPointFactory: IScreenPointFactory
    {
        #region IMapPointFactory Members

        public IScreenPoint Create(Point aPoint)
        {
            return new ScreenPoint(aPoint);
        }

        public IScreenPoint CreateNull()
        {
            return NullObject<IScreenPoint, ScreenPointNull>.Instance;
        }

        #endregion
    }
}
