/*
 * Dialog that holds a configuration view and can show itself.
 */
namespace MIRAVEL.Gui.Interface.Common
{

    public interface IViewConfigDialog
    {
        void ShowView();
        IViConfiguration ConfigurationView { get; set; }
    }
}
