/*
 * Delegate receiving new NanoGator data.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public delegate void NanoGatorDataChangedEventHandler(INanoGatorData aPressureData);
}
