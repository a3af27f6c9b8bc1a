/*
 * Creates IExecuteWinch commands for the main and cutter winches: switching on and off, internal
 * control requests and coupling. It also covers cutter length counter reset, pipe ventilation,
 * water pump and blast.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IExecuteWinchCommandFactory
    {
        IExecuteWinch CreateSwitchMainWinchOnCommand(bool aIsOn);

        IExecuteWinch CreateSwitchCutterWinchOnCommand(bool aIsOn);

        IExecuteWinch CreateMainWinchInternalControlRequest();

        IExecuteWinch CreateCutterWinchInternalControlRequest();

        IExecuteWinch CreateSwitchMainWinchCouplingCommand(bool aIsOn);

        IExecuteWinch CreateSwitchCutterWinchCouplingCommand(bool aIsOn);
        
        /// <summary>
        /// Takes no argument, unlike the switch creators, which receive the target state as a bool.
        /// </summary>
        IExecuteWinch CreateCutterWinchLengthCounterResetCommand();

        IExecuteWinch CreateSwitchPipeVentilationCommand(bool aIsOn);

        IExecuteWinch CreateSwitchWaterPumpCommand(bool aIsOn);

        IExecuteWinch CreateCutterWinchBlastCommand(bool aIsOn);
    }
}
