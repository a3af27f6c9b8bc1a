namespace MIRAVEL.Utils {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resMessageText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal resMessageText() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Utils.resMessageText", typeof(resMessageText).Assembly);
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
        
        internal static string ERROR_NO_WMF_DECODER {
            get {
                return ResourceManager.GetString("ERROR_NO_WMF_DECODER", resourceCulture);
            }
        }
        
        internal static string Error_DirectShowGraphBuilder {
            get {
                return ResourceManager.GetString("Error_DirectShowGraphBuilder", resourceCulture);
            }
        }
        
        internal static string Error_MPEGMappingCaption {
            get {
                return ResourceManager.GetString("Error_MPEGMappingCaption", resourceCulture);
            }
        }
        
        internal static string Error_MPEGMappingFileNotFound {
            get {
                return ResourceManager.GetString("Error_MPEGMappingFileNotFound", resourceCulture);
            }
        }
        
        internal static string Error_TextOverlayFilterNotValid {
            get {
                return ResourceManager.GetString("Error_TextOverlayFilterNotValid", resourceCulture);
            }
        }
        
        internal static string Error_Transcoder_No_Decoder {
            get {
                return ResourceManager.GetString("Error_Transcoder_No_Decoder", resourceCulture);
            }
        }
        
        internal static string Error_Transcoder_No_Demultiplexer {
            get {
                return ResourceManager.GetString("Error_Transcoder_No_Demultiplexer", resourceCulture);
            }
        }
        
        internal static string Error_Transcoder_No_Encoder {
            get {
                return ResourceManager.GetString("Error_Transcoder_No_Encoder", resourceCulture);
            }
        }
        
        internal static string Error_Transcoder_No_Multiplexer {
            get {
                return ResourceManager.GetString("Error_Transcoder_No_Multiplexer", resourceCulture);
            }
        }
        
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        internal static string NO_DIRECTSHOW_PROPERTY_PAGE {
            get {
                return ResourceManager.GetString("NO_DIRECTSHOW_PROPERTY_PAGE", resourceCulture);
            }
        }
        
        internal static string PLAYERNAME_DIRECTSHOW {
            get {
                return ResourceManager.GetString("PLAYERNAME_DIRECTSHOW", resourceCulture);
            }
        }
        
        internal static string PLAYERNAME_WMF {
            get {
                return ResourceManager.GetString("PLAYERNAME_WMF", resourceCulture);
            }
        }
        
        internal static string PLAYERVIDEOFORMAT_NOTSPECIFIED {
            get {
                return ResourceManager.GetString("PLAYERVIDEOFORMAT_NOTSPECIFIED", resourceCulture);
            }
        }
        
        internal static string miravelVideoPlayer_InitPlayer_Bei_der_Initialsierung_des_MPEG_Player_ist_ein_Fehler_aufgetreten_ {
            get {
                return ResourceManager.GetString("miravelVideoPlayer_InitPlayer_Bei_der_Initialsierung_des_MPEG_Player_ist_ein_Fehler_aufgetreten_", resourceCulture);
            }
        }
    }
}
