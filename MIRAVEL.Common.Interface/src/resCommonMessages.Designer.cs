namespace MIRAVEL.Common.Interface {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class resCommonMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resCommonMessages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Common.Interface.resCommonMessages", typeof(resCommonMessages).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dateneinblendung.
        /// </summary>
        public static string Dateneinblendung {
            get {
                return ResourceManager.GetString("Dateneinblendung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Dateneinblendung wird zur Zeit von einem anderen Anwender bearbeitet..
        /// </summary>
        public static string DieDateneinblendungWirdZurZeitVonEinemAnderenAnwenderBearbeitet {
            get {
                return ResourceManager.GetString("DieDateneinblendungWirdZurZeitVonEinemAnderenAnwenderBearbeitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Software wurde als &quot;Standard&quot; installiert.
        ///
        ///Diese Version erlaubt keine Dateien Ã¼ber 2 GB zu schreiben;
        ///die Videoaufnahme AVI wird nach max. 2 GB abgebrochen!.
        /// </summary>
        public static string ErrorFreeSpace {
            get {
                return ResourceManager.GetString("ErrorFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehlernr..
        /// </summary>
        public static string ErrorNumber {
            get {
                return ResourceManager.GetString("ErrorNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Software wurde als &quot;Standard&quot; installiert.
        ///
        ///Diese Version erlaubt keine Dateien Ã¼ber 4 GB zu schreiben;
        ///die Videoaufnahme AVI wird nach max. 4 GB abgebrochen!.
        /// </summary>
        public static string ErrorTotalSize {
            get {
                return ResourceManager.GetString("ErrorTotalSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Versuchen Sie es bitte zu einem sp√§teren Zeitpunkt erneut!.
        /// </summary>
        public static string MC_VersuchenSieBitteZuEinemSpaeterenZeitpunktErneut {
            get {
                return ResourceManager.GetString("MC_VersuchenSieBitteZuEinemSpaeterenZeitpunktErneut", resourceCulture);
            }
        }
    }
}
