namespace MIRAVEL.Gui.DevExp.Dialogs.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap Cancle24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cancle24", resourceCulture))); } }
        internal static System.Drawing.Bitmap CopyHS { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CopyHS", resourceCulture))); } }
        internal static System.Drawing.Bitmap DeleteHS { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DeleteHS", resourceCulture))); } }
        internal static System.Drawing.Bitmap GoToPrevious { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GoToPrevious", resourceCulture))); } }
        internal static System.Drawing.Bitmap Ok24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Ok24", resourceCulture))); } }
        internal static System.Drawing.Bitmap PasteHS { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PasteHS", resourceCulture))); } }
        internal static System.Drawing.Bitmap Shift { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Shift", resourceCulture))); } }
        internal static System.Drawing.Bitmap ShiftLock { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShiftLock", resourceCulture))); } }
        internal static System.Drawing.Bitmap SymbolHS { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SymbolHS", resourceCulture))); } }
    }
}
