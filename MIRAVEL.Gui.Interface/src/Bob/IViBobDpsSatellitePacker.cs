/*
 * Takes satellite packer status pushed in: a nullable pressure, the valve state, and integer fill
 * and evacuate durations; every member is write-only, and the interface does not extend
 * IViBobBase.
 */
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobDpsSatellitePacker
    {
        decimal? SatellitePackerPressureValue { set; }

        ESatellitePackerValveState SatellitePackerValveState { set; }

        int TimeDurationFillSatellitePacker { set; }

        int TimeDurationEvacuateSatellitePacker { set; }
    }
}
