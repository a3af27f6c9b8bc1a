/*
 * Checks that ScrollablePageRegistry has the factory wrap a page once at registration and returns
 * that same container on every lookup. It also checks that a duplicate name throws
 * ArgumentException and that unregistering returns true once and false afterwards. FactoryDouble
 * records each name it wraps.
 */
using System.Collections.Generic;
using MIRAVEL.Gui.Common.ScrollablePagesControl;
using MIRAVEL.Gui.Interface.Common;
using Xunit;

namespace MIRAVEL.Tests.Gui
{
    public class ScrollablePageRegistryTests
    {
        [Fact]
        public void APageIsWrappedOnceWhenRegisteredAndFoundByItsName()
        {
            var created = new List<string>();
            var factory = new FactoryDouble(created);
            var registry = new ScrollablePageRegistry(factory);
            var page = Fake.Of<IScrollablePage>();

            Assert.False(registry.IsRegistered("HardwareConfiguration"));
            Assert.Null(registry.GetPage("HardwareConfiguration"));
            registry.RegisterScrollablePage("HardwareConfiguration", page);

            IScrollablePageContainer container = registry.GetPage("HardwareConfiguration");
            Assert.Same(page, container.ScrollablePage);
            Assert.Same(container, registry.GetPage("HardwareConfiguration"));
            // The factory ran once, at registration; the two lookups reused the stored container.
            Assert.Equal(new[] { "HardwareConfiguration" }, created);
            Assert.Throws<System.ArgumentException>(() => registry.RegisterScrollablePage("HardwareConfiguration", page));

            // The second call finds nothing left to remove, so it returns false.
            Assert.True(registry.UnregisterScrollablePage("HardwareConfiguration"));
            Assert.False(registry.UnregisterScrollablePage("HardwareConfiguration"));
            Assert.False(registry.IsRegistered("HardwareConfiguration"));
        }

        /// <summary>
        /// Records each page name it is asked to wrap and returns a container whose ScrollablePage
        /// is the given page.
        /// </summary>
        private class FactoryDouble : IViScrollablePageContainerFactory
        {
            private readonly List<string> m_Created;
            public FactoryDouble(List<string> aCreated) => m_Created = aCreated;

            public IScrollablePageContainer Create(string scrollablePageName, IScrollablePage page)
            {
                m_Created.Add(scrollablePageName);
                return Fake.Of<IScrollablePageContainer>(new Dictionary<string, object> { ["ScrollablePage"] = page });
            }
        }
    }
}
