/*
 * Motor drive directions, with Undefined at zero as the default value.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public enum EMotorDriveDirection
    {
        Undefined = 0,
        Stop,
        Forwards,
        Backwards,
        LeftRotation,
        RightRotation
    }
}
