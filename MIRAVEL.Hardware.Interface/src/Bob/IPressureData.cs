/*
 * Pressure data grouped by EPressureType. It offers per-type availability, an IPressure object per
 * type, single values by type and index, minimum and min/max values, and a critical state.
 */
using MIRAVEL.Common.Interface.Hardware;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für Drucksensor.
    /// </summary>
    public interface IPressureData : IBp2Feature, IBP2DetailPressureData
    {
        bool IsValid { get; }

        ECriticalStates PressureCriticalState { get; }

        bool PressureAvailable(EPressureType aPressureType);

        IPressure GetPressure(EPressureType aPressureType);

        float GetPressureValue(EPressureType aPressureType, int aIndex);

        bool AnyPressureAvailable();

        float GetMinPressureValue();

        /// <summary>
        /// Results come back through the two ref arguments, which C# requires to be assigned before
        /// the call.
        /// </summary>
        void GetMinMaxPressureValue(ref float aMinValue, ref float aMaxValue);

        event PressureDataChangedEventHandler OnPressureDataChanged;
    }
}
