// Namespaces that files of 005 import but of which they use no type; no part declares them.
namespace MIRAVEL.Common.GlobalFunctions { }
namespace MIRAVEL.Common.Interfaces { }
