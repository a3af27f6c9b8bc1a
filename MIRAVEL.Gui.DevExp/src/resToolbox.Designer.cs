namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resToolbox {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resToolbox() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resToolbox", typeof(resToolbox).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap Close24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close24", resourceCulture))); } }
        internal static string CollapseScrollableControlTooltip { get { return ResourceManager.GetString("CollapseScrollableControlTooltip", resourceCulture); } }
        internal static System.Drawing.Bitmap CollapsScrollableControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CollapsScrollableControl", resourceCulture))); } }
        internal static System.Drawing.Bitmap copy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy", resourceCulture))); } }
        internal static System.Drawing.Bitmap delete { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); } }
        internal static System.Drawing.Bitmap ExpandScrollableControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ExpandScrollableControl", resourceCulture))); } }
        internal static string ExpandScrollableControlTooltip { get { return ResourceManager.GetString("ExpandScrollableControlTooltip", resourceCulture); } }
        internal static System.Drawing.Bitmap Forbidden_12x12 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Forbidden_12x12", resourceCulture))); } }
        internal static System.Drawing.Bitmap Information_12x12 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Information_12x12", resourceCulture))); } }
        internal static System.Drawing.Bitmap MiravelTrackBar { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MiravelTrackBar", resourceCulture))); } }
        internal static System.Drawing.Bitmap OK24 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OK24", resourceCulture))); } }
        internal static System.Drawing.Bitmap ok_12x12 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ok_12x12", resourceCulture))); } }
        internal static System.Drawing.Bitmap paste { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paste", resourceCulture))); } }
        internal static string TooltipError { get { return ResourceManager.GetString("TooltipError", resourceCulture); } }
        internal static string TooltipInfo { get { return ResourceManager.GetString("TooltipInfo", resourceCulture); } }
        internal static string TooltipWarning { get { return ResourceManager.GetString("TooltipWarning", resourceCulture); } }
        internal static System.Drawing.Bitmap warning_12x12 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("warning_12x12", resourceCulture))); } }
    }
}
