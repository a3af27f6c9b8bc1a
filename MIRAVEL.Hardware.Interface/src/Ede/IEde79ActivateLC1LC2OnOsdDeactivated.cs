/*
 * Single hook that activates LC1 and LC2 once the OSD is deactivated.
 */
namespace MIRAVEL.Hardware.Interface.Ede
{
    public interface IEde79ActivateLC1LC2OnOsdDeactivated
    {
        void Ede79ActivateLC1LC2OnOsdDeactivated();
    }
}
