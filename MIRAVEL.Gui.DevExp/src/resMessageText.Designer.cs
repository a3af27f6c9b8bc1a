namespace MIRAVEL.Gui.DevExp {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resMessageText {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resMessageText() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.resMessageText", typeof(resMessageText).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static string BOBHardwareDetailConfigHeadText { get { return ResourceManager.GetString("BOBHardwareDetailConfigHeadText", resourceCulture); } }
        internal static string CameraPositionNotPossible { get { return ResourceManager.GetString("CameraPositionNotPossible", resourceCulture); } }
        internal static string Cancel { get { return ResourceManager.GetString("Cancel", resourceCulture); } }
        internal static System.Drawing.Bitmap ClearHotkey { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ClearHotkey", resourceCulture))); } }
        internal static string ConfigBp10ButtonPanelCloseTip { get { return ResourceManager.GetString("ConfigBp10ButtonPanelCloseTip", resourceCulture); } }
        internal static string ConfigBp10ButtonPanelHeadText { get { return ResourceManager.GetString("ConfigBp10ButtonPanelHeadText", resourceCulture); } }
        internal static string ConfigBp10PatternNotSaved { get { return ResourceManager.GetString("ConfigBp10PatternNotSaved", resourceCulture); } }
        internal static string ConfigCamCtrlHeadText { get { return ResourceManager.GetString("ConfigCamCtrlHeadText", resourceCulture); } }
        internal static string DatumX0 { get { return ResourceManager.GetString("DatumX0", resourceCulture); } }
        internal static string ExceptionMessageDialogDefaultHeader { get { return ResourceManager.GetString("ExceptionMessageDialogDefaultHeader", resourceCulture); } }
        internal static string ExceptionMessageDialogDefaultMessage { get { return ResourceManager.GetString("ExceptionMessageDialogDefaultMessage", resourceCulture); } }
        internal static string ExceptionMessageDialogDefaultTitel { get { return ResourceManager.GetString("ExceptionMessageDialogDefaultTitel", resourceCulture); } }
        internal static string GridViewEx_FilterPopupExcelData_Event_Leerfelder { get { return ResourceManager.GetString("GridViewEx_FilterPopupExcelData_Event_Leerfelder", resourceCulture); } }
        internal static string HardwareDetailConfigHeadText { get { return ResourceManager.GetString("HardwareDetailConfigHeadText", resourceCulture); } }
        internal static System.Drawing.Bitmap HelpSmall { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HelpSmall", resourceCulture))); } }
        internal static string HoldingCurrentTextWithValue { get { return ResourceManager.GetString("HoldingCurrentTextWithValue", resourceCulture); } }
        internal static string IntercomExtern { get { return ResourceManager.GetString("IntercomExtern", resourceCulture); } }
        internal static string IntercomIntern { get { return ResourceManager.GetString("IntercomIntern", resourceCulture); } }
        internal static string Joystick_Error { get { return ResourceManager.GetString("Joystick_Error", resourceCulture); } }
        internal static string Joystick_Reconnent_OK { get { return ResourceManager.GetString("Joystick_Reconnent_OK", resourceCulture); } }
        internal static string Joystick_Restore { get { return ResourceManager.GetString("Joystick_Restore", resourceCulture); } }
        internal static string Joystick_Status { get { return ResourceManager.GetString("Joystick_Status", resourceCulture); } }
        internal static string JoystickConfig_TraktorElecticPush { get { return ResourceManager.GetString("JoystickConfig_TraktorElecticPush", resourceCulture); } }
        internal static string JoystickConfig_TraktorTraktor { get { return ResourceManager.GetString("JoystickConfig_TraktorTraktor", resourceCulture); } }
        internal static string MessageDlgCaption_Confirmation { get { return ResourceManager.GetString("MessageDlgCaption_Confirmation", resourceCulture); } }
        internal static string MessageDlgCaption_Error { get { return ResourceManager.GetString("MessageDlgCaption_Error", resourceCulture); } }
        internal static string MessageDlgCaption_Info { get { return ResourceManager.GetString("MessageDlgCaption_Info", resourceCulture); } }
        internal static string MessageDlgCaption_Notice { get { return ResourceManager.GetString("MessageDlgCaption_Notice", resourceCulture); } }
        internal static string MessageDlgCaption_Question { get { return ResourceManager.GetString("MessageDlgCaption_Question", resourceCulture); } }
        internal static string MessageDlgCaption_Warning { get { return ResourceManager.GetString("MessageDlgCaption_Warning", resourceCulture); } }
        internal static string NumericInputError_AboveLimit { get { return ResourceManager.GetString("NumericInputError_AboveLimit", resourceCulture); } }
        internal static string NumericInputError_BelowLimit { get { return ResourceManager.GetString("NumericInputError_BelowLimit", resourceCulture); } }
        internal static string NumericInputError_MissingValue { get { return ResourceManager.GetString("NumericInputError_MissingValue", resourceCulture); } }
        internal static string NumericInputError_WrongStepSize { get { return ResourceManager.GetString("NumericInputError_WrongStepSize", resourceCulture); } }
        internal static string OpenLogFailedHeader { get { return ResourceManager.GetString("OpenLogFailedHeader", resourceCulture); } }
        internal static string OpenLogFailedMessage { get { return ResourceManager.GetString("OpenLogFailedMessage", resourceCulture); } }
        internal static string OpenLogFailedMessageFileNotFound { get { return ResourceManager.GetString("OpenLogFailedMessageFileNotFound", resourceCulture); } }
        internal static string RecorderView { get { return ResourceManager.GetString("RecorderView", resourceCulture); } }
        internal static string RemainingRecordTimeTooltip { get { return ResourceManager.GetString("RemainingRecordTimeTooltip", resourceCulture); } }
        internal static string Seconds { get { return ResourceManager.GetString("Seconds", resourceCulture); } }
        internal static string VerifyJoystickCalibrationDown { get { return ResourceManager.GetString("VerifyJoystickCalibrationDown", resourceCulture); } }
        internal static string VerifyJoystickCalibrationFail { get { return ResourceManager.GetString("VerifyJoystickCalibrationFail", resourceCulture); } }
        internal static string VerifyJoystickCalibrationPass { get { return ResourceManager.GetString("VerifyJoystickCalibrationPass", resourceCulture); } }
        internal static string VerifyJoystickCalibrationUp { get { return ResourceManager.GetString("VerifyJoystickCalibrationUp", resourceCulture); } }
        internal static string VersionX0 { get { return ResourceManager.GetString("VersionX0", resourceCulture); } }
        internal static string VirtualKeyboard_Error_FailedToReadRepository { get { return ResourceManager.GetString("VirtualKeyboard_Error_FailedToReadRepository", resourceCulture); } }
        internal static string VirtualKeyboard_Error_StringAboveMaxLength { get { return ResourceManager.GetString("VirtualKeyboard_Error_StringAboveMaxLength", resourceCulture); } }
        internal static string VirtualKeyboard_Error_StringBelowMinLength { get { return ResourceManager.GetString("VirtualKeyboard_Error_StringBelowMinLength", resourceCulture); } }
        internal static string VirtualKeyboard_Error_StringDoesNotMatchPattern { get { return ResourceManager.GetString("VirtualKeyboard_Error_StringDoesNotMatchPattern", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Header { get { return ResourceManager.GetString("VirtualKeyboard_Help_Header", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text1 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text1", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text10 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text10", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text11 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text11", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text2 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text2", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text3 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text3", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text4 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text4", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text5 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text5", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text6 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text6", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text7 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text7", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text8 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text8", resourceCulture); } }
        internal static string VirtualKeyboard_Help_Text9 { get { return ResourceManager.GetString("VirtualKeyboard_Help_Text9", resourceCulture); } }
        internal static string VirtualKeyboardDeleteMessage { get { return ResourceManager.GetString("VirtualKeyboardDeleteMessage", resourceCulture); } }
        internal static System.Drawing.Bitmap VirtualKeyboardSortAlpha { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualKeyboardSortAlpha", resourceCulture))); } }
        internal static System.Drawing.Bitmap VirtualKeyboardSortUsage { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VirtualKeyboardSortUsage", resourceCulture))); } }
        internal static string VirtualKeyboardSwitchToSortByText { get { return ResourceManager.GetString("VirtualKeyboardSwitchToSortByText", resourceCulture); } }
        internal static string VirtualKeyboardSwitchToSortByUsage { get { return ResourceManager.GetString("VirtualKeyboardSwitchToSortByUsage", resourceCulture); } }
    }
}
