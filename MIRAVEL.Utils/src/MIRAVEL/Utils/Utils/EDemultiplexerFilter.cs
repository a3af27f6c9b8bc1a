/*
 * Demultiplexer kinds; Unknown is 0, so a default-initialised value reads as Unknown.
 */
namespace MIRAVEL.Utils.Utils
{
    enum EDemultiplexerFilter
    {
        Unknown,
        Iso,
        MpegTransport,
        AviSplitter,

        MainConceptMP4Demultiplexer,
    }
}
