using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface eines Bedienpults PaCMobi, welche direkt an den Com-Port eines PC's angeschlossen wird.
    /// </summary>
    public interface IPaCMobi : IMaxiQuick, IIMUData
    {       
        /// <summary>
        /// True: bei Bedienpult einschalten wird der Gyro bias ermittelt.
        /// </summary>
        bool GyroBias { get; set; }
    }
}
