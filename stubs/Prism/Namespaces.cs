// Stands in for the Prism 4 namespaces Microsoft.Practices.Prism.Events and .ViewModel, which views of
// MIRAVEL.Gui.DevExp and MIRAVEL.Gui import without using any of their types; these markers only make the namespaces exist.
namespace Microsoft.Practices.Prism.Events
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.Prism.ViewModel
{
    internal static class NamespaceMarker { }
}
