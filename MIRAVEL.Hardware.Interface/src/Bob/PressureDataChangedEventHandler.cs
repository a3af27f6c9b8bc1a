/*
 * Delegate receiving new pressure data.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public delegate void PressureDataChangedEventHandler(IPressureData aPressureData);
}
