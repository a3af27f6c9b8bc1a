namespace MIRAVEL.Common.Interface {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class resUnitSigns {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Common.Interface.resUnitSigns", typeof(resUnitSigns).Assembly)); }
        }
        
        public static global::System.Globalization.CultureInfo Culture { get; set; }
        
        public static string UnitSignMeter {
            get { return ResourceManager.GetString("UnitSignMeter", Culture); }
        }
        
        public static string UnitSignCentimeter {
            get { return ResourceManager.GetString("UnitSignCentimeter", Culture); }
        }
        
        public static string UnitSignMilimeter {
            get { return ResourceManager.GetString("UnitSignMilimeter", Culture); }
        }
        
        public static string UnitSignCelsius {
            get { return ResourceManager.GetString("UnitSignCelsius", Culture); }
        }
        
        public static string UnitSignFeet {
            get { return ResourceManager.GetString("UnitSignFeet", Culture); }
        }
        
        public static string UnitSignInch {
            get { return ResourceManager.GetString("UnitSignInch", Culture); }
        }
        
        public static string UnitSignYard {
            get { return ResourceManager.GetString("UnitSignYard", Culture); }
        }
        
        public static string UnitSignFahrenheit {
            get { return ResourceManager.GetString("UnitSignFahrenheit", Culture); }
        }
        
        public static string UnitSignBar {
            get { return ResourceManager.GetString("UnitSignBar", Culture); }
        }
        
        public static string UnitSignPsi {
            get { return ResourceManager.GetString("UnitSignPsi", Culture); }
        }
        
        public static string UnitSignKPa {
            get { return ResourceManager.GetString("UnitSignKPa", Culture); }
        }
        
        public static string UnitSignLiterPerSecond {
            get { return ResourceManager.GetString("UnitSignLiterPerSecond", Culture); }
        }
        
        public static string UnitSignMilliliterPerMinute {
            get { return ResourceManager.GetString("UnitSignMilliliterPerMinute", Culture); }
        }
        
        public static string UnitSignFlOzPerMinute {
            get { return ResourceManager.GetString("UnitSignFlOzPerMinute", Culture); }
        }
    }
}
