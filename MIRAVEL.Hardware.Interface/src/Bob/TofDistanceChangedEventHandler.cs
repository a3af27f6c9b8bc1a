/*
 * Delegate receiving the sender and the new Tof distance as an integer.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public delegate void TofDistanceChangedEventHandler(object sender, int aTofDistance);
}
