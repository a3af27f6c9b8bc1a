namespace MIRAVEL.Gui.DevExp.Dialogs {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resDialogs {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resDialogs() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Dialogs.resDialogs", typeof(resDialogs).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap unknown { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("unknown", resourceCulture))); } }
    }
}
