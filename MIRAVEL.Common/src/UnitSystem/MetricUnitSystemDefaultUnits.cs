/*
 * Fixes the metric default unit for each quantity: Meter, SquareMeter, KubicMeter, DegreeCelsius
 * and BarManometer for length, area, volume, temperature and pressure.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.UnitSystem
{
    public class MetricUnitSystemDefaultUnits : UnitSystemDefaultUnitsBase
    {
        public override EUnits Length => EUnits.Meter;
        public override EUnits Area => EUnits.SquareMeter;
        public override EUnits Volume => EUnits.KubicMeter;
        public override EUnits Temperature => EUnits.DegreeCelsius;
        public override EUnits Pressure => EUnits.BarManometer;
    }
}
