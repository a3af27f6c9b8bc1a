/*
 * Enumerates element kinds: profile, component, and bool, text, long or enum parameters.
 */
using System.Windows.Forms;
using WindowsApplication1;

namespace Profile
{
    internal enum eGCPoolElType
    {
        PROFILE,
        COMPONENT,
        PARAMETER_BOOL,
        PARAMETER_TEXT,
        PARAMETER_LONG,
        PARAMETER_ENUM
    };
}
