/*
 * Adds a readable and writable EFlip flag to the IViBobCameraBase contract.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViPipeConnectorPan : IViBobCameraBase
    {
        bool EFlipActive { get; set; }
    }
}
