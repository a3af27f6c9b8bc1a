#pragma warning disable 1591

namespace MIRAVEL.Gui.DevExp.Measurement {
    /// <summary>
    ///   Ein stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class resMessageText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal resMessageText() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Measurement.resMessageText", typeof(resMessageText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Button_Apply_default {
            get {
                return ResourceManager.GetString("Button_Apply_default", resourceCulture);
            }
        }
        
        public static string Button_BreakMeasurement {
            get {
                return ResourceManager.GetString("Button_BreakMeasurement", resourceCulture);
            }
        }
        
        public static string Button_Info {
            get {
                return ResourceManager.GetString("Button_Info", resourceCulture);
            }
        }
        
        public static string Button_OK {
            get {
                return ResourceManager.GetString("Button_OK", resourceCulture);
            }
        }
        
        public static string Button_StartMeasurement {
            get {
                return ResourceManager.GetString("Button_StartMeasurement", resourceCulture);
            }
        }
        
        public static string Button_TiltMeasStart {
            get {
                return ResourceManager.GetString("Button_TiltMeasStart", resourceCulture);
            }
        }
        
        public static string Button_TiltMeasSwitchTo {
            get {
                return ResourceManager.GetString("Button_TiltMeasSwitchTo", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordBreak {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordBreak", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordError {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordError", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordErrorHint {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordErrorHint", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordOK {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordOK", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordOKHint {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordOKHint", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordStart {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordStart", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordWarning {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordWarning", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordWarningHint {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordWarningHint", resourceCulture);
            }
        }
        
        public static string Camera {
            get {
                return ResourceManager.GetString("Camera", resourceCulture);
            }
        }
        
        public static string CameraMeasurement {
            get {
                return ResourceManager.GetString("CameraMeasurement", resourceCulture);
            }
        }
        
        public static string CloseMeasurementAndSave3DObjekt {
            get {
                return ResourceManager.GetString("CloseMeasurementAndSave3DObjekt", resourceCulture);
            }
        }
        
        public static string CloseMeasurementAndSavePicture {
            get {
                return ResourceManager.GetString("CloseMeasurementAndSavePicture", resourceCulture);
            }
        }
        
        public static string DNWithLift_Caption {
            get {
                return ResourceManager.GetString("DNWithLift_Caption", resourceCulture);
            }
        }
        
        public static string LcCalibration_Caption {
            get {
                return ResourceManager.GetString("LcCalibration_Caption", resourceCulture);
            }
        }
        
        public static string LcCalibration_Close {
            get {
                return ResourceManager.GetString("LcCalibration_Close", resourceCulture);
            }
        }
        
        public static string Measurement_Automatic {
            get {
                return ResourceManager.GetString("Measurement_Automatic", resourceCulture);
            }
        }
        
        public static string Measurement_ButtonsBigEqual_Imperial {
            get {
                return ResourceManager.GetString("Measurement_ButtonsBigEqual_Imperial", resourceCulture);
            }
        }
        
        public static string Measurement_ButtonsBigEqual_Metric {
            get {
                return ResourceManager.GetString("Measurement_ButtonsBigEqual_Metric", resourceCulture);
            }
        }
        
        public static string Measurement_ButtonsLess_Imperial {
            get {
                return ResourceManager.GetString("Measurement_ButtonsLess_Imperial", resourceCulture);
            }
        }
        
        public static string Measurement_ButtonsLess_Metric {
            get {
                return ResourceManager.GetString("Measurement_ButtonsLess_Metric", resourceCulture);
            }
        }
        
        public static string Measurement_CameraCheckCaption {
            get {
                return ResourceManager.GetString("Measurement_CameraCheckCaption", resourceCulture);
            }
        }
        
        public static string Measurement_CameraCheckTooltip {
            get {
                return ResourceManager.GetString("Measurement_CameraCheckTooltip", resourceCulture);
            }
        }
        
        public static string Measurement_CloseCameraCheck {
            get {
                return ResourceManager.GetString("Measurement_CloseCameraCheck", resourceCulture);
            }
        }
        
        public static string Measurement_CloseDeformation {
            get {
                return ResourceManager.GetString("Measurement_CloseDeformation", resourceCulture);
            }
        }
        
        public static string Measurement_CloseDiameter {
            get {
                return ResourceManager.GetString("Measurement_CloseDiameter", resourceCulture);
            }
        }
        
        public static string Measurement_CloseHardwareInfo {
            get {
                return ResourceManager.GetString("Measurement_CloseHardwareInfo", resourceCulture);
            }
        }
        
        public static string Measurement_CloseMeasDamage {
            get {
                return ResourceManager.GetString("Measurement_CloseMeasDamage", resourceCulture);
            }
        }
        
        public static string Measurement_CloseMeasObject {
            get {
                return ResourceManager.GetString("Measurement_CloseMeasObject", resourceCulture);
            }
        }
        
        public static string Measurement_CloseSettings {
            get {
                return ResourceManager.GetString("Measurement_CloseSettings", resourceCulture);
            }
        }
        
        public static string Measurement_CurrentCamPosition {
            get {
                return ResourceManager.GetString("Measurement_CurrentCamPosition", resourceCulture);
            }
        }
        
        public static string Measurement_DamageCaption {
            get {
                return ResourceManager.GetString("Measurement_DamageCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DamageSelect {
            get {
                return ResourceManager.GetString("Measurement_DamageSelect", resourceCulture);
            }
        }
        
        public static string Measurement_DamangeHintMenuButton {
            get {
                return ResourceManager.GetString("Measurement_DamangeHintMenuButton", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationCrossCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationCrossCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationCrossHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationCrossHint", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationHeightCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationHeightCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationHeightHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationHeightHint", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationHint", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationOvalityCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationOvalityCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationOvalityHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationOvalityHint", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationReductionCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationReductionCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationReductionHintMM {
            get {
                return ResourceManager.GetString("Measurement_DeformationReductionHintMM", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationReductionHintProcent {
            get {
                return ResourceManager.GetString("Measurement_DeformationReductionHintProcent", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationScopeCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationScopeCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationScopeHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationScopeHint", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationWidthCaption {
            get {
                return ResourceManager.GetString("Measurement_DeformationWidthCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DeformationWidthHint {
            get {
                return ResourceManager.GetString("Measurement_DeformationWidthHint", resourceCulture);
            }
        }
        
        public static string Measurement_DiameterCaption {
            get {
                return ResourceManager.GetString("Measurement_DiameterCaption", resourceCulture);
            }
        }
        
        public static string Measurement_DiameterDiameter {
            get {
                return ResourceManager.GetString("Measurement_DiameterDiameter", resourceCulture);
            }
        }
        
        public static string Measurement_DiameterHint {
            get {
                return ResourceManager.GetString("Measurement_DiameterHint", resourceCulture);
            }
        }
        
        public static string Measurement_DiameterSelect {
            get {
                return ResourceManager.GetString("Measurement_DiameterSelect", resourceCulture);
            }
        }
        
        public static string Measurement_DiameterWidth {
            get {
                return ResourceManager.GetString("Measurement_DiameterWidth", resourceCulture);
            }
        }
        
        public static string Measurement_Manually {
            get {
                return ResourceManager.GetString("Measurement_Manually", resourceCulture);
            }
        }
        
        public static string Measurement_NavigatorBranchCaption {
            get {
                return ResourceManager.GetString("Measurement_NavigatorBranchCaption", resourceCulture);
            }
        }
        
        public static string Measurement_NavigatorBranchHintMenuButton {
            get {
                return ResourceManager.GetString("Measurement_NavigatorBranchHintMenuButton", resourceCulture);
            }
        }
        
        public static string Measurement_NavigatorCaption {
            get {
                return ResourceManager.GetString("Measurement_NavigatorCaption", resourceCulture);
            }
        }
        
        public static string Measurement_NavigatorHintMenuButton {
            get {
                return ResourceManager.GetString("Measurement_NavigatorHintMenuButton", resourceCulture);
            }
        }
        
        public static string Measurement_ObjectCaption {
            get {
                return ResourceManager.GetString("Measurement_ObjectCaption", resourceCulture);
            }
        }
        
        public static string Measurement_OK {
            get {
                return ResourceManager.GetString("Measurement_OK", resourceCulture);
            }
        }
        
        public static string Measurement_PanAngle {
            get {
                return ResourceManager.GetString("Measurement_PanAngle", resourceCulture);
            }
        }
        
        public static string Measurement_Reset {
            get {
                return ResourceManager.GetString("Measurement_Reset", resourceCulture);
            }
        }
        
        public static string Measurement_RestartDN {
            get {
                return ResourceManager.GetString("Measurement_RestartDN", resourceCulture);
            }
        }
        
        public static string Measurement_RotationAngle {
            get {
                return ResourceManager.GetString("Measurement_RotationAngle", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPoint {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPoint", resourceCulture);
            }
        }
        
        public static string Measurement_Settings {
            get {
                return ResourceManager.GetString("Measurement_Settings", resourceCulture);
            }
        }
        
        public static string Measurement_ShowHardwareInfo {
            get {
                return ResourceManager.GetString("Measurement_ShowHardwareInfo", resourceCulture);
            }
        }
        
        public static string Measurement_ShowSettings {
            get {
                return ResourceManager.GetString("Measurement_ShowSettings", resourceCulture);
            }
        }
        
        public static string Measurement_StartAutoMeas {
            get {
                return ResourceManager.GetString("Measurement_StartAutoMeas", resourceCulture);
            }
        }
        
        public static string Measurement_StopAutoMeas {
            get {
                return ResourceManager.GetString("Measurement_StopAutoMeas", resourceCulture);
            }
        }
        
        public static string Measurement_Verify2LaserFocusCaption {
            get {
                return ResourceManager.GetString("Measurement_Verify2LaserFocusCaption", resourceCulture);
            }
        }
        
        public static string Measurement_Verify2LaserFocusHint {
            get {
                return ResourceManager.GetString("Measurement_Verify2LaserFocusHint", resourceCulture);
            }
        }
        
        public static string MeasurementDiameterValueMetric {
            get {
                return ResourceManager.GetString("MeasurementDiameterValueMetric", resourceCulture);
            }
        }
        
        public static string MeasurementRunning {
            get {
                return ResourceManager.GetString("MeasurementRunning", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Back {
            get {
                return ResourceManager.GetString("Navigator_Button_Back", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Back_Hint {
            get {
                return ResourceManager.GetString("Navigator_Button_Back_Hint", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Calculate {
            get {
                return ResourceManager.GetString("Navigator_Button_Calculate", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Capture {
            get {
                return ResourceManager.GetString("Navigator_Button_Capture", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Measure {
            get {
                return ResourceManager.GetString("Navigator_Button_Measure", resourceCulture);
            }
        }
        
        public static string Navigator_Button_MeasuringPoints {
            get {
                return ResourceManager.GetString("Navigator_Button_MeasuringPoints", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Reset {
            get {
                return ResourceManager.GetString("Navigator_Button_Reset", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Settings {
            get {
                return ResourceManager.GetString("Navigator_Button_Settings", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Settings_Hint {
            get {
                return ResourceManager.GetString("Navigator_Button_Settings_Hint", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Undo {
            get {
                return ResourceManager.GetString("Navigator_Button_Undo", resourceCulture);
            }
        }
        
        public static string Navigator_Button_Undo_Hint {
            get {
                return ResourceManager.GetString("Navigator_Button_Undo_Hint", resourceCulture);
            }
        }
        
        public static string PanAngleTextAbbr {
            get {
                return ResourceManager.GetString("PanAngleTextAbbr", resourceCulture);
            }
        }
        
        public static string Profilanalyse_GisobjectHeightInside_WarningMessage_ValueOutOfRanges {
            get {
                return ResourceManager.GetString("Profilanalyse_GisobjectHeightInside_WarningMessage_ValueOutOfRanges", resourceCulture);
            }
        }
        
        public static string Profiler_CannotBeClosed {
            get {
                return ResourceManager.GetString("Profiler_CannotBeClosed", resourceCulture);
            }
        }
        
        public static string Profiler_CloseRecordingsFirst {
            get {
                return ResourceManager.GetString("Profiler_CloseRecordingsFirst", resourceCulture);
            }
        }
        
        public static string Profiler_CloseTiltMeasFirst {
            get {
                return ResourceManager.GetString("Profiler_CloseTiltMeasFirst", resourceCulture);
            }
        }
        
        public static string Profiler_StartRecordToolTip {
            get {
                return ResourceManager.GetString("Profiler_StartRecordToolTip", resourceCulture);
            }
        }
        
        public static string Profiler_StopRecordToolTip {
            get {
                return ResourceManager.GetString("Profiler_StopRecordToolTip", resourceCulture);
            }
        }
        
        public static string RacordingMustHave_Laserpoints {
            get {
                return ResourceManager.GetString("RacordingMustHave_Laserpoints", resourceCulture);
            }
        }
        
        public static string RecordingMustHave_Calibriert {
            get {
                return ResourceManager.GetString("RecordingMustHave_Calibriert", resourceCulture);
            }
        }
        
        public static string RecordingMustHave_Caption {
            get {
                return ResourceManager.GetString("RecordingMustHave_Caption", resourceCulture);
            }
        }
        
        public static string RecordingMustHave_Center {
            get {
                return ResourceManager.GetString("RecordingMustHave_Center", resourceCulture);
            }
        }
        
        public static string RecordingMustHave_Dry {
            get {
                return ResourceManager.GetString("RecordingMustHave_Dry", resourceCulture);
            }
        }
        
        public static string RecordingMustHave_LZ1 {
            get {
                return ResourceManager.GetString("RecordingMustHave_LZ1", resourceCulture);
            }
        }
        
        public static string RotAngleTextAbbr {
            get {
                return ResourceManager.GetString("RotAngleTextAbbr", resourceCulture);
            }
        }
        
        public static string ShapeType_Eiprofil23_Ovoid2D {
            get {
                return ResourceManager.GetString("ShapeType_Eiprofil23_Ovoid2D", resourceCulture);
            }
        }
        
        public static string ShapeType_Eiprofil45_Ovoid2DWide {
            get {
                return ResourceManager.GetString("ShapeType_Eiprofil45_Ovoid2DWide", resourceCulture);
            }
        }
        
        public static string ShapeType_Eiprofil47_Ovoid2DExtended {
            get {
                return ResourceManager.GetString("ShapeType_Eiprofil47_Ovoid2DExtended", resourceCulture);
            }
        }
        
        public static string ShapeType_FreeProfil {
            get {
                return ResourceManager.GetString("ShapeType_FreeProfil", resourceCulture);
            }
        }
        
        public static string ShapeType_Kreisprofil_Ellipse2D {
            get {
                return ResourceManager.GetString("ShapeType_Kreisprofil_Ellipse2D", resourceCulture);
            }
        }
        
        public static string ShapeType_NoSelection {
            get {
                return ResourceManager.GetString("ShapeType_NoSelection", resourceCulture);
            }
        }
        
        public static string ShapeType_NoSelectionText {
            get {
                return ResourceManager.GetString("ShapeType_NoSelectionText", resourceCulture);
            }
        }
        
        public static string Spirallaser_Caption {
            get {
                return ResourceManager.GetString("Spirallaser_Caption", resourceCulture);
            }
        }
        
        public static string Spirallaser_Close {
            get {
                return ResourceManager.GetString("Spirallaser_Close", resourceCulture);
            }
        }
        
        public static string TakeMeasValue {
            get {
                return ResourceManager.GetString("TakeMeasValue", resourceCulture);
            }
        }
        
        public static string TakeMeasValueAndSaveObject {
            get {
                return ResourceManager.GetString("TakeMeasValueAndSaveObject", resourceCulture);
            }
        }
        
        public static string TakeMeasValueToolTip {
            get {
                return ResourceManager.GetString("TakeMeasValueToolTip", resourceCulture);
            }
        }
        
        public static string TakeMeasValueWithPicture {
            get {
                return ResourceManager.GetString("TakeMeasValueWithPicture", resourceCulture);
            }
        }
        
        public static string TiltCalibration_Caption {
            get {
                return ResourceManager.GetString("TiltCalibration_Caption", resourceCulture);
            }
        }
        
        public static string TiltCalibration_Close {
            get {
                return ResourceManager.GetString("TiltCalibration_Close", resourceCulture);
            }
        }
        
        public static string Tractor {
            get {
                return ResourceManager.GetString("Tractor", resourceCulture);
            }
        }
        
        public static string TwoLaserMeasurement {
            get {
                return ResourceManager.GetString("TwoLaserMeasurement", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_InitializeRunning {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_InitializeRunning", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_LaserBad {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_LaserBad", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_LastCalibration {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_LastCalibration", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_LastCalibrationUnknow {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_LastCalibrationUnknow", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
