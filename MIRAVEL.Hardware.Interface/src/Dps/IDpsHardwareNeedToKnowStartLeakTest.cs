/*
 * Lets a caller start a leak test; the method takes no arguments and returns nothing.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public interface IDpsHardwareNeedToKnowStartLeakTest
    {
        void StartLeakTest();
    }
}
