using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Resources;

namespace MIRAVEL.Gui.Audio
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class resAudio
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal resAudio()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("MIRAVEL.Gui.Audio.resAudio", typeof(resAudio).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static UnmanagedMemoryStream Accu_Critical => ResourceManager.GetStream("Accu_Critical", resourceCulture);
    }
}
