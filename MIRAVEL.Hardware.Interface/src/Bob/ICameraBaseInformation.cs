/*
 * Adds the connected camera device kind to the shared device version properties.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICameraBaseInformation : IDeviceVersionInformation
    {
        #region Properties

        ECameraDevices CameraDevice { get; }
        #endregion
    }
}
