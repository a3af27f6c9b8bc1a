namespace MIRAVEL.Gui.DevExp.Measurement
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resDamageMeasurement {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resDamageMeasurement() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Measurement.resDamageMeasurement", typeof(resDamageMeasurement).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap DamageMeasurement {
            get {
                object obj = ResourceManager.GetObject("DamageMeasurement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DamageMeasureSelect {
            get {
                object obj = ResourceManager.GetObject("DamageMeasureSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MessungHaltungPerspektive {
            get {
                object obj = ResourceManager.GetObject("MessungHaltungPerspektive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReferenzDamageMeasurement {
            get {
                object obj = ResourceManager.GetObject("ReferenzDamageMeasurement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermOrpheusHilfe1 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermOrpheusHilfe1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermOrpheusHilfe2 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermOrpheusHilfe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermOrpheusHilfe3 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermOrpheusHilfe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermOrpheusHilfe4 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermOrpheusHilfe4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermOrpheusHilfe5 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermOrpheusHilfe5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermReferenzHilfe1 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermReferenzHilfe1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermReferenzHilfe2 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermReferenzHilfe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermReferenzHilfe3 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermReferenzHilfe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SchadensvermReferenzHilfe4 {
            get {
                object obj = ResourceManager.GetObject("SchadensvermReferenzHilfe4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TwoLaserDamageMeasurement {
            get {
                object obj = ResourceManager.GetObject("TwoLaserDamageMeasurement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
