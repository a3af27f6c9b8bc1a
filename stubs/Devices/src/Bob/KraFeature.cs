// Stands in for the crawler's tractor (KRA) feature of the driver layer: a T76 tractor with its HEK lift; drive,
// brake, steering, tilt and the lift. A command changes the state it names and raises the matching change event.
using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Devices.Stub
{
    public partial class KraFeature
    {
        /// <summary>How far one lift command moves the lift.</summary>
        public const int LIFT_STEP = 10;

        private readonly BobMachine m_Machine;

        public KraFeature(BobMachine aMachine)
        {
            m_Machine = aMachine;
            IsValid = true; InfoReady = true; TractorDevice = ETractorDevices.T76; SteeringAvailable = true; CountVideoChannel = 2;
            IsFrontCameraConnected = true; IsRollAngleAvailable = true; LiftAvailable = true; MaximumHeight = 300; LiftDevice = ELiftDevices.HEK;
            Temperature = 22.0;
        }

        public void LiftUp() => LiftHeight = Math.Min(MaximumHeight, LiftHeight + LIFT_STEP);

        public void LiftDown() => LiftHeight = Math.Max(0, LiftHeight - LIFT_STEP);

        public void LiftStop() { }

        /// <summary>The motors take the speeds as percent; the crawler's speed follows their mean.</summary>
        public void SetKraDirectionAndSpeed(int aLeftSpeed, int aRightSpeed)
        {
            MotorVoltagePercentLeft = Math.Abs(aLeftSpeed);
            MotorVoltagePercentRight = Math.Abs(aRightSpeed);
            OnMotorVoltagePercentChanged?.Invoke(this, EventArgs.Empty);
            int mean = (aLeftSpeed + aRightSpeed) / 2;
            MotorDriveDirection = mean > 0 ? EMotorDriveDirection.Forwards : mean < 0 ? EMotorDriveDirection.Backwards : EMotorDriveDirection.Stop;
            m_Machine.Speed = Math.Abs(mean);
        }

        public void ResetTilt() => Tilt = 0;
    }
}
