/*
 * Satellite packer fill, hold and evacuate commands, with write-only fill and evacuate durations
 * given as ints.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmDpsSatellitePacker
    {
        void SatellitePackerFill();

        void SatellitePackerHold();

        void SatellitePackerEvacuate();

        int TimeDurationFillSatellitePacker { set; }
        int TimeDurationEvacuateSatellitePacker { set; }
    }
}
