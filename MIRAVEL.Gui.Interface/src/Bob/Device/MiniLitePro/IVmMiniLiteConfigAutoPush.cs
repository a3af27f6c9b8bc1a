/*
 * Holds the AutoPush config view and offers an Initialize call.
 */
namespace MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro
{
    public interface IVmMiniLiteConfigAutoPush
    {
        IViMiniLiteConfigAutoPush ViewConfigAutoPush { get; set; }
        void Initialize();
    }
}
