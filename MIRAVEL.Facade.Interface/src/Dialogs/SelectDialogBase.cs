/*
 * Resolves ISelectDialogBase from the container on the first call and keeps it in a static field.
 * Once that field is non-null, later calls return it.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public class SelectDialogBase
    {
        static ISelectDialogBase m_SelectDialog;

        public static ISelectDialogBase GetInstance()
        {
            if (m_SelectDialog == null)
            {
                m_SelectDialog = ContainerProvider.GetInstance<ISelectDialogBase>();
            }

            return m_SelectDialog;
        }
    }
}
