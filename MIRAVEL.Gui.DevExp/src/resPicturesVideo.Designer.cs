namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resPicturesVideo {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resPicturesVideo() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resPicturesVideo", typeof(resPicturesVideo).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap Config { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Config", resourceCulture))); } }
        internal static System.Drawing.Bitmap HideEdeControlInFullScreenModus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HideEdeControlInFullScreenModus", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiveivideoConfig { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiveivideoConfig", resourceCulture))); } }
        internal static System.Drawing.Bitmap LivevideoResolution { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LivevideoResolution", resourceCulture))); } }
        internal static System.Drawing.Bitmap properties { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("properties", resourceCulture))); } }
        internal static System.Drawing.Bitmap ShowEdeControlInFullScreenModus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShowEdeControlInFullScreenModus", resourceCulture))); } }
        internal static System.Drawing.Bitmap video_input { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("video_input", resourceCulture))); } }
        internal static System.Drawing.Bitmap video_norm { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("video_norm", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraDisabled { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraDisabled", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraNormallScreen24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraNormallScreen24", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraRec { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraRec", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraRecPause { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraRecPause", resourceCulture))); } }
        internal static System.Drawing.Bitmap VideoRunBackground { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VideoRunBackground", resourceCulture))); } }
        internal static System.Drawing.Bitmap VideoRunBackground2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VideoRunBackground2", resourceCulture))); } }
        internal static System.Drawing.Bitmap WarningWithoutOverlay { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WarningWithoutOverlay", resourceCulture))); } }
    }
}
