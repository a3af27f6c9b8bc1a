/*
 * Base for the caches that resolves the dictionary factory from the container on first use and
 * reuses it on later calls.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Collections;

namespace MIRAVEL.Common.Caches
{
    public class CacheBase
    {
        private IDictionaryFactory m_DictionaryFactory;
        protected IDictionaryFactory DictionaryFactory
        {
            get 
            {
                // Resolved lazily, so the container must be set up before the first cache access,
                // not before construction.
                if (m_DictionaryFactory == null)
                {
                    m_DictionaryFactory = ContainerProvider.GetInstance<IDictionaryFactory>();
                }
                return m_DictionaryFactory; 
            }
        }
    }
}
