/*
 * Packer inflation states; Deflated is member zero and therefore the default.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum EPackerInflationState
    {
        Deflated,
        Inflated,
        FLAT,
        INFLATED
    }
}
