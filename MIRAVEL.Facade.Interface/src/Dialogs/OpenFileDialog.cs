/*
 * Lazily fetches the object named "OpenFileDialog" from the Spring application context, casts its
 * Wrap value to IOpenFileDialog, and caches it in a static field so later calls reuse it.
 */
using MIRAVEL.Gui.Interface.Common;
using Spring.Context.Support;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public class OpenFileDialog
    {
        static IOpenFileDialog m_OpenFileDialog;

        public static IOpenFileDialog GetInstance()
        {
            if (m_OpenFileDialog == null)
            {
            	  m_OpenFileDialog = (IOpenFileDialog)((IGuiWrapper)((Spring.Objects.Factory.IObjectFactory)ContextRegistry.GetContext()).GetObject("OpenFileDialog")).Wrap;
            }

            return m_OpenFileDialog;
        }
    }
}
