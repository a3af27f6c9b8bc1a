/*
 * Pump types known for the DPS hardware, plus None.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum EDpsPumps
    {
        BeckerVasf1Point8,
        BeckerVasf2Point8,
        None
    }
}
