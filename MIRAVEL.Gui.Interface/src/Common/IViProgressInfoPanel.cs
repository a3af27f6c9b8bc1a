/*
 * Progress panel view with its view model and a container exposed as object.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViProgressInfoPanel
    {
        IVmProgressInfoPanel ViewModel { get; set; }
        object ProgessInfoContainer { get; }
    }
}
