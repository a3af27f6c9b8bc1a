// Namespaces that files of MIRAVEL.Utils import but of which they use no type; no part declares them.
namespace MIRAVEL.Common.GlobalFunctions { }
namespace MIRAVEL.Common.Interfaces { }
