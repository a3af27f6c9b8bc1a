/*
 * Camera angle strategy that receives rotation and pan angles and can be told to wait for the
 * camera position.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IStrategyToSetCameraAngles : ICameraAnglesSet
    {
        void RecievedAngles(int aRotationAngle, int aPanAngle);

        bool WaitForCameraPosition
        {
            set;
        }
    }
}
