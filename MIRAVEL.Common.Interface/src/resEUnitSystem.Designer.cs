namespace MIRAVEL.Common.Interface {
    /// <summary>
    ///   A strongly-typed resource class for the display names of <see cref="EUnitSystem"/>, keyed by member name.
    /// </summary>
    internal class resEUnitSystem {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Common.Interface.resEUnitSystem", typeof(resEUnitSystem).Assembly));
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
