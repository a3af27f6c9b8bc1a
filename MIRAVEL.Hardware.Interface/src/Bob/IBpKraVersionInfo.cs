/*
 * Exposes the tractor revision to callers as a read-only string.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IBpKraVersionInfo
    {

        string TractorRevision { get; }
    }
}
