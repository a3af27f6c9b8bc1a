/*
 * Lock unit contract. It exposes a nullable pressure, the lock state and the valve state, each
 * with its own change event, and commands for over pressure, low pressure and venting.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum ELockUnitState
    {
        Closed,
        Opened,
        Neutral,   // Das was Interessant wird, sind die definierten Zustände
        Open
    }

    public enum ELockUnitValveState
    {
        Unknown,
        OverPressure,
        LowPressure,
        Neutral,
        Closing,
        Opening,
        Venting
    }

    public interface IDpsHardwareLockUnit
    {
        decimal? LockUnitPressureValue { get; }
        event DecimalDataChangedEventHandler OnLockUnitPressureValueChanged;
        /// <summary>
        /// Lock state changes use EventHandler&lt;ELockUnitState&gt;, while valve state changes use
        /// EnumDataChangedEventHandler, so subscribers need different handler signatures.
        /// </summary>
        event EventHandler<ELockUnitState> OnLockUnitStateChanged;

        ELockUnitValveState LockUnitValveState { get; }
        event EnumDataChangedEventHandler<ELockUnitValveState> OnLockUnitValveStateChanged;

        void LockUnitOverPressure();
        void LockUnitLowPressure();
        void LockUnitVent();

        ELockUnitState LockUnitState { get; }

    }


}
