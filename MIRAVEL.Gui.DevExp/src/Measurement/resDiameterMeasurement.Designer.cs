namespace MIRAVEL.Gui.DevExp.Measurement
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resDiameterMeasurement {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resDiameterMeasurement() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Measurement.resDiameterMeasurement", typeof(resDiameterMeasurement).Assembly);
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

        internal static System.Drawing.Bitmap DNBestimmungAuswahl {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungAuswahl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesseHubKreisUnten {
            get {
                object obj = ResourceManager.GetObject("DurchmesseHubKreisUnten", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHub {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubHilfe1 {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubHilfe1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubHilfe2 {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubHilfe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubHilfe3 {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubHilfe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubHilfe4 {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubHilfe4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubKreisGroesser {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubKreisGroesser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubKreisKleiner {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubKreisKleiner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubKreisLinks {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubKreisLinks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubKreisOben {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubKreisOben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserHubKreisRechts {
            get {
                object obj = ResourceManager.GetObject("DurchmesserHubKreisRechts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DurchmesserLaser {
            get {
                object obj = ResourceManager.GetObject("DurchmesserLaser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
