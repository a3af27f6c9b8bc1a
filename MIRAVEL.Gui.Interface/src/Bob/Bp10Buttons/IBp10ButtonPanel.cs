/*
 * Links joystick button presses and releases to command buttons: Initialize takes the device and a
 * feedback view, and mappings are edited by position, saved and loaded by file name.
 * AllCommandButtons and MappedCommandButtons give the full and the mapped lists.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Bob.Bp10Buttons
{
    public interface IBp10ButtonPanel
    {
        void Initialize(IBP2Base aBop, IViBp10ButtonPanelFeedback aViewFeedback);

        void OnButtonPressed(EJoystickButton aPressedButton);

        void OnButtonReleased(EJoystickButton aReleasedButton);

        IList<ICommandButton> AllCommandButtons { get; }

        IList<ICommandButton> MappedCommandButtons { get; }

        void SaveMapping(string aFileName);

        /// <summary>
        /// Only loading hands a bool back to the caller; saving returns nothing.
        /// </summary>
        bool LoadMapping(string aFileName);

        void UpdateMappedCommandList(int aPos, ICommandButton aCommandButton);

        string GetConfigDirectory();

        string GetLastLoadedPatternName();

        void SetLastLoadedPatternName(string aPatternName);
    }
}
