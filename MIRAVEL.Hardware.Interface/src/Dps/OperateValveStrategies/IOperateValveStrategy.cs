/*
 * State pattern for DPS air valve control. Each state implements IDpsOperateValveStrategy. The
 * device interface joins the air and pump contracts with hooks to set, restore and report the
 * valve state. The Becker 2.8 strategy holds one instance per state plus CurrentState, along with
 * a waiting-for-fill timer.
 */
namespace MIRAVEL.Hardware.Interface.Dps.OperateValveStrategies
{
    public interface IDpsOperateValveStrategy
    {
        void FillAir(int aRotationSpeedWanted);
        void HoldAir();
        void VentAir();
        void SetRotationSpeedPump(int aRotationSpeedPump);
        void StartLeakTest();
    }

    public interface IDpsOperateValvesDevice : IDpsHardwareAir, IDpsHardwareAirPump
    {
        void SetPressureAirValveState(EPressureAirValveState aState);
        void RestoreAirValveState();
        void FireOnAirValveStateChanged(EPressureAirValveState aState);
        void FireOnWaitingForFillAirTimerCount(int aDelay);
        bool IsPumpInStandBy { get; set; }
    }

    public interface IOperateValvePumpBeckerV2Point8Strategy
    {
        IDpsOperateValveStrategy StateVent { get; set; }
        IDpsOperateValveStrategy StateFill { get; set; }
        IDpsOperateValveStrategy StateHold { get; set; }
        IDpsOperateValveStrategy StateHoldStandBy { get; set; }
        IDpsOperateValveStrategy StateWaitingForFill { get; set; }
        /// <summary>
        /// CurrentState is settable, so a caller can assign one of the five state instances to
        /// switch the active behaviour.
        /// </summary>
        IDpsOperateValveStrategy CurrentState { get; set; }

        void StartTimerWaitingForFillAir(int aWaitingForFillAirTime);
        void RestoreAirValveStateAndStopTimer();
    }
}
