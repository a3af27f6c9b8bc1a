/*
 * Holds an IViOSDControl view and offers Initialize plus enter, back, menu up, menu down and null
 * calls.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmOSDControl
    {
        void Initialize();
        IViOSDControl View { get; set; }
        void OSDEnter();
        void OSDBack();
        void OSDMenuUp();
        void OSDMenuDown();
        void OSDNull();
    }
}
