namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    ///   (nur die Einträge, die der Code verwendet; Bilder sind leere Platzhalter, Texte ihr Schlüssel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class resBopControl {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal resBopControl() { }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl", typeof(resBopControl).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }
        internal static System.Drawing.Bitmap aiControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("aiControl", resourceCulture))); } }
        internal static System.Drawing.Bitmap aiErrorTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("aiErrorTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap aiFinishedTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("aiFinishedTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap aiIdleTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("aiIdleTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap Anker { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Anker", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFront12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFront12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFrontTilt12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFrontTilt12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFrontToggleToBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFrontToggleToBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFrontToggleToLeft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFrontToggleToLeft", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFrontToggleToRight { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFrontToggleToRight", resourceCulture))); } }
        internal static System.Drawing.Bitmap ArgusFrontToggleToTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ArgusFrontToggleToTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap Atc { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Atc", resourceCulture))); } }
        internal static System.Drawing.Bitmap autoClutch { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("autoClutch", resourceCulture))); } }
        internal static System.Drawing.Bitmap automaticLightControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("automaticLightControl", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraBrakePlus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraBrakePlus", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraCleaningAirAndWiper { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraCleaningAirAndWiper", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraCleaningWater { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraCleaningWater", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraCleaningWaterAndWiper { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraCleaningWaterAndWiper", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraDirectionDown { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraDirectionDown", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraDirectionLeft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraDirectionLeft", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraDirectionRight { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraDirectionRight", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraDirectionUp { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraDirectionUp", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraPanHeadModus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraPanHeadModus", resourceCulture))); } }
        internal static System.Drawing.Bitmap CameraTiltHeadModus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CameraTiltHeadModus", resourceCulture))); } }
        internal static System.Drawing.Bitmap Clutch { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Clutch", resourceCulture))); } }
        internal static System.Drawing.Bitmap copy_16x16 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy_16x16", resourceCulture))); } }
        internal static System.Drawing.Bitmap Cutter { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cutter", resourceCulture))); } }
        internal static System.Drawing.Bitmap CutterTractorBracing { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CutterTractorBracing", resourceCulture))); } }
        internal static System.Drawing.Bitmap DriveTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DriveTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap Eex { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Eex", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexConfirmation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexConfirmation", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexDeactivation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexDeactivation", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexFired { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexFired", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexNotConfirmed { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexNotConfirmed", resourceCulture))); } }
        internal static System.Drawing.Bitmap EexPassword { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EexPassword", resourceCulture))); } }
        internal static System.Drawing.Bitmap eFlip { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("eFlip", resourceCulture))); } }
        internal static System.Drawing.Bitmap externWinchControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("externWinchControl", resourceCulture))); } }
        internal static System.Drawing.Bitmap FillAir { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FillAir", resourceCulture))); } }
        internal static System.Drawing.Bitmap Fokus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Fokus", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusAutoOff { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusAutoOff", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusAutoOn { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusAutoOn", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusAutoOnColoured { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusAutoOnColoured", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusMinus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusMinus", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusPlus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusPlus", resourceCulture))); } }
        internal static System.Drawing.Bitmap FokusSave { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FokusSave", resourceCulture))); } }
        internal static System.Drawing.Bitmap HoldAir { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("HoldAir", resourceCulture))); } }
        internal static System.Drawing.Bitmap imageStabiliser { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("imageStabiliser", resourceCulture))); } }
        internal static System.Drawing.Bitmap InspectTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InspectTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap intercom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("intercom", resourceCulture))); } }
        internal static System.Drawing.Bitmap IntercomToExtension { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IntercomToExtension", resourceCulture))); } }
        internal static System.Drawing.Bitmap IntercomToRear { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("IntercomToRear", resourceCulture))); } }
        internal static System.Drawing.Bitmap internWinchControl { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("internWinchControl", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyMasterMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyMasterMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyPositioningMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyPositioningMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickLisyPushMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickLisyPushMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap JoystickTractorMasterMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("JoystickTractorMasterMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap KameraBrake { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("KameraBrake", resourceCulture))); } }
        internal static System.Drawing.Bitmap Laser { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Laser", resourceCulture))); } }
        internal static System.Drawing.Bitmap LengthCounterLisy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LengthCounterLisy", resourceCulture))); } }
        internal static System.Drawing.Bitmap LengthCounterTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LengthCounterTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap Lenker { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Lenker", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoBottom2 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoBottom2", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoCentering { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoCentering", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoCenteringHigh { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoCenteringHigh", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoCenteringLow { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoCenteringLow", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoContinuous { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoContinuous", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoTofNotTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoTofNotTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInfoTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInfoTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterInitialized { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterInitialized", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterNotPossibleBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterNotPossibleBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap LiftCenterNotPossibleTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LiftCenterNotPossibleTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_000 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_000", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_010 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_010", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_020 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_020", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_030 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_030", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_040 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_040", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_050 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_050", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_060 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_060", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_070 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_070", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_080 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_080", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_090 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_090", resourceCulture))); } }
        internal static System.Drawing.Bitmap light_100 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("light_100", resourceCulture))); } }
        internal static System.Drawing.Bitmap LightAuto { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LightAuto", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_000 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_000", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_010 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_010", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_020 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_020", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_030 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_030", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_040 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_040", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_050 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_050", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_060 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_060", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_070 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_070", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_080 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_080", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_090 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_090", resourceCulture))); } }
        internal static System.Drawing.Bitmap lightAutomaticLightControlOff_100 { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lightAutomaticLightControlOff_100", resourceCulture))); } }
        internal static System.Drawing.Bitmap LisyTractorDirectionDown { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LisyTractorDirectionDown", resourceCulture))); } }
        internal static System.Drawing.Bitmap LisyTractorDirectionup { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LisyTractorDirectionup", resourceCulture))); } }
        internal static System.Drawing.Bitmap LocationSender { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LocationSender", resourceCulture))); } }
        internal static System.Drawing.Bitmap LockUnitLowPressure { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LockUnitLowPressure", resourceCulture))); } }
        internal static System.Drawing.Bitmap LockUnitOverPressure { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LockUnitOverPressure", resourceCulture))); } }
        internal static System.Drawing.Bitmap MicroGatorAirPressure { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MicroGatorAirPressure", resourceCulture))); } }
        internal static System.Drawing.Bitmap MicroGatorPressureValve { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MicroGatorPressureValve", resourceCulture))); } }
        internal static System.Drawing.Bitmap MicroGatorRotation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MicroGatorRotation", resourceCulture))); } }
        internal static System.Drawing.Bitmap Minus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Minus", resourceCulture))); } }
        internal static System.Drawing.Bitmap MIRAVEL_Logo { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MIRAVEL_Logo", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4Front12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4Front12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontFern { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontFern", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontTilt12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontTilt12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontToggleToBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontToggleToBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontToggleToLeft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontToggleToLeft", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontToggleToRight { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontToggleToRight", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4FrontToggleToTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4FrontToggleToTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4LedAutomatik { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4LedAutomatik", resourceCulture))); } }
        internal static System.Drawing.Bitmap Orpheus4LedAutomatikTilt { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Orpheus4LedAutomatikTilt", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFront12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFront12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFrontTilt12On { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFrontTilt12On", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFrontToggleToBottom { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFrontToggleToBottom", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFrontToggleToLeft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFrontToggleToLeft", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFrontToggleToRight { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFrontToggleToRight", resourceCulture))); } }
        internal static System.Drawing.Bitmap OrpheusFrontToggleToTop { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrpheusFrontToggleToTop", resourceCulture))); } }
        internal static System.Drawing.Bitmap pipeConnectorPan { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pipeConnectorPan", resourceCulture))); } }
        internal static System.Drawing.Bitmap pipeConnectorPanEFlipActive { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pipeConnectorPanEFlipActive", resourceCulture))); } }
        internal static System.Drawing.Bitmap pipeVentilation { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pipeVentilation", resourceCulture))); } }
        internal static System.Drawing.Bitmap Plus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Plus", resourceCulture))); } }
        internal static System.Drawing.Bitmap PolarisPanMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PolarisPanMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap PolarisUpDownMode { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PolarisUpDownMode", resourceCulture))); } }
        internal static System.Drawing.Bitmap raft { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("raft", resourceCulture))); } }
        internal static System.Drawing.Bitmap RearCamera { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RearCamera", resourceCulture))); } }
        internal static System.Drawing.Bitmap ReturnTractor { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ReturnTractor", resourceCulture))); } }
        internal static System.Drawing.Bitmap rotationFrequency { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rotationFrequency", resourceCulture))); } }
        internal static System.Drawing.Bitmap ShutterDefault { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShutterDefault", resourceCulture))); } }
        internal static System.Drawing.Bitmap ShutterMinus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShutterMinus", resourceCulture))); } }
        internal static System.Drawing.Bitmap ShutterPlus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShutterPlus", resourceCulture))); } }
        internal static System.Drawing.Bitmap speakerExtern { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("speakerExtern", resourceCulture))); } }
        internal static System.Drawing.Bitmap speakerIntern { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("speakerIntern", resourceCulture))); } }
        internal static System.Drawing.Bitmap speakerInternMuted { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("speakerInternMuted", resourceCulture))); } }
        internal static System.Drawing.Bitmap Tempomat { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Tempomat", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatAutoOff { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatAutoOff", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatAutoOffLisy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatAutoOffLisy", resourceCulture))); } }
        internal static System.Drawing.Bitmap TempomatLisy { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TempomatLisy", resourceCulture))); } }
        internal static System.Drawing.Bitmap Timer { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Timer", resourceCulture))); } }
        internal static System.Drawing.Bitmap TractorActiveReverseDrive { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TractorActiveReverseDrive", resourceCulture))); } }
        internal static System.Drawing.Bitmap TractorCameraIsVideoSource { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TractorCameraIsVideoSource", resourceCulture))); } }
        internal static System.Drawing.Bitmap Upc { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Upc", resourceCulture))); } }
        internal static System.Drawing.Bitmap VentAir { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VentAir", resourceCulture))); } }
        internal static System.Drawing.Bitmap waterPump { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("waterPump", resourceCulture))); } }
        internal static System.Drawing.Bitmap Winch { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Winch", resourceCulture))); } }
        internal static System.Drawing.Bitmap WinchCutting { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WinchCutting", resourceCulture))); } }
        internal static System.Drawing.Bitmap WinchMove { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WinchMove", resourceCulture))); } }
        internal static System.Drawing.Bitmap WinchZero { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WinchZero", resourceCulture))); } }
        internal static System.Drawing.Bitmap ZoomMinus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ZoomMinus", resourceCulture))); } }
        internal static System.Drawing.Bitmap ZoomPlus { get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ZoomPlus", resourceCulture))); } }
    }
}
