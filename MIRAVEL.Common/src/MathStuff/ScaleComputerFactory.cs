/*
 * Returns a new ScaleComputer on each call. The computer holds no state beyond a constant
 * tolerance.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff
{
    public class ScaleComputerFactory : IScaleComputerFactory
    {
        #region Implementation of IScaleComputerFactory

        public IScaleComputer Create()
        {
            return new ScaleComputer();
        }

        #endregion
    }
}
