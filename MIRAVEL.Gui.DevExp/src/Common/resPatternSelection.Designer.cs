namespace MIRAVEL.Gui.DevExp.Common {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resPatternSelection {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resPatternSelection() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Common.resPatternSelection", typeof(resPatternSelection).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static string ChangePattern_WarningDataLostCaption { get { return ResourceManager.GetString("ChangePattern_WarningDataLostCaption", resourceCulture); } }
        internal static string ChangePattern_WarningDataLostText { get { return ResourceManager.GetString("ChangePattern_WarningDataLostText", resourceCulture); } }
        internal static string DefaultPattern_CreateText { get { return ResourceManager.GetString("DefaultPattern_CreateText", resourceCulture); } }
        internal static string DefaultPattern_Name { get { return ResourceManager.GetString("DefaultPattern_Name", resourceCulture); } }
        internal static System.Drawing.Bitmap delete24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete24", resourceCulture))); } }
        internal static string DeletePattern_ConfirmationCaption { get { return ResourceManager.GetString("DeletePattern_ConfirmationCaption", resourceCulture); } }
        internal static string DeletePattern_ConfirmationText { get { return ResourceManager.GetString("DeletePattern_ConfirmationText", resourceCulture); } }
        internal static string ResetPatternToFactoryValues { get { return ResourceManager.GetString("ResetPatternToFactoryValues", resourceCulture); } }
        internal static string Save_Caption { get { return ResourceManager.GetString("Save_Caption", resourceCulture); } }
        internal static string SaveAsPattern_Default { get { return ResourceManager.GetString("SaveAsPattern_Default", resourceCulture); } }
        internal static string SaveAsPattern_NameExistsCaption { get { return ResourceManager.GetString("SaveAsPattern_NameExistsCaption", resourceCulture); } }
        internal static string SaveAsPattern_NameExistsText { get { return ResourceManager.GetString("SaveAsPattern_NameExistsText", resourceCulture); } }
        internal static string SaveAsPattern_NameNotValid { get { return ResourceManager.GetString("SaveAsPattern_NameNotValid", resourceCulture); } }
        internal static string SaveAsPattern_NewName { get { return ResourceManager.GetString("SaveAsPattern_NewName", resourceCulture); } }
        internal static System.Drawing.Bitmap SavePaddern { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SavePaddern", resourceCulture))); } }
        internal static System.Drawing.Bitmap SavePaddernAdd { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SavePaddernAdd", resourceCulture))); } }
    }
}
