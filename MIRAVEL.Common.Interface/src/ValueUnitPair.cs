namespace MIRAVEL.Common.Interface
{
    /// <summary>
    /// One measurement result: its value as display text, its unit and what was measured.
    /// </summary>
    public class ValueUnitPair
    {
        public ValueUnitPair(string aValue, EUnits aUnit, EMeasurementTypes aMeasurementType)
        {
            Value = aValue;
            Unit = aUnit;
            MeasurementType = aMeasurementType;
        }

        public string Value { get; }

        public EUnits Unit { get; }

        public EMeasurementTypes MeasurementType { get; }
    }
}
