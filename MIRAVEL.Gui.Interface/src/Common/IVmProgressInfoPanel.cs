/*
 * Progress info panel view model with paired Initialize and DeInitialize calls and a settable
 * view.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmProgressInfoPanel
    {
        void Initialize();
        void DeInitialize();
        IViProgressInfoPanel View { get; set; }
    }
}
