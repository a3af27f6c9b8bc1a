/*
 * Exposes current KRA measurements and controls. These cover lift height, tilt, temperature, motor
 * current and voltage as left/right percentages, roll angle, drive direction, and many switchable
 * functions such as ATC, steering, brake and tractor extension. Readers combine getters with the
 * change events that exist for many of them. Writers use the settable flags or the command methods
 * for lift, drive speed, Lisy set values and tilt reset.
 */
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der KRA-Daten (aktuelle Messwerte).
    /// </summary>
    public interface IKraData : IBp2Feature, IBP2DetailKra, IHardwareInfoReady
    {
        bool IsValid { get; }

        /// <summary>
        /// Settable. OnVideoChannelChanged carries the new channel as an int.
        /// </summary>
        int VideoChannel { get; set; }

        int LiftHeight { get; }

        /// <summary>
        /// Tragrohrwinkel.
        /// </summary>
        double Tilt { get; }

        double Temperature { get; }

        /// <summary>
        /// Left and right values share one plain EventHandler per kind
        /// (OnMotorCurrentPercentChanged, OnMotorVoltagePercentChanged), so handlers must reread
        /// both sides.
        /// </summary>
        int MotorCurrentPercentLeft { get; }
      
        int MotorCurrentPercentRight { get; }        

        int MotorVoltagePercentLeft { get; }

        int MotorVoltagePercentRight { get; }
        
        /// <summary>
        /// Write-only with no getter, so callers must keep their own copy of the last value sent.
        /// </summary>
        int HoldingCurrent { set; }
        
        /// <summary>
        /// ZSW1On and ZSW2On share OnZswStatusChanged, a plain EventHandler without data, so
        /// handlers reread both flags.
        /// </summary>
        bool ZSW1On { get; set; }

        bool ZSW2On { get; set; }

        bool ZSWAvailable { get; }

        bool ShieldError { get; }

        bool CommunikationError { get; }

        /// <summary>
        /// Lift and Lisy communication errors are kept apart from CommunikationError, and each has
        /// its own change event.
        /// </summary>
        bool CommunicationErrorLift { get; }
        
        bool ATCOn { get; set; }

        bool PullPowerBalanceRunning { get; set; }

        bool SteeringOn { get; set; }

        bool BrakeOn { get; set; }

        bool TractorExtensionOn { get; set; }

        bool LisyDown { get; }

        bool LisyShieldError { get; }

        bool RearCameraOn { get; set; } //DetailKra

        bool LiftAvailable { get; }

        bool ActiveReverseDriveOn { get; set; }

        int LisyCounter { get; }

        bool TractorExtensionInvertDirectionOn { get; set; }

        /// <summary>
        /// LiftUp, LiftDown and LiftStop take no speed or target. LiftHeight and
        /// OnLiftHeightChanged report the position.
        /// </summary>
        void LiftUp();

        void LiftDown();

        void LiftStop();

        /// <summary>
        /// Both sides are set in one call, so both speeds must be passed even when only one
        /// changes.
        /// </summary>
        void SetKraDirectionAndSpeed(int aLeftSpeed, int aRightSpeed);

        /// <summary>
        /// Setzt die Neigung auf 0.0.
        /// </summary>
        void ResetTilt();

        /// <summary>
        /// Sollwerte für die elektronische Lisy.
        /// </summary>
        void SetLisyRotPanPushSpeed(int aPanValue, int aRotValue, int aPushSpeed);

        bool LisyElectricPushActive { get; set; }

        /// <summary>
        /// Its change event, OnBrakeLevel2Changed, is marked for revision 2.
        /// </summary>
        bool BrakeLevel2On { get; set; }

        /// <summary>
        /// Steuert die senkrechte Schirmplatte druckfrei an (Kompatiblität zu EDE85)
        /// </summary>
        bool ForceLateralGuideDown { get; set; }

        /// <summary>
        /// An int, while Tilt is a double. OnRollAngleChanged carries the int.
        /// </summary>
        int RollAngle { get; }

        EMotorDriveDirection MotorDriveDirection { get; }

        event MotorDriveDirectionChangedEvent OnMotorDriveDirectionChanged;

        event IntDataChangedEventHandler OnLiftHeightChanged;

        event EventHandler OnMotorCurrentPercentChanged;

        event EventHandler OnMotorVoltagePercentChanged;        

        event BoolDataChangedEventHandler OnLiftAvailableChanged;   
        
        event DoubleDataChangedEventHandler OnTemperatureChanged;

        event DoubleDataChangedEventHandler OnTiltChanged;

        event EventHandler OnZswStatusChanged;

        event BoolDataChangedEventHandler OnShieldErrorChanged;

        event BoolDataChangedEventHandler OnShieldErrorLisyChanged;

        event BoolDataChangedEventHandler OnAtcChanged;

        event BoolDataChangedEventHandler OnPullPowerBalanceRunningChanged;

        event BoolDataChangedEventHandler OnSteeringChanged;

        event BoolDataChangedEventHandler OnBrakeChanged;

        //Für Revision 2
        event BoolDataChangedEventHandler OnBrakeLevel2Changed;

        event BoolDataChangedEventHandler RearCameraStatusChanged;

        event BoolDataChangedEventHandler TractorExtensionChanged;

        event BoolDataChangedEventHandler TractorExtensionInvertDirectionChanged;

        event BoolDataChangedEventHandler OnCommunicationErrorChanged;

        event BoolDataChangedEventHandler OnCommunicationErrorLiftChanged;

        event BoolDataChangedEventHandler OnCommunicationErrorLisyChanged;

        event IntDataChangedEventHandler OnLisyCounterChanged;

        event BoolDataChangedEventHandler OnLisyDownChanged;

        event BoolDataChangedEventHandler OnActiveReverseDriveChanged;

        event IntDataChangedEventHandler OnVideoChannelChanged;

        event BoolDataChangedEventHandler OnLisyElectricPushActiveChanged;

        /// <summary>
        /// These last two events use EventHandler&lt;T&gt;, unlike the custom delegates used above.
        /// </summary>
        event EventHandler<bool> OnForceLateralGuideDownChanged;

        event EventHandler<int> OnRollAngleChanged;  
    }
}
