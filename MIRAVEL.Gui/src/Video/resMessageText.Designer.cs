namespace MIRAVEL.Gui.Video {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resMessageText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resMessageText() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.Video.resMessageText", typeof(resMessageText).Assembly);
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
        ///   Looks up a localized string similar to An unknown error occured..
        /// </summary>
        internal static string AnErrorOccured {
            get {
                return ResourceManager.GetString("AnErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware file (*.hex)|*.hex.
        /// </summary>
        internal static string BluebirdFirmwarefile {
            get {
                return ResourceManager.GetString("BluebirdFirmwarefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluebird is booting, or  the CVI interface is not configured properly. Please set IP 192.168.111.222 temporarily in your network settings..
        /// </summary>
        internal static string BootingOrError {
            get {
                return ResourceManager.GetString("BootingOrError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device not found. Make sure the device is on and connected..
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid IP..
        /// </summary>
        internal static string EnterValidIp {
            get {
                return ResourceManager.GetString("EnterValidIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check whether the video device(s) has been properly installed and selected..
        /// </summary>
        internal static string Error_OpenVideoDevice {
            get {
                return ResourceManager.GetString("Error_OpenVideoDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can update the Bluebird firmware by clicking on the button below. You will be asked for a firmware file (*.hex).
        /// </summary>
        internal static string FwUpdateInstruction {
            get {
                return ResourceManager.GetString("FwUpdateInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The IP-address Bluebird1 and Bluebird2 talk to the LAN is connected with, must be the same. Make sure the video device is connected..
        /// </summary>
        internal static string Invalid_Ip {
            get {
                return ResourceManager.GetString("Invalid_Ip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please restart the software before any measurement..
        /// </summary>
        internal static string PleaseRestartSoftware {
            get {
                return ResourceManager.GetString("PleaseRestartSoftware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait (takes about 45s) .. don&apos;t switch the power off!.
        /// </summary>
        internal static string PleaseWaitDontSwitchOff {
            get {
                return ResourceManager.GetString("PleaseWaitDontSwitchOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can reboot the Bluebird by clicking on the button below..
        /// </summary>
        internal static string RebootBluebird {
            get {
                return ResourceManager.GetString("RebootBluebird", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reboot Bluebird.
        /// </summary>
        internal static string RebootButtonText {
            get {
                return ResourceManager.GetString("RebootButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the firmware file:.
        /// </summary>
        internal static string SelectFwFile {
            get {
                return ResourceManager.GetString("SelectFwFile", resourceCulture);
            }
        }
    }
}
