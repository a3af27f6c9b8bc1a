// Stands in for the crawler's smaller features of the driver layer: the extension-kit port (nothing
// attached), the lateral system (none), the battery supply and the pressure sensors of camera and tractor.
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Devices.Stub
{
    public partial class ExtensionKitFeature
    {
        public ExtensionKitFeature() { InfoReady = true; ExtensionKitDevice = EExtensionKitDevices.NONE; ExtensionDevice = EExtensionKitDevice.None; }
    }

    public partial class LisyFeature
    {
        public LisyFeature() { InfoReady = true; LisyDevice = ELisyDevices.Unknown; }
    }

    public partial class PowerSupplyFeature
    {
        public PowerSupplyFeature()
        {
            VOLTAGE_ACCU_FULL = 29000; VOLTAGE_ACCU_EMPTY = 22000; ACCU_FULL_TO_HALF_BORDER = 26000; ACCU_HALF_TO_EMPTY_BORDER = 24000;
            AccuVoltage = 27500; AccuCharge = 80; Accu1Connected = true;
        }
    }

    /// <summary>One sensor group; its values are in bar.</summary>
    public class Pressure : IPressure
    {
        private readonly List<float> m_Values;

        public Pressure(EPressureType aType, params float[] aValues) { PressureType = aType; m_Values = aValues.ToList(); }

        public EPressureType PressureType { get; }

        public bool PressureAvailable => m_Values.Count > 0;

        public IList<float> PressureValues => m_Values;

        public float GetPressureValue(int aIndex) => PressureSensorAvailable(aIndex) ? m_Values[aIndex] : 0f;

        public void SetPressureValue(int aIndex, float aValue) { if (PressureSensorAvailable(aIndex)) m_Values[aIndex] = aValue; }

        public bool PressureSensorAvailable(int aIndex) => aIndex >= 0 && aIndex < m_Values.Count;
    }

    public partial class PressureFeature
    {
        private readonly List<Pressure> m_Pressures = new List<Pressure> { new Pressure(EPressureType.Camera, 0.6f), new Pressure(EPressureType.Tractor, 0.7f) };

        public PressureFeature() { IsValid = true; PressureCriticalState = ECriticalStates.Normal; }

        public bool PressureAvailable(EPressureType aPressureType) => GetPressure(aPressureType) != null;

        public IPressure GetPressure(EPressureType aPressureType) => m_Pressures.FirstOrDefault(p => p.PressureType == aPressureType);

        public float GetPressureValue(EPressureType aPressureType, int aIndex) => GetPressure(aPressureType)?.GetPressureValue(aIndex) ?? 0f;

        public bool AnyPressureAvailable() => m_Pressures.Count > 0;

        public float GetMinPressureValue() => m_Pressures.SelectMany(p => p.PressureValues).Min();

        public void GetMinMaxPressureValue(ref float aMinValue, ref float aMaxValue)
        {
            aMinValue = GetMinPressureValue();
            aMaxValue = m_Pressures.SelectMany(p => p.PressureValues).Max();
        }
    }
}
