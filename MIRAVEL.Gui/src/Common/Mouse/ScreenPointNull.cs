/*
 * Null object for a screen point, meaning "no position recorded". IsNull is true, X and Y default
 * to 0 but can still be set, and Distance throws NotImplementedException. Callers therefore check
 * IsNull first, as MousePositionCaretaker and ScreenPoint.Distance do.
 */
using System;
using MIRAVEL.Common.Interface.Tools;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class ScreenPointNull : IScreenPoint
    {
        #region IMapPoint Members

        public bool IsNull
        {
            get { return true; }
        }

        public int X { get; set; }

        public int Y { get; set; }

        /// <summary>
        /// This method is not implemented.
        /// </summary>
        /// <param name="aComparePoint">ignored</param>
        /// <returns>never</returns>
        public double Distance(IScreenPoint aComparePoint)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
