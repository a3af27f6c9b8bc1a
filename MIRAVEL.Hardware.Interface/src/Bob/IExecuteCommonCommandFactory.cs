/*
 * Creates IExecuteCommon commands that start or stop camera cleaning and that make the Lisy switch
 * to the lateral or observer camera.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IExecuteCommonCommandFactory
    {
        IExecuteCommon CreateStartCleaningCameraCommand();

        IExecuteCommon CreateStopCleaningCameraCommand();

        IExecuteCommon CreateLisySwitchToLateralCameraCommand();

        IExecuteCommon CreateLisySwitchToObserverCameraCommand();
    }
}
