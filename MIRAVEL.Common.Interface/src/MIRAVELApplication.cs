/*
 * Holds one shared IIBAKApplication. On the first read it is resolved from the container under the
 * name "KIASApplication", unless the setter has already assigned one.
 */
using System.ComponentModel;

using Unity;

namespace MIRAVEL.Common.Interface
{
    public static class MIRAVELApplication
    {
        private static IIBAKApplication m_MIRAVELApplication;

        public static IIBAKApplication Instance
        {
            get
            {
                if (m_MIRAVELApplication == null)
                {
                    m_MIRAVELApplication = Container.ContainerProvider.GetInstance<IIBAKApplication>("KIASApplication");
                }

                return m_MIRAVELApplication;
            }
            // Assigning null makes the next read resolve from the container again.
            set => m_MIRAVELApplication = value;
        }
    }
}
