namespace MIRAVEL.Common.Interface {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resETopologicModel {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resETopologicModel() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Common.Interface.resETopologicModel", typeof(resETopologicModel).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BFR2018 (Backflow prevention).
        /// </summary>
        internal static string BFR2018 {
            get {
                return ResourceManager.GetString("BFR2018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DANDAS (Mapping and mechanical cleaning of sewers).
        /// </summary>
        internal static string DANDAS {
            get {
                return ResourceManager.GetString("DANDAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MIRAVEL.
        /// </summary>
        internal static string MIRAVEL {
            get {
                return ResourceManager.GetString("MIRAVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IMAGE_BFR2018 {
            get {
                object obj = ResourceManager.GetObject("IMAGE_BFR2018", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IMAGE_DANDAS {
            get {
                object obj = ResourceManager.GetObject("IMAGE_DANDAS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IMAGE_MIRAVEL {
            get {
                object obj = ResourceManager.GetObject("IMAGE_MIRAVEL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IMAGE_M145_3 {
            get {
                object obj = ResourceManager.GetObject("IMAGE_M145_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M145/3 (Backflow prevention).
        /// </summary>
        internal static string M145_3 {
            get {
                return ResourceManager.GetString("M145_3", resourceCulture);
            }
        }
    }
}
