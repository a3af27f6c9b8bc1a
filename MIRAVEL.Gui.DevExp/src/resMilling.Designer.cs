namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resMilling {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resMilling() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resMilling", typeof(resMilling).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static string ActualRotationSpeed { get { return ResourceManager.GetString("ActualRotationSpeed", resourceCulture); } }
        internal static System.Drawing.Bitmap Fraeser32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Fraeser32", resourceCulture))); } }
        internal static System.Drawing.Bitmap FraeserOn32 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FraeserOn32", resourceCulture))); } }
        internal static System.Drawing.Bitmap FraeserWarningOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FraeserWarningOn", resourceCulture))); } }
        internal static string TargetRotationSpeed { get { return ResourceManager.GetString("TargetRotationSpeed", resourceCulture); } }
        internal static string UseCaseCloseTooltip { get { return ResourceManager.GetString("UseCaseCloseTooltip", resourceCulture); } }
    }
}
