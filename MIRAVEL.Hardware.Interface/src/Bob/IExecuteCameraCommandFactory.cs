/*
 * Builds IExecuteCamera command objects for camera actions such as 360 rotation, wiping, UPC, the
 * image stabiliser, and observer camera shutter and focus steps.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IExecuteCameraCommandFactory
    {
        IExecuteCamera CreateRotate360Command();

        IExecuteCamera CreateWipeCameraCommand();

        IExecuteCamera CreatePolarisModeCameraCommand(bool aIsUpDownMode);

        IExecuteCamera CreateAutomaticLightControlEnableCommand(bool aIsEnabled);

        IExecuteCamera CreateAutomaticLedGroupControlEnableCommand(bool aIsEnable);

        IExecuteCamera CreateNullPosition();

        /// <summary>
        /// UPC uses separate On and Off creators rather than a bool parameter like the mode toggles
        /// above.
        /// </summary>
        IExecuteCamera CreateUpcOff();

        IExecuteCamera CreateUpcOn();

        IExecuteCamera CreateImageStabiliserCommand(bool aIsOn);

        /// <summary>
        /// Observer shutter and focus each get one creator per direction. Only the shutter has a
        /// default creator.
        /// </summary>
        IExecuteCamera CreateObserverCameraDecreaseShutter();

        IExecuteCamera CreateObserverCameraIncreaseShutter();

        IExecuteCamera CreateObserverCameraShutterDefault();

        IExecuteCamera CreateObserverCameraDecreaseFocus();

        IExecuteCamera CreateObserverCameraIncreaseFocus();
    }
}
