/*
 * Declares a device contract that joins the IBp100 and IKra capabilities and adds access to a
 * packer manager.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IBS10x : IBp100, IKra
    {

        IPackerManager PackerManager { get; }
    }
}
