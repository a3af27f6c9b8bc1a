/*
 * Exposes a single read-only flag telling whether a DPS tender exists.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface IDpsInfoTender
    {
        bool DpsTenderExists { get; }
    }
}
