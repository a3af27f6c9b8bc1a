using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SolleNex.My
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized( new MySettings() )));

        public static MySettings Default => defaultInstance;
    }
}
