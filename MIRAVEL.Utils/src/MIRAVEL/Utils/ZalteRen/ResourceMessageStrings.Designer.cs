namespace MIRAVEL.Utils.ZalteRen {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceMessageStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceMessageStrings() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Utils.ZalteRen.ResourceMessageStrings", typeof(ResourceMessageStrings).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string DontFindFilter {
            get {
                return ResourceManager.GetString("DontFindFilter", resourceCulture);
            }
        }
        
        internal static string DontFindInferfaceInFilter {
            get {
                return ResourceManager.GetString("DontFindInferfaceInFilter", resourceCulture);
            }
        }
        
        internal static string DontFindPinInFilter {
            get {
                return ResourceManager.GetString("DontFindPinInFilter", resourceCulture);
            }
        }
        
        internal static string UnkownMediaFormatForSampleGrabber {
            get {
                return ResourceManager.GetString("UnkownMediaFormatForSampleGrabber", resourceCulture);
            }
        }
    }
}
