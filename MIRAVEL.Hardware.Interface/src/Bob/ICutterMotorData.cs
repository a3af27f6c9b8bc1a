/*
 * Reports cutter motor state as a BP2 feature that checks received Kra data. MotorActive can be
 * set, while MotorRotating is read-only, and each has a change event.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICutterMotorData : IBp2Feature, IBP2DetailKra
    {
        event BoolDataChangedEventHandler OnMotorRotatingChanged;

        event BoolDataChangedEventHandler OnMotorActiveChanged;

        bool MotorActive { get; set; }

        bool MotorRotating { get; }
    }
}
