namespace MIRAVEL.Facade {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resTextDigFotoService {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resTextDigFotoService() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Facade.resTextDigFotoService", typeof(resTextDigFotoService).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Error_CaptureDeviceNotRunnig {
            get {
                return ResourceManager.GetString("Error_CaptureDeviceNotRunnig", resourceCulture);
            }
        }
        
        internal static string Error_CaptureDeviceWithoutGrabPicture {
            get {
                return ResourceManager.GetString("Error_CaptureDeviceWithoutGrabPicture", resourceCulture);
            }
        }
        
        internal static string Error_MakeDigPic_Retry {
            get {
                return ResourceManager.GetString("Error_MakeDigPic_Retry", resourceCulture);
            }
        }
        
        internal static string Error_NoTempPath {
            get {
                return ResourceManager.GetString("Error_NoTempPath", resourceCulture);
            }
        }
    }
}
