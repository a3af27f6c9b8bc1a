namespace MIRAVEL.Gui.Bob {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Spring : global::System.Configuration.ApplicationSettingsBase {
        
        private static Spring defaultInstance = ((Spring)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Spring())));
        
        public static Spring Default {
            get {
                return defaultInstance;
            }
        }
    }
}
