namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die ".ResX"-Datei und führen ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class resHardwareConfig {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resHardwareConfig() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resHardwareConfig", typeof(resHardwareConfig).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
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
        ///   Sucht eine lokalisierte Zeichenfolge, die Seriennumber: ähnelt.
        /// </summary>
        public static string ARGUS4SeriennumberText {
            get {
                return ResourceManager.GetString("ARGUS4SeriennumberText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt; Zurück zur Auswahlkonfiguration ähnelt.
        /// </summary>
        public static string ButtonBackToHardwareConfig {
            get {
                return ResourceManager.GetString("ButtonBackToHardwareConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CameraCtrl {
            get {
                object obj = ResourceManager.GetObject("CameraCtrl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CameraCtrlDisabled {
            get {
                object obj = ResourceManager.GetObject("CameraCtrlDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CameraCtrlError {
            get {
                object obj = ResourceManager.GetObject("CameraCtrlError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Klicken Sie hier, um zur Auswahl zurückzukehren... ähnelt.
        /// </summary>
        public static string CloseHardwareConfigHint {
            get {
                return ResourceManager.GetString("CloseHardwareConfigHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Config {
            get {
                object obj = ResourceManager.GetObject("Config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ConfigHardware24 {
            get {
                object obj = ResourceManager.GetObject("ConfigHardware24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Ede {
            get {
                object obj = ResourceManager.GetObject("Ede", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EdeDisabled {
            get {
                object obj = ResourceManager.GetObject("EdeDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EdeError {
            get {
                object obj = ResourceManager.GetObject("EdeError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EexLogoOk {
            get {
                object obj = ResourceManager.GetObject("EexLogoOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hardwarekonfiguration ähnelt.
        /// </summary>
        public static string HeaderHardwareConfigText {
            get {
                return ResourceManager.GetString("HeaderHardwareConfigText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Headset {
            get {
                object obj = ResourceManager.GetObject("Headset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap headset_gearwheel {
            get {
                object obj = ResourceManager.GetObject("headset_gearwheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap installHardware {
            get {
                object obj = ResourceManager.GetObject("installHardware", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LisyCardError {
            get {
                object obj = ResourceManager.GetObject("LisyCardError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LisyCardExists {
            get {
                object obj = ResourceManager.GetObject("LisyCardExists", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lisy Lizenscard found ähnelt.
        /// </summary>
        public static string LisyCardExistsText {
            get {
                return ResourceManager.GetString("LisyCardExistsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LisyCardNotExists {
            get {
                object obj = ResourceManager.GetObject("LisyCardNotExists", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lisy Lizenscard missing ähnelt.
        /// </summary>
        public static string LisyCardNotExistsText {
            get {
                return ResourceManager.GetString("LisyCardNotExistsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Livevideo {
            get {
                object obj = ResourceManager.GetObject("Livevideo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LivevideoDisabled {
            get {
                object obj = ResourceManager.GetObject("LivevideoDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LivevideoError {
            get {
                object obj = ResourceManager.GetObject("LivevideoError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Manometer24 {
            get {
                object obj = ResourceManager.GetObject("Manometer24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OpenKalibArgus4 {
            get {
                object obj = ResourceManager.GetObject("OpenKalibArgus4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OSDMenu {
            get {
                object obj = ResourceManager.GetObject("OSDMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OSDMenuDisabled {
            get {
                object obj = ResourceManager.GetObject("OSDMenuDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Pressure24 {
            get {
                object obj = ResourceManager.GetObject("Pressure24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PressureBranch24 {
            get {
                object obj = ResourceManager.GetObject("PressureBranch24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PressureCoupler24 {
            get {
                object obj = ResourceManager.GetObject("PressureCoupler24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PressureWaterline24 {
            get {
                object obj = ResourceManager.GetObject("PressureWaterline24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Pump32 {
            get {
                object obj = ResourceManager.GetObject("Pump32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Video {
            get {
                object obj = ResourceManager.GetObject("Video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoDisabled {
            get {
                object obj = ResourceManager.GetObject("VideoDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoError {
            get {
                object obj = ResourceManager.GetObject("VideoError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareBlueBird {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareBlueBird", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareC9 {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareC9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareC9Composite {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareC9Composite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareC9SDSDI {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareC9SDSDI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareHD {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareHD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareHDcomposite {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareHDcomposite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareSD {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareSD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoHardwareSDSensoray {
            get {
                object obj = ResourceManager.GetObject("VideoHardwareSDSensoray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoSwitcher24 {
            get {
                object obj = ResourceManager.GetObject("VideoSwitcher24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoSwitcherDisabled24 {
            get {
                object obj = ResourceManager.GetObject("VideoSwitcherDisabled24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap VideoSwitcherError24 {
            get {
                object obj = ResourceManager.GetObject("VideoSwitcherError24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Winch24 {
            get {
                object obj = ResourceManager.GetObject("Winch24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
