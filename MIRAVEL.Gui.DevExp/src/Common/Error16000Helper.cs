/*
 * Holds a single flag, UseWorkaround, which is hard-wired to return true.
 */
namespace MIRAVEL.Gui.DevExp.Common
{
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "IdentifierTypo")]
    public class Error16000Helper
    {
        public static bool UseWorkaround => true;
    }
}
