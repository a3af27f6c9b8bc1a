/*
 * Factory with one method that creates the front camera activity view model.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCameraActivityFactory
    {
        IVmBobCameraActivity CreateFrontCameraViewModel();
    }
}
