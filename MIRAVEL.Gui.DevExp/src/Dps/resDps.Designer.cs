namespace MIRAVEL.Gui.DevExp.Dps {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resDps {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resDps() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Dps.resDps", typeof(resDps).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap FillAir32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FillAir32", resourceCulture))); } }
        internal static System.Drawing.Bitmap HoldAir32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HoldAir32", resourceCulture))); } }
        internal static System.Drawing.Bitmap PackerBig { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PackerBig", resourceCulture))); } }
        internal static System.Drawing.Bitmap PackerLittle { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PackerLittle", resourceCulture))); } }
        internal static System.Drawing.Bitmap VentAir32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VentAir32", resourceCulture))); } }
        internal static System.Drawing.Bitmap ZeroPressure32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ZeroPressure32", resourceCulture))); } }
    }
}
