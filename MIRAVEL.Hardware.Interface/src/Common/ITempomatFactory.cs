/*
 * Builds a tempomat and, for a given tempomat, a tractor or a LISY decelerator.
 */
namespace MIRAVEL.Hardware.Interface.Common
{
    public interface ITempomatFactory
    {
        ITempomat CreateTempomat();
        ITempomatDecelerator CreateTractorDecelerator(ITempomat aTempomat);
        ITempomatDecelerator CreateLisyDecelerator(ITempomat aTempomat);
    }
}
