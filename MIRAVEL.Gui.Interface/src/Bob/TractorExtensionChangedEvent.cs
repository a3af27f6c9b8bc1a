/*
 * Declares a callback that receives an ETractorExtension value.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Bob
{
    public delegate void TractorExtensionChanged(ETractorExtension aExtension);
}
