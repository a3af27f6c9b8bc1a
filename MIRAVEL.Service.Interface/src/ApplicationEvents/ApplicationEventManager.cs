/*
 * Gives global access to one IApplicationEventManager. It is resolved from the container under the
 * name "ApplicationEventManager" on first read and then cached.
 */
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Service.Interface.ApplicationEvents
{
    public static class ApplicationEventManager
    {
        private static IApplicationEventManager m_ApplicationEventManager;

        public static IApplicationEventManager Instance
        {
            get
            {
                if (m_ApplicationEventManager == null)
                {
                    m_ApplicationEventManager = ContainerProvider.GetInstance<IApplicationEventManager>("ApplicationEventManager");
                }
                return m_ApplicationEventManager;
            }
            // Replaces the cached manager; assigning null makes the next read resolve it from the
            // container again.
            set
            { 
                m_ApplicationEventManager = value;
                
            }
        }
    }
}
