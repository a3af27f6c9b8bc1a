using MIRAVEL.Common.Interface.Hardware;
using System.Collections.Generic;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Drucksensors.
    /// </summary>
    public interface IPressure
    {
        /// <summary>
        /// Pressure type measured by this sensor.
        /// </summary>
        EPressureType PressureType { get; }

        bool PressureAvailable { get; }

        /// <summary>
        /// aIndex selects one value in PressureValues; check PressureSensorAvailable first.
        /// </summary>
        float GetPressureValue(int aIndex);

        void SetPressureValue(int aIndex, float aValue);

        IList<float> PressureValues { get; }
        
        /// <summary>
        /// Liegt überhaupt ein Drucksensor für den gewünschten Index in der Configuration vor? Bild- und Beleuchtungsdruck gibt es beides nicht, wenn API den Druck nicht per CAN von Canifo überträgt.
        /// </summary>
        /// <param name="aIndex"></param>
        /// <returns></returns>
        bool PressureSensorAvailable(int aIndex);
    }
}
