/*
 * Resolves ISelectDialogNoOkAbortBase from the container and caches it in a static field. Once the
 * field is non-null, later calls return it without asking the container again.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public class SelectDialogNoOkAbortBase
    {
        static ISelectDialogNoOkAbortBase m_SelectDialogNoOkAbort;

        public static ISelectDialogNoOkAbortBase GetInstance()
        {
            if (m_SelectDialogNoOkAbort == null)
            {
                m_SelectDialogNoOkAbort = ContainerProvider.GetInstance<ISelectDialogNoOkAbortBase>();
            }

            return m_SelectDialogNoOkAbort;
        }
    }
}
