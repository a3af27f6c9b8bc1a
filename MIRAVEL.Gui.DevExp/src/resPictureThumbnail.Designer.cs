namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resPictureThumbnail {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resPictureThumbnail() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resPictureThumbnail", typeof(resPictureThumbnail).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap deletePhoto { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("deletePhoto", resourceCulture))); } }
        internal static System.Drawing.Bitmap FotoAfterStation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FotoAfterStation", resourceCulture))); } }
        internal static System.Drawing.Bitmap FotoBeforStation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FotoBeforStation", resourceCulture))); } }
        internal static System.Drawing.Bitmap photoDisabled { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("photoDisabled", resourceCulture))); } }
        internal static System.Drawing.Bitmap photoEnabled { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("photoEnabled", resourceCulture))); } }
    }
}
