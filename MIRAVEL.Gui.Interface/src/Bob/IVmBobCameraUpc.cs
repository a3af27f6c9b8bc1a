/*
 * Upc module view model with its view and one SetUPC command.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraUpc : IVmBobBase
    {
        void SetUPC();

        IViBobCameraUpc View { get; set; }
    }
}
