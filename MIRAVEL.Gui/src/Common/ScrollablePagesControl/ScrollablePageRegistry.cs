using System.Collections.Generic;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Common.ScrollablePagesControl
{
    /// <summary>
    /// The pages of the scrollable page control by name. A page is wrapped in its container once, when it is
    /// registered, so every GetPage hands out the same container with its header and neighbours.
    /// </summary>
    public class ScrollablePageRegistry : IScrollablePageRegistry
    {
        private readonly IViScrollablePageContainerFactory m_ContainerFactory;
        private readonly Dictionary<string, IScrollablePageContainer> m_Pages = new Dictionary<string, IScrollablePageContainer>();

        public ScrollablePageRegistry(IViScrollablePageContainerFactory aContainerFactory)
        {
            m_ContainerFactory = aContainerFactory;
        }

        #region IScrollablePageRegistry Members

        /// <summary>
        /// Null for a name that is not registered.
        /// </summary>
        public IScrollablePageContainer GetPage(string name)
        {
            IScrollablePageContainer page;
            return name != null && m_Pages.TryGetValue(name, out page) ? page : null;
        }

        public bool IsRegistered(string name)
        {
            return name != null && m_Pages.ContainsKey(name);
        }

        /// <summary>
        /// A name can be registered once (a second registration throws); the callers ask IsRegistered first.
        /// </summary>
        public void RegisterScrollablePage(string scrollablePageName, IScrollablePage page)
        {
            m_Pages.Add(scrollablePageName, m_ContainerFactory.Create(scrollablePageName, page));
        }

        public bool UnregisterScrollablePage(string name)
        {
            return name != null && m_Pages.Remove(name);
        }

        #endregion
    }
}
