/*
 * Offers a fixed set of shared source/destination unit pairs as get-only static properties holding
 * immutable UnitConversionData objects, each created once when the class is first used.
 * UnitHelper's ConvertValue overloads take these pairs and pass their CurrentUnit and
 * DestinationUnit to the converter chain. The temperature and pressure pairs match exactly the
 * directions that TemperatureUnitsConverter and PressureUnitsConverter handle. The length pairs
 * include Point, which MetricToImperialUnitMapping does not map.
 */
namespace MIRAVEL.Common.UnitSystem
{
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.UnitSystem;

    /// <summary>
    /// Unit conversion container
    /// </summary>
    public static class UnitConversions
    {
        public static IUnitConversionData MillimeterToFeet
        {
            get;
        } = new UnitConversionData(EUnits.Millimeter, EUnits.Feet);

        public static IUnitConversionData MillimeterToMeter
        {
            get;
        } = new UnitConversionData(EUnits.Millimeter, EUnits.Meter);

        public static IUnitConversionData MillimeterToInch
        {
            get;
        } = new UnitConversionData(EUnits.Millimeter, EUnits.Inch);

        /// <summary>
        /// Neither the unit mapping nor the resource texts list Point, so the sign text for Point
        /// comes back empty.
        /// </summary>
        public static IUnitConversionData MillimeterToPoints
        {
            get;
        } = new UnitConversionData(EUnits.Millimeter, EUnits.Point);

        public static IUnitConversionData MeterToFeet
        {
            get;
        } = new UnitConversionData(EUnits.Meter, EUnits.Feet);

        public static IUnitConversionData MeterToMillimeter
        {
            get;
        } = new UnitConversionData(EUnits.Meter, EUnits.Millimeter);

        public static IUnitConversionData InchToFeet
        {
            get;
        } = new UnitConversionData(EUnits.Inch, EUnits.Feet);

        public static IUnitConversionData FeetToInch
        {
            get;
        } = new UnitConversionData(EUnits.Feet, EUnits.Inch);

        public static IUnitConversionData FeetToMeter
        {
            get;
        } = new UnitConversionData(EUnits.Feet, EUnits.Meter);

        public static IUnitConversionData FeetToPoints
        {
            get;
        } = new UnitConversionData(EUnits.Feet, EUnits.Point);

        public static IUnitConversionData PointsToInch
        {
            get;
        } = new UnitConversionData(EUnits.Point, EUnits.Inch);

        public static IUnitConversionData PointsToFeet
        {
            get;
        } = new UnitConversionData(EUnits.Point, EUnits.Feet);

        public static IUnitConversionData PointsToMillimeter
        {
            get;
        } = new UnitConversionData(EUnits.Point, EUnits.Millimeter);

        public static IUnitConversionData InchToMillimeter
        {
            get;
        } = new UnitConversionData(EUnits.Inch, EUnits.Millimeter);

        /// <summary>
        /// Same direction as TemperatureUnitsConverter's first branch, so 100 converts to 212.
        /// </summary>
        public static IUnitConversionData CelsiusToFahrenheit
        {
            get;
        } = new UnitConversionData(EUnits.DegreeCelsius, EUnits.DegreeFarenheit);

        public static IUnitConversionData FahrenheitToCelsius
        {
            get;
        } = new UnitConversionData(EUnits.DegreeFarenheit, EUnits.DegreeCelsius);

        public static IUnitConversionData BarToPsi
        {
            get;
        } = new UnitConversionData(EUnits.BarManometer, EUnits.Psi);

        public static IUnitConversionData PsiToBar
        {
            get;
        } = new UnitConversionData(EUnits.Psi, EUnits.BarManometer);

        /// <summary>
        /// Pairs None with itself. Passing null to UnitHelper's metric/imperial ConvertValue
        /// overloads leaves the value untouched, but this pair is still sent to the converter
        /// chain.
        /// </summary>
        public static IUnitConversionData None
        {
            get;
        } = new UnitConversionData(EUnits.None, EUnits.None);
    }
}
