namespace MIRAVEL.Gui.DevExp.Measurement
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class resMeasurementPictures {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resMeasurementPictures() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures", typeof(resMeasurementPictures).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap Abzweig24 {
            get {
                object obj = ResourceManager.GetObject("Abzweig24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AbzweigCalculate24 {
            get {
                object obj = ResourceManager.GetObject("AbzweigCalculate24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AbzweigConfig24 {
            get {
                object obj = ResourceManager.GetObject("AbzweigConfig24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap AbzweigPicture24 {
            get {
                object obj = ResourceManager.GetObject("AbzweigPicture24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap camera2 {
            get {
                object obj = ResourceManager.GetObject("camera2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Cancle24 {
            get {
                object obj = ResourceManager.GetObject("Cancle24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap check24 {
            get {
                object obj = ResourceManager.GetObject("check24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Close24 {
            get {
                object obj = ResourceManager.GetObject("Close24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Deformation24 {
            get {
                object obj = ResourceManager.GetObject("Deformation24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DeformationDN {
            get {
                object obj = ResourceManager.GetObject("DeformationDN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DeformationErgebnis {
            get {
                object obj = ResourceManager.GetObject("DeformationErgebnis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DeformationNeu24 {
            get {
                object obj = ResourceManager.GetObject("DeformationNeu24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DeformationQuerschnitt {
            get {
                object obj = ResourceManager.GetObject("DeformationQuerschnitt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DigPicMPEGPlayer {
            get {
                object obj = ResourceManager.GetObject("DigPicMPEGPlayer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmung24 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmung24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungHeight24 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungHeight24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungNeu24 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungNeu24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2ErrorBP {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2ErrorBP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2ErrorVideocard {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2ErrorVideocard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2GrosDN {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2GrosDN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe1 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe2 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe3 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe31 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe4 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Hilfe5 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Hilfe5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2KleinDN {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2KleinDN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungOrpheus2Start {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungOrpheus2Start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNBestimmungWidth24 {
            get {
                object obj = ResourceManager.GetObject("DNBestimmungWidth24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap DNGemessen {
            get {
                object obj = ResourceManager.GetObject("DNGemessen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap information {
            get {
                object obj = ResourceManager.GetObject("information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap informationOK {
            get {
                object obj = ResourceManager.GetObject("informationOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap KalibrierungSpiralLaser32 {
            get {
                object obj = ResourceManager.GetObject("KalibrierungSpiralLaser32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap KameraSetup {
            get {
                object obj = ResourceManager.GetObject("KameraSetup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap KameraSetupOK {
            get {
                object obj = ResourceManager.GetObject("KameraSetupOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap KameraZentriert {
            get {
                object obj = ResourceManager.GetObject("KameraZentriert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap KleineKamera {
            get {
                object obj = ResourceManager.GetObject("KleineKamera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap LengthCounterConfig24 {
            get {
                object obj = ResourceManager.GetObject("LengthCounterConfig24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Lupe {
            get {
                object obj = ResourceManager.GetObject("Lupe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Navigator24 {
            get {
                object obj = ResourceManager.GetObject("Navigator24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NavigatorCalculate24 {
            get {
                object obj = ResourceManager.GetObject("NavigatorCalculate24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NavigatorConfig24 {
            get {
                object obj = ResourceManager.GetObject("NavigatorConfig24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NavigatorPicture24 {
            get {
                object obj = ResourceManager.GetObject("NavigatorPicture24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NavigatorUndo {
            get {
                object obj = ResourceManager.GetObject("NavigatorUndo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NeigeAbgleich1 {
            get {
                object obj = ResourceManager.GetObject("NeigeAbgleich1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Nennweite {
            get {
                object obj = ResourceManager.GetObject("Nennweite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ok24 {
            get {
                object obj = ResourceManager.GetObject("Ok24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2Kalibrierung1 {
            get {
                object obj = ResourceManager.GetObject("Orpheus2Kalibrierung1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2Kalibrierung2 {
            get {
                object obj = ResourceManager.GetObject("Orpheus2Kalibrierung2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2Kalibrierung3 {
            get {
                object obj = ResourceManager.GetObject("Orpheus2Kalibrierung3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2KalibrierungSave {
            get {
                object obj = ResourceManager.GetObject("Orpheus2KalibrierungSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2KalibrierungSaveError {
            get {
                object obj = ResourceManager.GetObject("Orpheus2KalibrierungSaveError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Orpheus2Verify2LaserFocusBad {
            get {
                object obj = ResourceManager.GetObject("Orpheus2Verify2LaserFocusBad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PerspectivMeasurementMoveCamera {
            get {
                object obj = ResourceManager.GetObject("PerspectivMeasurementMoveCamera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PerspectivMeasurementMoveCamera2 {
            get {
                object obj = ResourceManager.GetObject("PerspectivMeasurementMoveCamera2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Profiler {
            get {
                object obj = ResourceManager.GetObject("Profiler", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ProfilerOrpheus2_Finished {
            get {
                object obj = ResourceManager.GetObject("ProfilerOrpheus2_Finished", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ProfilerOrpheus2_Record {
            get {
                object obj = ResourceManager.GetObject("ProfilerOrpheus2_Record", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ProfilerOrpheus2_Recording {
            get {
                object obj = ResourceManager.GetObject("ProfilerOrpheus2_Recording", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap RadsatzConfig {
            get {
                object obj = ResourceManager.GetObject("RadsatzConfig", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap RadsatzOK {
            get {
                object obj = ResourceManager.GetObject("RadsatzOK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap robo_32 {
            get {
                object obj = ResourceManager.GetObject("robo_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rohr {
            get {
                object obj = ResourceManager.GetObject("Rohr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rohrdurchmesser {
            get {
                object obj = ResourceManager.GetObject("Rohrdurchmesser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SavePicAndOk24 {
            get {
                object obj = ResourceManager.GetObject("SavePicAndOk24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Schiebekamera_32x24 {
            get {
                object obj = ResourceManager.GetObject("Schiebekamera_32x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SVGemessen {
            get {
                object obj = ResourceManager.GetObject("SVGemessen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SVVermessung24 {
            get {
                object obj = ResourceManager.GetObject("SVVermessung24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SVVermessungNeu24 {
            get {
                object obj = ResourceManager.GetObject("SVVermessungNeu24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SVVermessungPicture24 {
            get {
                object obj = ResourceManager.GetObject("SVVermessungPicture24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TiltMeasurement24 {
            get {
                object obj = ResourceManager.GetObject("TiltMeasurement24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TiltPositionCamera {
            get {
                object obj = ResourceManager.GetObject("TiltPositionCamera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap UmfangErgebnis {
            get {
                object obj = ResourceManager.GetObject("UmfangErgebnis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verfiy2LaserFocusBad {
            get {
                object obj = ResourceManager.GetObject("Verfiy2LaserFocusBad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verfiy2LaserFocusBad48x32 {
            get {
                object obj = ResourceManager.GetObject("Verfiy2LaserFocusBad48x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verfiy2LaserFocusOkay {
            get {
                object obj = ResourceManager.GetObject("Verfiy2LaserFocusOkay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verfiy2LaserFocusStartVerify {
            get {
                object obj = ResourceManager.GetObject("Verfiy2LaserFocusStartVerify", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verfiy2LaserFocusWarning {
            get {
                object obj = ResourceManager.GetObject("Verfiy2LaserFocusWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserFocus24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserFocus24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserFocus32 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserFocus32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Verify2LaserFocusBad {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserFocusBad", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        public static System.Drawing.Bitmap Verify2LaserRecord24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserRecord24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserRecordError24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserRecordError24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserRecordOk24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserRecordOk24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserRecordPlay24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserRecordPlay24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Verify2LaserRecordWarning24 {
            get {
                object obj = ResourceManager.GetObject("Verify2LaserRecordWarning24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap worker_32 {
            get {
                object obj = ResourceManager.GetObject("worker_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
