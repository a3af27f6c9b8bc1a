/*
 * Contract for turning a controller state into button press and release events.
 * HandleJoystickButtons takes the state, and IsButtonPressed and PressedButtonsList expose the
 * current presses.
 */
using MIRAVEL.Hardware.Interface.Bob.JoystickController;
using System.Collections.Generic;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickStrategy
{
	public interface IJoystickButtonReader
	{
		event DelegateOnJoystickButtonAction OnButtonPressed;
		event DelegateOnJoystickButtonAction OnButtonReleased;
		void HandleJoystickButtons(IJoystickControllerState aJostickState);
		void HandleJoystickError();
		List<List<int>> PressedButtonsList { get; }
		/// <summary>
		/// Gives the reader the controller it reads buttons from.
		/// </summary>
		void SetCurrentGameController(IJoystickController aCurrentGameController);
		bool IsButtonPressed(int aJoystickButton);
	}
}
