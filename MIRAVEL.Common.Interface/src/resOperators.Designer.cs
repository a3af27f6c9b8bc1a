namespace MIRAVEL.Common.Interface {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class resOperators {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Common.Interface.resOperators", typeof(resOperators).Assembly)); }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string IsNull {
            get { return ResourceManager.GetString("IsNull", Culture); }
        }
        
        public static string IsNotNull {
            get { return ResourceManager.GetString("IsNotNull", Culture); }
        }
        
        public static string Contains {
            get { return ResourceManager.GetString("Contains", Culture); }
        }
        
        public static string StartsWith {
            get { return ResourceManager.GetString("StartsWith", Culture); }
        }
        
        public static string EndsOn {
            get { return ResourceManager.GetString("EndsOn", Culture); }
        }
    }
}
