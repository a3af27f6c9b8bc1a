/*
 * Declares a BeginUpdate and EndUpdate pair, which IViLisy inherits.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViewUpdateBehaviour
    {
        void BeginUpdate();

        void EndUpdate();
    }
}
