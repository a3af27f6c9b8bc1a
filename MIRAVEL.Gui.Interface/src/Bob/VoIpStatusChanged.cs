/*
 * Declares a callback that receives an EVoIpStatus value.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public delegate void VoIpStatusChanged(EVoIpStatus aVoIpStatus);
}
