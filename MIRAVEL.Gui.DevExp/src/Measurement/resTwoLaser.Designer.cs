namespace MIRAVEL.Gui.DevExp.Measurement {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resTwoLaser {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resTwoLaser() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Measurement.resTwoLaser", typeof(resTwoLaser).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap media_rec { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_rec", resourceCulture))); } }
        internal static System.Drawing.Bitmap media_stop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("media_stop", resourceCulture))); } }
        internal static System.Drawing.Bitmap ProfilAnalyseDelete24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ProfilAnalyseDelete24", resourceCulture))); } }
        internal static System.Drawing.Bitmap Profiler { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Profiler", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraRec { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraRec", resourceCulture))); } }
        internal static System.Drawing.Bitmap videocameraRecPause { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("videocameraRecPause", resourceCulture))); } }
    }
}
