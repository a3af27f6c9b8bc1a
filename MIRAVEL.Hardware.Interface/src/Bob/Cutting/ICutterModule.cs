/*
 * Determines which cutter module the given device has.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICutterModule
    {
        ECutterModule GetCutterModule(IBP2Base aBp2Base);
    }
}
