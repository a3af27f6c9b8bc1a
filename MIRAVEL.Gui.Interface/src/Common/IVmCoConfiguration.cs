/*
 * Configuration view model linked to its view, able to show it and to signal data changes.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmCoConfiguration
    {
        void DataChanged();

        IViConfiguration View { get; set; }

        void ShowView();

        bool IsVisible { get; }
    }
}
