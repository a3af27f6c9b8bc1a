namespace MIRAVEL.Facade {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resMessageText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resMessageText() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Facade.resMessageText", typeof(resMessageText).Assembly);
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
        
        internal static string Csv_OutputPathAndFilename {
            get {
                return ResourceManager.GetString("Csv_OutputPathAndFilename", resourceCulture);
            }
        }
        
        internal static string Csv_SaveToCsvFileFileExistsCaption {
            get {
                return ResourceManager.GetString("Csv_SaveToCsvFileFileExistsCaption", resourceCulture);
            }
        }
        
        internal static string Csv_SaveToCsvFileFileExistsText {
            get {
                return ResourceManager.GetString("Csv_SaveToCsvFileFileExistsText", resourceCulture);
            }
        }
        
        internal static string Csv_SaveToCsvFileNotSuccess {
            get {
                return ResourceManager.GetString("Csv_SaveToCsvFileNotSuccess", resourceCulture);
            }
        }
        
        internal static string Csv_SaveToCsvFileSuccess {
            get {
                return ResourceManager.GetString("Csv_SaveToCsvFileSuccess", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerCancel {
            get {
                return ResourceManager.GetString("CsvExport_AnswerCancel", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerOverwrite {
            get {
                return ResourceManager.GetString("CsvExport_AnswerOverwrite", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerOverwriteAll {
            get {
                return ResourceManager.GetString("CsvExport_AnswerOverwriteAll", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerRepeat {
            get {
                return ResourceManager.GetString("CsvExport_AnswerRepeat", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerRetained {
            get {
                return ResourceManager.GetString("CsvExport_AnswerRetained", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerRetainedAll {
            get {
                return ResourceManager.GetString("CsvExport_AnswerRetainedAll", resourceCulture);
            }
        }
        
        internal static string CsvExport_AnswerSkip {
            get {
                return ResourceManager.GetString("CsvExport_AnswerSkip", resourceCulture);
            }
        }
        
        internal static string CsvExport_AskOpenDirectory {
            get {
                return ResourceManager.GetString("CsvExport_AskOpenDirectory", resourceCulture);
            }
        }
        
        internal static string CsvExport_DirectoryDialog {
            get {
                return ResourceManager.GetString("CsvExport_DirectoryDialog", resourceCulture);
            }
        }
        
        internal static string CsvExport_DoWorkSelection {
            get {
                return ResourceManager.GetString("CsvExport_DoWorkSelection", resourceCulture);
            }
        }
        
        internal static string CsvExport_ErrorCaption {
            get {
                return ResourceManager.GetString("CsvExport_ErrorCaption", resourceCulture);
            }
        }
        
        internal static string CsvExport_ErrorQuestion {
            get {
                return ResourceManager.GetString("CsvExport_ErrorQuestion", resourceCulture);
            }
        }
        
        internal static string CsvExport_ErrorText {
            get {
                return ResourceManager.GetString("CsvExport_ErrorText", resourceCulture);
            }
        }
        
        internal static string CsvExport_FileExistsCaption {
            get {
                return ResourceManager.GetString("CsvExport_FileExistsCaption", resourceCulture);
            }
        }
        
        internal static string CsvExport_FileExistsText {
            get {
                return ResourceManager.GetString("CsvExport_FileExistsText", resourceCulture);
            }
        }
        
        internal static string CsvExport_NoDataCaption {
            get {
                return ResourceManager.GetString("CsvExport_NoDataCaption", resourceCulture);
            }
        }
        
        internal static string CsvExport_SaveToCsvFileNoData {
            get {
                return ResourceManager.GetString("CsvExport_SaveToCsvFileNoData", resourceCulture);
            }
        }
        
        internal static string CsvExport_SaveToCsvFilesSuccess {
            get {
                return ResourceManager.GetString("CsvExport_SaveToCsvFilesSuccess", resourceCulture);
            }
        }
        
        internal static string CsvExport_SaveToCsvFileSuccess {
            get {
                return ResourceManager.GetString("CsvExport_SaveToCsvFileSuccess", resourceCulture);
            }
        }
        
        internal static string CsvExport_Selection {
            get {
                return ResourceManager.GetString("CsvExport_Selection", resourceCulture);
            }
        }
        
        internal static string DfMeasurementWithCameraNotAvailableWhileRecoring {
            get {
                return ResourceManager.GetString("DfMeasurementWithCameraNotAvailableWhileRecoring", resourceCulture);
            }
        }
        
        internal static string DnMeasurementWithCameraNotAvailableWhileRecoring {
            get {
                return ResourceManager.GetString("DnMeasurementWithCameraNotAvailableWhileRecoring", resourceCulture);
            }
        }
        
        internal static string Error_DamageMeasInvalidMeasObject {
            get {
                return ResourceManager.GetString("Error_DamageMeasInvalidMeasObject", resourceCulture);
            }
        }
        
        internal static string Error_MesurmentDamage_NotSuitable {
            get {
                return ResourceManager.GetString("Error_MesurmentDamage_NotSuitable", resourceCulture);
            }
        }
        
        internal static string Error_NoDamageMessermentAvailable {
            get {
                return ResourceManager.GetString("Error_NoDamageMessermentAvailable", resourceCulture);
            }
        }
        
        internal static string Error_NoPipeDiameter {
            get {
                return ResourceManager.GetString("Error_NoPipeDiameter", resourceCulture);
            }
        }
        
        internal static string Error_NoTractorNoDamageMeasurement {
            get {
                return ResourceManager.GetString("Error_NoTractorNoDamageMeasurement", resourceCulture);
            }
        }
        
        internal static string Error_NoTractorNoDeformationMeasurement {
            get {
                return ResourceManager.GetString("Error_NoTractorNoDeformationMeasurement", resourceCulture);
            }
        }
        
        internal static string Info_Verify2LaserFocus_CameraNotNullPosition {
            get {
                return ResourceManager.GetString("Info_Verify2LaserFocus_CameraNotNullPosition", resourceCulture);
            }
        }
        
        internal static string MeasDamage_2Laser {
            get {
                return ResourceManager.GetString("MeasDamage_2Laser", resourceCulture);
            }
        }
        
        internal static string MeasDamage_Camera {
            get {
                return ResourceManager.GetString("MeasDamage_Camera", resourceCulture);
            }
        }
        
        internal static string MeasDamage_NoLic {
            get {
                return ResourceManager.GetString("MeasDamage_NoLic", resourceCulture);
            }
        }
        
        internal static string MeasDamage_Perspective {
            get {
                return ResourceManager.GetString("MeasDamage_Perspective", resourceCulture);
            }
        }
        
        internal static string MeasDamage_Reference {
            get {
                return ResourceManager.GetString("MeasDamage_Reference", resourceCulture);
            }
        }
        
        internal static string MeasDN_NoLic {
            get {
                return ResourceManager.GetString("MeasDN_NoLic", resourceCulture);
            }
        }
        
        internal static string OperationNotPossible {
            get {
                return ResourceManager.GetString("OperationNotPossible", resourceCulture);
            }
        }
    }
}
