namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    /// <summary>
    /// Ids of every part the touch-panel drawing can show; used as keys for bounding boxes and
    /// visibility.
    /// </summary>
    public enum ESvgId
    {
        Tractor,
        FrontCamera,
        BackCamera,
        CameraBase,
        LiftBase,
        FrontWheel,
        BackWheel,
        TractorExtension,
        TractorExtensionRecessedPart,
        LiftBackShear,
        LiftFrontShear,
        LiftTop,
        LiftCable,
        Lisy3,
        LateralCable,
        LateralCamera,
        LisyLiftBase,
        LisyLiftDrive,
        LisyLiftMovable,
        CCLiftDrive,
        CCLiftArm,
        CCLiftBar,
        CCLiftCameraBase,
        ExtensionKit,
        CouplerPacker,
        CouplerPackerBase,
        BracingArm,
        CutterMotorWindingTemperature,
        CutterModule,
        CutterCableHumiditySensor,
        MicroGatorFrontCamera,
        FrontCameraActive,
        AirShield,
        /// <summary>
        /// Touch areas are clickable regions laid over the drawing, not visible parts.
        /// </summary>
        CutterCamTouchArea,
        BracingArmTouchArea,
        BranchPacker,
        BranchPackerFrontCamera,
        BranchPackerLisyCableShort,
        BranchPackerLisyCableLong,
        DpsLockUnit,
        ContinuousLiftCentering
    }
}
