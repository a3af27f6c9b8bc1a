/*
 * Kra read commands with explicit int values 48 and 52 to 54.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public enum EReadDataKraCommand : int
    {
        KraData = 48,
        KraInfo = 52,
        LiftInfo = 53,
        LisyInfo = 54,
    }
}
