namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    /// <summary>
    /// Connector ids looked up in part SVGs to join camera, tractor, lift, packer and cutter parts
    /// into one drawing; each id must match a connector in the part file that uses it.
    /// </summary>
    public enum ESvgConnector
    {
        CameraConnector,
        FrontCameraConnector,
        BackCameraConnector,
        WheelConnector,
        FrontWheelConnector,
        BackWheelConnector,
        TractorExtensionConnector,
        CameraBaseConnector,
        TractorConnector,
        LiftBaseConnector,
        ShearConnector,
        SlidingShearConnector,
        ShearCentreConnector,
        LiftCableConnector,
        LisyCableConnector,
        ArmConnector,
        DriveConnector,
        BarConnector,
        PackerConnector,
        RecessedPartConnector,
        BracingArmConnector,
        CutterModuleConnector,
        MotorWindingTemperatureConnector,
        HumiditySensorConnector,
        CameraActive,
        CutterCamAirShieldConnector,
        TouchAreaConnector,
        CutterFrontCameraConnector,
        LockUnitConnector,
        ContinuousLiftCenteringConnector,
    }
}
