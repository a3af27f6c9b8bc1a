/*
 * Extends the BP2 base contract with IKra capabilities and exposes a winch manager for winch
 * access.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IBp100 : IBP2Base, IKra
    {
        #region Properties

        IWinchManager WinchManager { get; }
        #endregion
    }
}
