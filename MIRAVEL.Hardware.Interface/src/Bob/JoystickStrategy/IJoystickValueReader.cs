/*
 * Turns a controller state into per-axis values. HandleJoystickValueChanges takes an
 * IJoystickControllerState. For each axis, a Scaled...Value property is paired with an
 * On...ValueChanged event. SetJoystickStrategy links the reader to the strategy that handles the
 * axes. NullPunktOffset, MaxJoystickValue, StartActionValue and ScaledMaxValue describe the raw
 * and scaled ranges.
 */
using MIRAVEL.Hardware.Interface.Bob.JoystickController;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
	public interface IJoystickValueReader
	{
		/// <summary>
		/// Takes a state as an argument instead of using stored values, so any reading can be
		/// checked.
		/// </summary>
		bool IsJoystickInNullPosition(IJoystickControllerState aJoystickState);
		void HandleJoystickValueChanges(IJoystickControllerState aJoystickState);
		void SetJoystickStrategy(IJoystickStrategy aJoystickStrategy);
		void Reset();
		void Deinit();

		/// <summary>
		/// This is the only range setting here that has a setter, together with StartActionValue
		/// and ScaledMaxValue. NullPunktOffset and MaxJoystickValue are read-only.
		/// </summary>
		int InternalCameraRotationPanThreshold { get; set; }
		int NullPunktOffset { get; }
		int MaxJoystickValue { get; }

		int StartActionValue { get; set; }

		int ScaledMaxValue { get; set; }

		int ScaledUpDownValue { get; set; }
		event DelegateOnJoystickValueChanged OnUpDownValueChanged;
		int ScaledLeftRightValue { get; set; }
		event DelegateOnJoystickValueChanged OnLeftRightValueChanged;
		int ScaledRotateValue { get; set; }
		event DelegateOnJoystickValueChanged OnRotateValueChanged;
		int ScaledPushLeftRightValue { get; set; }
		event DelegateOnJoystickValueChanged OnPushLeftRightValueChanged;
		int ScaledPushUpDownValue { get; set; }
		event DelegateOnJoystickValueChanged OnPushUpDownValueChanged;
		int ScaledPressPullValue { get; set; }
		event DelegateOnJoystickValueChanged OnPressPullValueChanged;
		int ScaledLeftStickUpDownValue { get; set; }
		event DelegateOnJoystickValueChanged OnLeftStickUpDownValueChanged;
		int ScaledLeftStickLeftRightValue { get; set; }
		event DelegateOnJoystickValueChanged OnLeftStickLeftRightValueChanged;
		int ScaledRightStickUpDownValue { get; set; }
		event DelegateOnJoystickValueChanged OnRightStickUpDownValueChanged;
		int ScaledRightStickLeftRightValue { get; set; }
		event DelegateOnJoystickValueChanged OnRightStickLeftRightValueChanged;
		int ScaledL2Value { get; set; }
		event DelegateOnJoystickValueChanged OnL2ValueChanged;
		int ScaledR2Value { get; set; }
		event DelegateOnJoystickValueChanged OnR2ValueChanged;
		/// <summary>
		/// Maps one raw joystick value to the scaled range and returns an int.
		/// </summary>
		int ComputeScaledValue(int aJoystickValue);
	}
}
