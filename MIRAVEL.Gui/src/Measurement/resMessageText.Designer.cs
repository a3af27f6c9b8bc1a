namespace MIRAVEL.Gui.Measurement {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MIRAVEL.Gui.Measurement.resMessageText", typeof(resMessageText).Assembly);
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
        
        public static string And {
            get {
                return ResourceManager.GetString("And", resourceCulture);
            }
        }
        
        public static string ApplyMeasurement {
            get {
                return ResourceManager.GetString("ApplyMeasurement", resourceCulture);
            }
        }
        
        public static string ApplySelection {
            get {
                return ResourceManager.GetString("ApplySelection", resourceCulture);
            }
        }
        
        public static string Bottom {
            get {
                return ResourceManager.GetString("Bottom", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordError {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordError", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordOK {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordOK", resourceCulture);
            }
        }
        
        public static string Button_Verify2LaserRecordWarning {
            get {
                return ResourceManager.GetString("Button_Verify2LaserRecordWarning", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_CalibDone {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_CalibDone", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_CancelCalibration {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_CancelCalibration", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_Close {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_Close", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_ErrorSavingValues {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_ErrorSavingValues", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_HeadText {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_HeadText", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InstructionCameraStartMeasurement {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InstructionCameraStartMeasurement", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InstructionStartVerify2LaserFocus {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InstructionStartVerify2LaserFocus", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InstructionStartVerify2LaserFocusBad {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InstructionStartVerify2LaserFocusBad", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InvalidBP {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InvalidBP", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InvalidBpFirmware {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InvalidBpFirmware", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InvalidCamera {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InvalidCamera", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_InvalidCameraFirmware {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_InvalidCameraFirmware", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_MeasurementVariance {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_MeasurementVariance", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_ResultVariance {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_ResultVariance", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_SaveVals {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_SaveVals", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_StartMeasurementText {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_StartMeasurementText", resourceCulture);
            }
        }
        
        public static string CalibTwoLaserCamera_WaitForSave {
            get {
                return ResourceManager.GetString("CalibTwoLaserCamera_WaitForSave", resourceCulture);
            }
        }
        
        public static string CanNotCreatePath {
            get {
                return ResourceManager.GetString("CanNotCreatePath", resourceCulture);
            }
        }
        
        public static string ClearRecentMeasValuesCaption {
            get {
                return ResourceManager.GetString("ClearRecentMeasValuesCaption", resourceCulture);
            }
        }
        
        public static string ClearRecentMeasValuesText {
            get {
                return ResourceManager.GetString("ClearRecentMeasValuesText", resourceCulture);
            }
        }
        
        public static string DN {
            get {
                return ResourceManager.GetString("DN", resourceCulture);
            }
        }
        
        public static string DNWithLift_CircleToPipeCenter1 {
            get {
                return ResourceManager.GetString("DNWithLift_CircleToPipeCenter1", resourceCulture);
            }
        }
        
        public static string DNWithLift_CircleToPipeCenter2 {
            get {
                return ResourceManager.GetString("DNWithLift_CircleToPipeCenter2", resourceCulture);
            }
        }
        
        public static string DNWithLift_LiftToCenterCrosshair {
            get {
                return ResourceManager.GetString("DNWithLift_LiftToCenterCrosshair", resourceCulture);
            }
        }
        
        public static string DNWithLift_LiftUntilMessageDisappear {
            get {
                return ResourceManager.GetString("DNWithLift_LiftUntilMessageDisappear", resourceCulture);
            }
        }
        
        public static string EdgeHasRAPShallSetLengthCounterMessage {
            get {
                return ResourceManager.GetString("EdgeHasRAPShallSetLengthCounterMessage", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error_InitCamera {
            get {
                return ResourceManager.GetString("Error_InitCamera", resourceCulture);
            }
        }
        
        public static string Error_InitCameraText {
            get {
                return ResourceManager.GetString("Error_InitCameraText", resourceCulture);
            }
        }
        
        public static string Error_InitVideoHardware {
            get {
                return ResourceManager.GetString("Error_InitVideoHardware", resourceCulture);
            }
        }
        
        public static string Error_RecordingVideo_Restart {
            get {
                return ResourceManager.GetString("Error_RecordingVideo_Restart", resourceCulture);
            }
        }
        
        public static string FileExists {
            get {
                return ResourceManager.GetString("FileExists", resourceCulture);
            }
        }
        
        public static string FilmAlreadyExists_Override {
            get {
                return ResourceManager.GetString("FilmAlreadyExists_Override", resourceCulture);
            }
        }
        
        public static string Height_ToleranceClassA_Name {
            get {
                return ResourceManager.GetString("Height_ToleranceClassA_Name", resourceCulture);
            }
        }
        
        public static string Height_ToleranceClassB_Name {
            get {
                return ResourceManager.GetString("Height_ToleranceClassB_Name", resourceCulture);
            }
        }
        
        public static string Height_ToleranceClassC_Name {
            get {
                return ResourceManager.GetString("Height_ToleranceClassC_Name", resourceCulture);
            }
        }
        
        public static string Height_ToleranceClassD_Name {
            get {
                return ResourceManager.GetString("Height_ToleranceClassD_Name", resourceCulture);
            }
        }
        
        public static string ImuPanoError_Caption {
            get {
                return ResourceManager.GetString("ImuPanoError_Caption", resourceCulture);
            }
        }
        
        public static string Lateral {
            get {
                return ResourceManager.GetString("Lateral", resourceCulture);
            }
        }
        
        public static string LcCalibDeviceNotSupported {
            get {
                return ResourceManager.GetString("LcCalibDeviceNotSupported", resourceCulture);
            }
        }
        
        public static string LcCalibDistDiffersFromReference {
            get {
                return ResourceManager.GetString("LcCalibDistDiffersFromReference", resourceCulture);
            }
        }
        
        public static string LcCalibDriveToEndAndSave {
            get {
                return ResourceManager.GetString("LcCalibDriveToEndAndSave", resourceCulture);
            }
        }
        
        public static string LcCalibError {
            get {
                return ResourceManager.GetString("LcCalibError", resourceCulture);
            }
        }
        
        public static string LcCalibInvalidBp {
            get {
                return ResourceManager.GetString("LcCalibInvalidBp", resourceCulture);
            }
        }
        
        public static string LcCalibInvalidWinchOrOldFirmware {
            get {
                return ResourceManager.GetString("LcCalibInvalidWinchOrOldFirmware", resourceCulture);
            }
        }
        
        public static string LcCalibNoHwConnection {
            get {
                return ResourceManager.GetString("LcCalibNoHwConnection", resourceCulture);
            }
        }
        
        public static string LcCalibPlaceAtBeginningAndPressStart {
            get {
                return ResourceManager.GetString("LcCalibPlaceAtBeginningAndPressStart", resourceCulture);
            }
        }
        
        public static string LcCalibPleaseWait {
            get {
                return ResourceManager.GetString("LcCalibPleaseWait", resourceCulture);
            }
        }
        
        public static string LcCalibRefDisMustBeAtLeast {
            get {
                return ResourceManager.GetString("LcCalibRefDisMustBeAtLeast", resourceCulture);
            }
        }
        
        public static string LcCalibResetLcFailed {
            get {
                return ResourceManager.GetString("LcCalibResetLcFailed", resourceCulture);
            }
        }
        
        public static string LcCalibSaveFailed {
            get {
                return ResourceManager.GetString("LcCalibSaveFailed", resourceCulture);
            }
        }
        
        public static string LcCalibValueSaved {
            get {
                return ResourceManager.GetString("LcCalibValueSaved", resourceCulture);
            }
        }
        
        public static string LengthCounter {
            get {
                return ResourceManager.GetString("LengthCounter", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_1stMeasPoint {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_1stMeasPoint", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_2ndMeasPoint {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_2ndMeasPoint", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_3rdMeasPoint {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_3rdMeasPoint", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_Cancelled {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_Cancelled", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_Failed {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_Failed", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_NotAvailable {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_NotAvailable", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_Ready {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_Ready", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_ResetCamera {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_ResetCamera", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_SetupCamera {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_SetupCamera", resourceCulture);
            }
        }
        
        public static string Measurement_AutoDN_Success {
            get {
                return ResourceManager.GetString("Measurement_AutoDN_Success", resourceCulture);
            }
        }
        
        public static string Measurement_CalculationFailed {
            get {
                return ResourceManager.GetString("Measurement_CalculationFailed", resourceCulture);
            }
        }
        
        public static string Measurement_CamCentered {
            get {
                return ResourceManager.GetString("Measurement_CamCentered", resourceCulture);
            }
        }
        
        public static string Measurement_CamNotSupported {
            get {
                return ResourceManager.GetString("Measurement_CamNotSupported", resourceCulture);
            }
        }
        
        public static string Measurement_CaptureImage {
            get {
                return ResourceManager.GetString("Measurement_CaptureImage", resourceCulture);
            }
        }
        
        public static string Measurement_ComputeFailed {
            get {
                return ResourceManager.GetString("Measurement_ComputeFailed", resourceCulture);
            }
        }
        
        public static string Measurement_DamageMeasurement {
            get {
                return ResourceManager.GetString("Measurement_DamageMeasurement", resourceCulture);
            }
        }
        
        public static string Measurement_DamageMeasurementCamera {
            get {
                return ResourceManager.GetString("Measurement_DamageMeasurementCamera", resourceCulture);
            }
        }
        
        public static string Measurement_DamageMeasurementInPushmodeNotPossible {
            get {
                return ResourceManager.GetString("Measurement_DamageMeasurementInPushmodeNotPossible", resourceCulture);
            }
        }
        
        public static string Measurement_DamagePosibleOnSurface {
            get {
                return ResourceManager.GetString("Measurement_DamagePosibleOnSurface", resourceCulture);
            }
        }
        
        public static string Measurement_DamageSize {
            get {
                return ResourceManager.GetString("Measurement_DamageSize", resourceCulture);
            }
        }
        
        public static string Measurement_Diameter {
            get {
                return ResourceManager.GetString("Measurement_Diameter", resourceCulture);
            }
        }
        
        public static string Measurement_EnterDN_CameraCentral {
            get {
                return ResourceManager.GetString("Measurement_EnterDN_CameraCentral", resourceCulture);
            }
        }
        
        public static string Measurement_EnterSettings {
            get {
                return ResourceManager.GetString("Measurement_EnterSettings", resourceCulture);
            }
        }
        
        public static string Measurement_EnterSettingsInspection {
            get {
                return ResourceManager.GetString("Measurement_EnterSettingsInspection", resourceCulture);
            }
        }
        
        public static string Measurement_Finished {
            get {
                return ResourceManager.GetString("Measurement_Finished", resourceCulture);
            }
        }
        
        public static string Measurement_Granulate {
            get {
                return ResourceManager.GetString("Measurement_Granulate", resourceCulture);
            }
        }
        
        public static string Measurement_Gyros_LenghtCounterResetCaption {
            get {
                return ResourceManager.GetString("Measurement_Gyros_LenghtCounterResetCaption", resourceCulture);
            }
        }
        
        public static string Measurement_Gyros_LenghtCounterResetMessage {
            get {
                return ResourceManager.GetString("Measurement_Gyros_LenghtCounterResetMessage", resourceCulture);
            }
        }
        
        public static string Measurement_GyroskopBackwardPolarisPosition_Caption {
            get {
                return ResourceManager.GetString("Measurement_GyroskopBackwardPolarisPosition_Caption", resourceCulture);
            }
        }
        
        public static string Measurement_GyroskopBackwardPolarisPosition_Text {
            get {
                return ResourceManager.GetString("Measurement_GyroskopBackwardPolarisPosition_Text", resourceCulture);
            }
        }
        
        public static string Measurement_HardwareInfo {
            get {
                return ResourceManager.GetString("Measurement_HardwareInfo", resourceCulture);
            }
        }
        
        public static string Measurement_InvalidCamParams {
            get {
                return ResourceManager.GetString("Measurement_InvalidCamParams", resourceCulture);
            }
        }
        
        public static string Measurement_InvalidSetting {
            get {
                return ResourceManager.GetString("Measurement_InvalidSetting", resourceCulture);
            }
        }
        
        public static string Measurement_LaserDistance {
            get {
                return ResourceManager.GetString("Measurement_LaserDistance", resourceCulture);
            }
        }
        
        public static string Measurement_Lift {
            get {
                return ResourceManager.GetString("Measurement_Lift", resourceCulture);
            }
        }
        
        public static string Measurement_LisyCardDNDFArgus4Only {
            get {
                return ResourceManager.GetString("Measurement_LisyCardDNDFArgus4Only", resourceCulture);
            }
        }
        
        public static string Measurement_LoadCameraCalibFirst {
            get {
                return ResourceManager.GetString("Measurement_LoadCameraCalibFirst", resourceCulture);
            }
        }
        
        public static string Measurement_MakeDigPictFailed {
            get {
                return ResourceManager.GetString("Measurement_MakeDigPictFailed", resourceCulture);
            }
        }
        
        public static string Measurement_MarkDamage {
            get {
                return ResourceManager.GetString("Measurement_MarkDamage", resourceCulture);
            }
        }
        
        public static string Measurement_MarkGap {
            get {
                return ResourceManager.GetString("Measurement_MarkGap", resourceCulture);
            }
        }
        
        public static string Measurement_MarkLaserpoints {
            get {
                return ResourceManager.GetString("Measurement_MarkLaserpoints", resourceCulture);
            }
        }
        
        public static string Measurement_MeasuringValue {
            get {
                return ResourceManager.GetString("Measurement_MeasuringValue", resourceCulture);
            }
        }
        
        public static string Measurement_Misalignment_EnterDiameter {
            get {
                return ResourceManager.GetString("Measurement_Misalignment_EnterDiameter", resourceCulture);
            }
        }
        
        public static string Measurement_Misalignment_Instr01 {
            get {
                return ResourceManager.GetString("Measurement_Misalignment_Instr01", resourceCulture);
            }
        }
        
        public static string Measurement_Misalignment_Instr02 {
            get {
                return ResourceManager.GetString("Measurement_Misalignment_Instr02", resourceCulture);
            }
        }
        
        public static string Measurement_Misalignment_Instr03 {
            get {
                return ResourceManager.GetString("Measurement_Misalignment_Instr03", resourceCulture);
            }
        }
        
        public static string Measurement_Misalignment_Invalid {
            get {
                return ResourceManager.GetString("Measurement_Misalignment_Invalid", resourceCulture);
            }
        }
        
        public static string Measurement_NoClassification {
            get {
                return ResourceManager.GetString("Measurement_NoClassification", resourceCulture);
            }
        }
        
        public static string Measurement_NoHardware {
            get {
                return ResourceManager.GetString("Measurement_NoHardware", resourceCulture);
            }
        }
        
        public static string Measurement_NoPenetrationPossible {
            get {
                return ResourceManager.GetString("Measurement_NoPenetrationPossible", resourceCulture);
            }
        }
        
        public static string Measurement_NoPipeDiameter {
            get {
                return ResourceManager.GetString("Measurement_NoPipeDiameter", resourceCulture);
            }
        }
        
        public static string Measurement_ObjectMeasurement {
            get {
                return ResourceManager.GetString("Measurement_ObjectMeasurement", resourceCulture);
            }
        }
        
        public static string Measurement_ObjectSize {
            get {
                return ResourceManager.GetString("Measurement_ObjectSize", resourceCulture);
            }
        }
        
        public static string Measurement_Pneumatic {
            get {
                return ResourceManager.GetString("Measurement_Pneumatic", resourceCulture);
            }
        }
        
        public static string Measurement_Profile {
            get {
                return ResourceManager.GetString("Measurement_Profile", resourceCulture);
            }
        }
        
        public static string Measurement_ResultDamage {
            get {
                return ResourceManager.GetString("Measurement_ResultDamage", resourceCulture);
            }
        }
        
        public static string Measurement_ResultObject {
            get {
                return ResourceManager.GetString("Measurement_ResultObject", resourceCulture);
            }
        }
        
        public static string Measurement_Rim {
            get {
                return ResourceManager.GetString("Measurement_Rim", resourceCulture);
            }
        }
        
        public static string Measurement_RotateCam {
            get {
                return ResourceManager.GetString("Measurement_RotateCam", resourceCulture);
            }
        }
        
        public static string Measurement_SetCamSystemAndLaserDist {
            get {
                return ResourceManager.GetString("Measurement_SetCamSystemAndLaserDist", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPoint_HorLine {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPoint_HorLine", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPoint_VertLine {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPoint_VertLine", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointDamage1 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointDamage1", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointDamage1_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointDamage1_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointDamage2 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointDamage2", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointDamage2_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointDamage2_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointError {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointError", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointMisalignment1 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointMisalignment1", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointMisalignment1_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointMisalignment1_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointMisalignment2 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointMisalignment2", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointMisalignment2_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointMisalignment2_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointObject1 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointObject1", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointObject1_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointObject1_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointObject2 {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointObject2", resourceCulture);
            }
        }
        
        public static string Measurement_SetMeasPointObject2_Polaris {
            get {
                return ResourceManager.GetString("Measurement_SetMeasPointObject2_Polaris", resourceCulture);
            }
        }
        
        public static string Measurement_SwitchOnLaser {
            get {
                return ResourceManager.GetString("Measurement_SwitchOnLaser", resourceCulture);
            }
        }
        
        public static string Measurement_TractorAddOn {
            get {
                return ResourceManager.GetString("Measurement_TractorAddOn", resourceCulture);
            }
        }
        
        public static string Measurement_UnknownWheelset {
            get {
                return ResourceManager.GetString("Measurement_UnknownWheelset", resourceCulture);
            }
        }
        
        public static string Measurement_WaitForLaserOn {
            get {
                return ResourceManager.GetString("Measurement_WaitForLaserOn", resourceCulture);
            }
        }
        
        public static string Measurement_WaitForNullPosition {
            get {
                return ResourceManager.GetString("Measurement_WaitForNullPosition", resourceCulture);
            }
        }
        
        public static string Measurement_WaitForRotation {
            get {
                return ResourceManager.GetString("Measurement_WaitForRotation", resourceCulture);
            }
        }
        
        public static string Measurement_XML_Error {
            get {
                return ResourceManager.GetString("Measurement_XML_Error", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_CheckPanAngle {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_CheckPanAngle", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_CheckPanAngle90deg {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_CheckPanAngle90deg", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_LightsOffAndMoveCamera {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_LightsOffAndMoveCamera", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_MoveCamera {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_MoveCamera", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_NoCalib {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_NoCalib", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_UnableToCalcDN {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_UnableToCalcDN", resourceCulture);
            }
        }
        
        public static string MeasurementDNDFPoint_UnableToSetMeasPoint {
            get {
                return ResourceManager.GetString("MeasurementDNDFPoint_UnableToSetMeasPoint", resourceCulture);
            }
        }
        
        public static string MeasurementDone {
            get {
                return ResourceManager.GetString("MeasurementDone", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_LengthCounterTextDistance {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_LengthCounterTextDistance", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_LengthCounterTextPA {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_LengthCounterTextPA", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_NoReference {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_NoReference", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_PositionCameraAtPipeEnd {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_PositionCameraAtPipeEnd", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_QuestionCancleCaption {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_QuestionCancleCaption", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_QuestionCancleText {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_QuestionCancleText", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_QuestionStopCaption {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_QuestionStopCaption", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_QuestionStopText {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_QuestionStopText", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_QuestionStopText_a {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_QuestionStopText_a", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskop_ReferenceHasNoCoordinates {
            get {
                return ResourceManager.GetString("MeasurementGyroskop_ReferenceHasNoCoordinates", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackward_Start {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackward_Start", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackward_StartInspCheckLC {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackward_StartInspCheckLC", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackward_TightenCable {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackward_TightenCable", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_00 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_00", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_01 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_01", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_01b {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_01b", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_02 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_02", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_02b {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_02b", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_DistanceInvalid {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_DistanceInvalid", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_PolarisPosition {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_PolarisPosition", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardInstr_Ready {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardInstr_Ready", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardManholeInstr_00 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardManholeInstr_00", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardManholeInstr_01 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardManholeInstr_01", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardManholeInstr_02 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardManholeInstr_02", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardManholeInstr_02b {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardManholeInstr_02b", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardSectionInstr_00 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardSectionInstr_00", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardSectionInstr_01 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardSectionInstr_01", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardSectionInstr_01b {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardSectionInstr_01b", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardSetLCInspLength {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardSetLCInspLength", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopBackwardSetLCPipeLength {
            get {
                return ResourceManager.GetString("MeasurementGyroskopBackwardSetLCPipeLength", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_01a {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_01a", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_01b {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_01b", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_01c {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_01c", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_02 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_02", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_03 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_03", resourceCulture);
            }
        }
        
        public static string MeasurementGyroskopInstr_04 {
            get {
                return ResourceManager.GetString("MeasurementGyroskopInstr_04", resourceCulture);
            }
        }
        
        public static string MeasurementNotPossible {
            get {
                return ResourceManager.GetString("MeasurementNotPossible", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_Error {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_Error", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_IncompatibleControlPanel {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_IncompatibleControlPanel", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_IncompatibleVideoHardware {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_IncompatibleVideoHardware", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_InitError {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_InitError", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_InitWork {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_InitWork", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_KameraInitiieren {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_KameraInitiieren", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_MessungAbgebrochen {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_MessungAbgebrochen", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_MessungLauft {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_MessungLauft", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_Ready {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_Ready", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_ReadyOkay {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_ReadyOkay", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_ReadyWithError {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_ReadyWithError", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_ReadyWithWarning {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_ReadyWithWarning", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_RecordingInitiieren {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_RecordingInitiieren", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_Start {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_Start", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_StartError {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_StartError", resourceCulture);
            }
        }
        
        public static string MeasurementTwoLaserDiameter_StartVerifyLaser {
            get {
                return ResourceManager.GetString("MeasurementTwoLaserDiameter_StartVerifyLaser", resourceCulture);
            }
        }
        
        public static string MeasurementUnknown {
            get {
                return ResourceManager.GetString("MeasurementUnknown", resourceCulture);
            }
        }
        
        public static string Navigator_BendingAngle {
            get {
                return ResourceManager.GetString("Navigator_BendingAngle", resourceCulture);
            }
        }
        
        public static string Navigator_BranchAngle {
            get {
                return ResourceManager.GetString("Navigator_BranchAngle", resourceCulture);
            }
        }
        
        public static string Navigator_BranchDN {
            get {
                return ResourceManager.GetString("Navigator_BranchDN", resourceCulture);
            }
        }
        
        public static string Navigator_ChangeSettings {
            get {
                return ResourceManager.GetString("Navigator_ChangeSettings", resourceCulture);
            }
        }
        
        public static string Navigator_ChangeSettingsContinue {
            get {
                return ResourceManager.GetString("Navigator_ChangeSettingsContinue", resourceCulture);
            }
        }
        
        public static string Navigator_ChangeSettingsReCalc {
            get {
                return ResourceManager.GetString("Navigator_ChangeSettingsReCalc", resourceCulture);
            }
        }
        
        public static string Navigator_CheckResult {
            get {
                return ResourceManager.GetString("Navigator_CheckResult", resourceCulture);
            }
        }
        
        public static string Navigator_CheckResultBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_CheckResultBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_ClearMeasPoint {
            get {
                return ResourceManager.GetString("Navigator_ClearMeasPoint", resourceCulture);
            }
        }
        
        public static string Navigator_ComputeFailedDiameter {
            get {
                return ResourceManager.GetString("Navigator_ComputeFailedDiameter", resourceCulture);
            }
        }
        
        public static string Navigator_ComputeFailedDiameterBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_ComputeFailedDiameterBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_Failed {
            get {
                return ResourceManager.GetString("Navigator_Failed", resourceCulture);
            }
        }
        
        public static string Navigator_FailedPipeBranch {
            get {
                return ResourceManager.GetString("Navigator_FailedPipeBranch", resourceCulture);
            }
        }
        
        public static string Navigator_Instr_Clock {
            get {
                return ResourceManager.GetString("Navigator_Instr_Clock", resourceCulture);
            }
        }
        
        public static string Navigator_Instr_MP1 {
            get {
                return ResourceManager.GetString("Navigator_Instr_MP1", resourceCulture);
            }
        }
        
        public static string Navigator_Instr_MP2 {
            get {
                return ResourceManager.GetString("Navigator_Instr_MP2", resourceCulture);
            }
        }
        
        public static string Navigator_Instr_MP3 {
            get {
                return ResourceManager.GetString("Navigator_Instr_MP3", resourceCulture);
            }
        }
        
        public static string Navigator_Instr_MP4 {
            get {
                return ResourceManager.GetString("Navigator_Instr_MP4", resourceCulture);
            }
        }
        
        public static string Navigator_InvalidMeasPointsBend {
            get {
                return ResourceManager.GetString("Navigator_InvalidMeasPointsBend", resourceCulture);
            }
        }
        
        public static string Navigator_InvalidMeasPointsBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_InvalidMeasPointsBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_NoDiameter {
            get {
                return ResourceManager.GetString("Navigator_NoDiameter", resourceCulture);
            }
        }
        
        public static string Navigator_NoImageSource {
            get {
                return ResourceManager.GetString("Navigator_NoImageSource", resourceCulture);
            }
        }
        
        public static string Navigator_NoMaterial {
            get {
                return ResourceManager.GetString("Navigator_NoMaterial", resourceCulture);
            }
        }
        
        public static string Navigator_NoMaterialAndInspectingDirection {
            get {
                return ResourceManager.GetString("Navigator_NoMaterialAndInspectingDirection", resourceCulture);
            }
        }
        
        public static string Navigator_PositionAngleBend {
            get {
                return ResourceManager.GetString("Navigator_PositionAngleBend", resourceCulture);
            }
        }
        
        public static string Navigator_PositionAngleBranch {
            get {
                return ResourceManager.GetString("Navigator_PositionAngleBranch", resourceCulture);
            }
        }
        
        public static string Navigator_SetMeasPointEdge {
            get {
                return ResourceManager.GetString("Navigator_SetMeasPointEdge", resourceCulture);
            }
        }
        
        public static string Navigator_SetMeasPointEdgeBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_SetMeasPointEdgeBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_SetMeasPointFront {
            get {
                return ResourceManager.GetString("Navigator_SetMeasPointFront", resourceCulture);
            }
        }
        
        public static string Navigator_SetMeasPointRear {
            get {
                return ResourceManager.GetString("Navigator_SetMeasPointRear", resourceCulture);
            }
        }
        
        public static string Navigator_SetPositionPointer {
            get {
                return ResourceManager.GetString("Navigator_SetPositionPointer", resourceCulture);
            }
        }
        
        public static string Navigator_SetPositionPointerBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_SetPositionPointerBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_SetVisibility {
            get {
                return ResourceManager.GetString("Navigator_SetVisibility", resourceCulture);
            }
        }
        
        public static string Navigator_SetVisibilityBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_SetVisibilityBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_STZ_Only_UpStream {
            get {
                return ResourceManager.GetString("Navigator_STZ_Only_UpStream", resourceCulture);
            }
        }
        
        public static string Navigator_UnknownInspectingDir {
            get {
                return ResourceManager.GetString("Navigator_UnknownInspectingDir", resourceCulture);
            }
        }
        
        public static string Navigator_UnknownMaterial {
            get {
                return ResourceManager.GetString("Navigator_UnknownMaterial", resourceCulture);
            }
        }
        
        public static string Navigator_UnknownMaterialBend {
            get {
                return ResourceManager.GetString("Navigator_UnknownMaterialBend", resourceCulture);
            }
        }
        
        public static string Navigator_UnknownMaterialBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_UnknownMaterialBranchPipe", resourceCulture);
            }
        }
        
        public static string Navigator_UnsupportedDN {
            get {
                return ResourceManager.GetString("Navigator_UnsupportedDN", resourceCulture);
            }
        }
        
        public static string Navigator_UnsupportedDNBend {
            get {
                return ResourceManager.GetString("Navigator_UnsupportedDNBend", resourceCulture);
            }
        }
        
        public static string Navigator_UnsupportedDNBranchPipe {
            get {
                return ResourceManager.GetString("Navigator_UnsupportedDNBranchPipe", resourceCulture);
            }
        }
        
        public static string OutOfMemory {
            get {
                return ResourceManager.GetString("OutOfMemory", resourceCulture);
            }
        }
        
        public static string PANO_Analyse {
            get {
                return ResourceManager.GetString("PANO_Analyse", resourceCulture);
            }
        }
        
        public static string PANO_No3DLic {
            get {
                return ResourceManager.GetString("PANO_No3DLic", resourceCulture);
            }
        }
        
        public static string PANO_NoEdgeLic {
            get {
                return ResourceManager.GetString("PANO_NoEdgeLic", resourceCulture);
            }
        }
        
        public static string PANO_NoManholeLic {
            get {
                return ResourceManager.GetString("PANO_NoManholeLic", resourceCulture);
            }
        }
        
        public static string PANO_UnknownFilmtype {
            get {
                return ResourceManager.GetString("PANO_UnknownFilmtype", resourceCulture);
            }
        }
        
        public static string PANODamage_ManholeNoGeoData {
            get {
                return ResourceManager.GetString("PANODamage_ManholeNoGeoData", resourceCulture);
            }
        }
        
        public static string PANODamage_NotPossible {
            get {
                return ResourceManager.GetString("PANODamage_NotPossible", resourceCulture);
            }
        }
        
        public static string PANORAMO_DISTANCE_MARK_END {
            get {
                return ResourceManager.GetString("PANORAMO_DISTANCE_MARK_END", resourceCulture);
            }
        }
        
        public static string PANORAMO_DISTANCE_MARK_PERPECTIVE_END {
            get {
                return ResourceManager.GetString("PANORAMO_DISTANCE_MARK_PERPECTIVE_END", resourceCulture);
            }
        }
        
        public static string PANORAMO_DISTANCE_MARK_PERSPECTIVE {
            get {
                return ResourceManager.GetString("PANORAMO_DISTANCE_MARK_PERSPECTIVE", resourceCulture);
            }
        }
        
        public static string PANORAMO_DISTANCE_MARK_START {
            get {
                return ResourceManager.GetString("PANORAMO_DISTANCE_MARK_START", resourceCulture);
            }
        }
        
        public static string PANORAMO_DISTANCE_MARK_START_PERSPECTIVE {
            get {
                return ResourceManager.GetString("PANORAMO_DISTANCE_MARK_START_PERSPECTIVE", resourceCulture);
            }
        }
        
        public static string PANORAMO_READ_VALUE {
            get {
                return ResourceManager.GetString("PANORAMO_READ_VALUE", resourceCulture);
            }
        }
        
        public static string Profiler_AskForDelete {
            get {
                return ResourceManager.GetString("Profiler_AskForDelete", resourceCulture);
            }
        }
        
        public static string Profiler_CouldNotStartProfilerSoftware {
            get {
                return ResourceManager.GetString("Profiler_CouldNotStartProfilerSoftware", resourceCulture);
            }
        }
        
        public static string Profiler_CouldntStartRecording {
            get {
                return ResourceManager.GetString("Profiler_CouldntStartRecording", resourceCulture);
            }
        }
        
        public static string Profiler_CreateCalibFile {
            get {
                return ResourceManager.GetString("Profiler_CreateCalibFile", resourceCulture);
            }
        }
        
        public static string Profiler_DataTransferFailed {
            get {
                return ResourceManager.GetString("Profiler_DataTransferFailed", resourceCulture);
            }
        }
        
        public static string Profiler_Delete {
            get {
                return ResourceManager.GetString("Profiler_Delete", resourceCulture);
            }
        }
        
        public static string Profiler_FileExists {
            get {
                return ResourceManager.GetString("Profiler_FileExists", resourceCulture);
            }
        }
        
        public static string Profiler_InvalidVideoDevice {
            get {
                return ResourceManager.GetString("Profiler_InvalidVideoDevice", resourceCulture);
            }
        }
        
        public static string Profiler_InvalidVideoDeviceNoMPG2 {
            get {
                return ResourceManager.GetString("Profiler_InvalidVideoDeviceNoMPG2", resourceCulture);
            }
        }
        
        public static string Profiler_MovieAlreadyExists {
            get {
                return ResourceManager.GetString("Profiler_MovieAlreadyExists", resourceCulture);
            }
        }
        
        public static string Profiler_NoRecorderDevice {
            get {
                return ResourceManager.GetString("Profiler_NoRecorderDevice", resourceCulture);
            }
        }
        
        public static string Profiler_NoRecording {
            get {
                return ResourceManager.GetString("Profiler_NoRecording", resourceCulture);
            }
        }
        
        public static string Profiler_RecordStopCaption {
            get {
                return ResourceManager.GetString("Profiler_RecordStopCaption", resourceCulture);
            }
        }
        
        public static string Profiler_RecordStopText {
            get {
                return ResourceManager.GetString("Profiler_RecordStopText", resourceCulture);
            }
        }
        
        public static string Profiler_SoftwareNotFound {
            get {
                return ResourceManager.GetString("Profiler_SoftwareNotFound", resourceCulture);
            }
        }
        
        public static string ProfilerRecording {
            get {
                return ResourceManager.GetString("ProfilerRecording", resourceCulture);
            }
        }
        
        public static string RefCalib_CalibAlreadyExist {
            get {
                return ResourceManager.GetString("RefCalib_CalibAlreadyExist", resourceCulture);
            }
        }
        
        public static string RefCalib_CalibFile {
            get {
                return ResourceManager.GetString("RefCalib_CalibFile", resourceCulture);
            }
        }
        
        public static string RefCalib_FileExistsOverwrite {
            get {
                return ResourceManager.GetString("RefCalib_FileExistsOverwrite", resourceCulture);
            }
        }
        
        public static string RefCalib_LoadCalibFile {
            get {
                return ResourceManager.GetString("RefCalib_LoadCalibFile", resourceCulture);
            }
        }
        
        public static string RefCalib_LoadNumCameras {
            get {
                return ResourceManager.GetString("RefCalib_LoadNumCameras", resourceCulture);
            }
        }
        
        public static string RefCalib_SaveCalibFailed {
            get {
                return ResourceManager.GetString("RefCalib_SaveCalibFailed", resourceCulture);
            }
        }
        
        public static string RefCalib_SaveCalibFile {
            get {
                return ResourceManager.GetString("RefCalib_SaveCalibFile", resourceCulture);
            }
        }
        
        public static string RefMeasurement_Apply {
            get {
                return ResourceManager.GetString("RefMeasurement_Apply", resourceCulture);
            }
        }
        
        public static string RefMeasurement_CaptureImage {
            get {
                return ResourceManager.GetString("RefMeasurement_CaptureImage", resourceCulture);
            }
        }
        
        public static string RefMeasurement_CenterCamera {
            get {
                return ResourceManager.GetString("RefMeasurement_CenterCamera", resourceCulture);
            }
        }
        
        public static string RefMeasurement_Done {
            get {
                return ResourceManager.GetString("RefMeasurement_Done", resourceCulture);
            }
        }
        
        public static string RefMeasurement_EnterDistance {
            get {
                return ResourceManager.GetString("RefMeasurement_EnterDistance", resourceCulture);
            }
        }
        
        public static string RefMeasurement_EnterHorRange {
            get {
                return ResourceManager.GetString("RefMeasurement_EnterHorRange", resourceCulture);
            }
        }
        
        public static string RefMeasurement_EnterVertRange {
            get {
                return ResourceManager.GetString("RefMeasurement_EnterVertRange", resourceCulture);
            }
        }
        
        public static string RefMeasurement_Mark01 {
            get {
                return ResourceManager.GetString("RefMeasurement_Mark01", resourceCulture);
            }
        }
        
        public static string RefMeasurement_Mark02 {
            get {
                return ResourceManager.GetString("RefMeasurement_Mark02", resourceCulture);
            }
        }
        
        public static string RefMeasurement_MarkHorRange {
            get {
                return ResourceManager.GetString("RefMeasurement_MarkHorRange", resourceCulture);
            }
        }
        
        public static string RefMeasurement_MarkVertRange {
            get {
                return ResourceManager.GetString("RefMeasurement_MarkVertRange", resourceCulture);
            }
        }
        
        public static string RefMeasurement_NoCameras {
            get {
                return ResourceManager.GetString("RefMeasurement_NoCameras", resourceCulture);
            }
        }
        
        public static string RefMeasurement_NoSerial {
            get {
                return ResourceManager.GetString("RefMeasurement_NoSerial", resourceCulture);
            }
        }
        
        public static string RefMeasurement_SetDistanceAndFoto {
            get {
                return ResourceManager.GetString("RefMeasurement_SetDistanceAndFoto", resourceCulture);
            }
        }
        
        public static string ResetDistanceCaption {
            get {
                return ResourceManager.GetString("ResetDistanceCaption", resourceCulture);
            }
        }
        
        public static string ResetDistanceOnMeasStart {
            get {
                return ResourceManager.GetString("ResetDistanceOnMeasStart", resourceCulture);
            }
        }
        
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
        
        public static string SelectMeasurementMode {
            get {
                return ResourceManager.GetString("SelectMeasurementMode", resourceCulture);
            }
        }
        
        public static string SelectObjectInPerspective {
            get {
                return ResourceManager.GetString("SelectObjectInPerspective", resourceCulture);
            }
        }
        
        public static string SetLengthCounter {
            get {
                return ResourceManager.GetString("SetLengthCounter", resourceCulture);
            }
        }
        
        public static string StartInspection {
            get {
                return ResourceManager.GetString("StartInspection", resourceCulture);
            }
        }
        
        public static string Tilt_SetCameraPosition {
            get {
                return ResourceManager.GetString("Tilt_SetCameraPosition", resourceCulture);
            }
        }
        
        public static string Tilt_SetCameraPositionCaption {
            get {
                return ResourceManager.GetString("Tilt_SetCameraPositionCaption", resourceCulture);
            }
        }
        
        public static string Tilt_SetCameraPositionInspLength {
            get {
                return ResourceManager.GetString("Tilt_SetCameraPositionInspLength", resourceCulture);
            }
        }
        
        public static string Tilt_SetCameraPositionLineBorder {
            get {
                return ResourceManager.GetString("Tilt_SetCameraPositionLineBorder", resourceCulture);
            }
        }
        
        public static string Tilt_SetCameraPositionManholeMidth {
            get {
                return ResourceManager.GetString("Tilt_SetCameraPositionManholeMidth", resourceCulture);
            }
        }
        
        public static string Tilt_StopMeasurementCaption {
            get {
                return ResourceManager.GetString("Tilt_StopMeasurementCaption", resourceCulture);
            }
        }
        
        public static string Tilt_StopMeasurementText {
            get {
                return ResourceManager.GetString("Tilt_StopMeasurementText", resourceCulture);
            }
        }
        
        public static string Tilt_UnknownInspectionLength {
            get {
                return ResourceManager.GetString("Tilt_UnknownInspectionLength", resourceCulture);
            }
        }
        
        public static string Tilt_UnknownManholeWidth {
            get {
                return ResourceManager.GetString("Tilt_UnknownManholeWidth", resourceCulture);
            }
        }
        
        public static string Tilt_UnknownPositioningInLongitudinalDirection {
            get {
                return ResourceManager.GetString("Tilt_UnknownPositioningInLongitudinalDirection", resourceCulture);
            }
        }
        
        public static string Tilt_ValuesAvailableCaption {
            get {
                return ResourceManager.GetString("Tilt_ValuesAvailableCaption", resourceCulture);
            }
        }
        
        public static string Tilt_ValuesAvailableText {
            get {
                return ResourceManager.GetString("Tilt_ValuesAvailableText", resourceCulture);
            }
        }
        
        public static string Top {
            get {
                return ResourceManager.GetString("Top", resourceCulture);
            }
        }
        
        public static string TwoLaser_AddMasks {
            get {
                return ResourceManager.GetString("TwoLaser_AddMasks", resourceCulture);
            }
        }
        
        public static string TwoLaser_EndAddMasks {
            get {
                return ResourceManager.GetString("TwoLaser_EndAddMasks", resourceCulture);
            }
        }
        
        public static string TwoLaser_EndDelete {
            get {
                return ResourceManager.GetString("TwoLaser_EndDelete", resourceCulture);
            }
        }
        
        public static string TwoLaser_ErrorInitCameraCaption {
            get {
                return ResourceManager.GetString("TwoLaser_ErrorInitCameraCaption", resourceCulture);
            }
        }
        
        public static string TwoLaser_ErrorInitCameraText {
            get {
                return ResourceManager.GetString("TwoLaser_ErrorInitCameraText", resourceCulture);
            }
        }
        
        public static string TwoLaser_HelpTextAddMask {
            get {
                return ResourceManager.GetString("TwoLaser_HelpTextAddMask", resourceCulture);
            }
        }
        
        public static string TwoLaser_HelpTextAddOK {
            get {
                return ResourceManager.GetString("TwoLaser_HelpTextAddOK", resourceCulture);
            }
        }
        
        public static string TwoLaser_HelpTextDeleteMask {
            get {
                return ResourceManager.GetString("TwoLaser_HelpTextDeleteMask", resourceCulture);
            }
        }
        
        public static string TwoLaser_HelpTextWaitingForUserAction {
            get {
                return ResourceManager.GetString("TwoLaser_HelpTextWaitingForUserAction", resourceCulture);
            }
        }
        
        public static string TwoLaser_InvalidCamera {
            get {
                return ResourceManager.GetString("TwoLaser_InvalidCamera", resourceCulture);
            }
        }
        
        public static string TwoLaser_MaskAddIsRunning {
            get {
                return ResourceManager.GetString("TwoLaser_MaskAddIsRunning", resourceCulture);
            }
        }
        
        public static string TwoLaser_MaskDeleteIsRunning {
            get {
                return ResourceManager.GetString("TwoLaser_MaskDeleteIsRunning", resourceCulture);
            }
        }
        
        public static string TwoLaser_MaskInfoDistanceFirst {
            get {
                return ResourceManager.GetString("TwoLaser_MaskInfoDistanceFirst", resourceCulture);
            }
        }
        
        public static string TwoLaser_QuestionDeleteAllMask {
            get {
                return ResourceManager.GetString("TwoLaser_QuestionDeleteAllMask", resourceCulture);
            }
        }
        
        public static string TwoLaser_QuestionDeleteAllMaskCaption {
            get {
                return ResourceManager.GetString("TwoLaser_QuestionDeleteAllMaskCaption", resourceCulture);
            }
        }
        
        public static string TwoLaser_QuestionDeleteMask {
            get {
                return ResourceManager.GetString("TwoLaser_QuestionDeleteMask", resourceCulture);
            }
        }
        
        public static string TwoLaser_QuestionDeleteMaskCaption {
            get {
                return ResourceManager.GetString("TwoLaser_QuestionDeleteMaskCaption", resourceCulture);
            }
        }
        
        public static string TwoLaser_RecordingAlreadyExists {
            get {
                return ResourceManager.GetString("TwoLaser_RecordingAlreadyExists", resourceCulture);
            }
        }
        
        public static string TwoLaser_RecordingNotPossible {
            get {
                return ResourceManager.GetString("TwoLaser_RecordingNotPossible", resourceCulture);
            }
        }
        
        public static string TwoLaser_RecWillBeStopped {
            get {
                return ResourceManager.GetString("TwoLaser_RecWillBeStopped", resourceCulture);
            }
        }
        
        public static string TwoLaser_SaveCurrentMask {
            get {
                return ResourceManager.GetString("TwoLaser_SaveCurrentMask", resourceCulture);
            }
        }
        
        public static string TwoLaser_SelectMaskToDelete {
            get {
                return ResourceManager.GetString("TwoLaser_SelectMaskToDelete", resourceCulture);
            }
        }
        
        public static string TwoLaserError_InvalidVideoHardware {
            get {
                return ResourceManager.GetString("TwoLaserError_InvalidVideoHardware", resourceCulture);
            }
        }
        
        public static string TwoLaserError_VideoHardwareConfig {
            get {
                return ResourceManager.GetString("TwoLaserError_VideoHardwareConfig", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_AfterRecording {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_AfterRecording", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CallMiravelSupport {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CallMiravelSupport", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckBadMeassurment {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckBadMeassurment", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckDnBadMeasurment {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckDnBadMeasurment", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckDnNotEquel {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckDnNotEquel", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckHeightBadMeasurment {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckHeightBadMeasurment", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckHeightNotEquel {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckHeightNotEquel", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckNotCentered {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckNotCentered", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckNotCenteredValue {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckNotCenteredValue", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckOkay {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckOkay", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckOkayText {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckOkayText", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckWidthBadMeasurment {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckWidthBadMeasurment", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_CameraCheckWidthNotEquel {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_CameraCheckWidthNotEquel", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_ErrorCalibration {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_ErrorCalibration", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_ErrorRecording {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_ErrorRecording", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_FirmwareUpdateNeededBp {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_FirmwareUpdateNeededBp", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_FirmwareUpdateNeededCamera {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_FirmwareUpdateNeededCamera", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_IncreaseAccuracyByCalibration {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_IncreaseAccuracyByCalibration", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_InitCamera {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_InitCamera", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_Initialising {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_Initialising", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_InvalidBP {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_InvalidBP", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_MeasureAnyway {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_MeasureAnyway", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_MeasurementAccuracy {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_MeasurementAccuracy", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_NoCalibrationValue {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_NoCalibrationValue", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_NoConnectionControlPanel {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_NoConnectionControlPanel", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_NotReadyForRecording {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_NotReadyForRecording", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_OldCalibration {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_OldCalibration", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_ReadyForRecording {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_ReadyForRecording", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_RecordAnyway {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_RecordAnyway", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_Recording {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_Recording", resourceCulture);
            }
        }
        
        public static string TwoLaserProfiler_ReferenceObjectsNeeded {
            get {
                return ResourceManager.GetString("TwoLaserProfiler_ReferenceObjectsNeeded", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_BadCamera {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_BadCamera", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_CameraNotNullPosition {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_CameraNotNullPosition", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Caption {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Caption", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Close {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Close", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_GoodCamera {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_GoodCamera", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Result_IsNotInToleranceList {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Result_IsNotInToleranceList", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Result_IsNotTheSameAs {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Result_IsNotTheSameAs", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Result_NotIntoTolerance {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Result_NotIntoTolerance", resourceCulture);
            }
        }
        
        public static string Verify2LaserFocus_Result_Okay {
            get {
                return ResourceManager.GetString("Verify2LaserFocus_Result_Okay", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
