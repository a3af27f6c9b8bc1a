/*
 * Lets callers read, check availability of and set the unit shown on an external winch display,
 * with an event that carries the new EUnits value.
 */
using MIRAVEL.Common.Interface;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Einheit des externen Wickelnknodisplays.
    /// </summary>
    public interface IExternalWinchDisplay : IBp2Feature, IBP2DetailDevice
    {
        EUnits ExternWinchDisplayUnit { get; }

        bool IsExternWinchDisplayUnitAvailable { get; }

        void SetExternWinchDisplayUnit(EUnits aUnit);

        event EventHandler<EUnits> OnExternWinchDisplayUnitChanged;
    }
}
