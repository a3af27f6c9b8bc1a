/*
 * Joystick abstraction with acquire and unacquire, buffer sizing, polling and current-state reads.
 * Companion interfaces describe capabilities, poll results, axis and button state, and device
 * identity.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.JoystickController
{
    public interface IJoystickController
    {
        void Acquire();

        void Unacquire();

        void SetBufferSize(int aBufferSize);

        IJoystickDeviceInstance Information { get; }

        IJoystickControllerResult Poll();

        IJoystickControllerCapabilities Capabilities { get; }

        IJoystickControllerState GetCurrentState();
    }

    public interface IJoystickControllerCapabilities
    {
        int ButtonCount { get; }
    }

    /// <summary>
    /// Poll result: a failure flag and a text description.
    /// </summary>
    public interface IJoystickControllerResult
    {
        bool IsFailure { get; }

        String Description { get; }
    }

    /// <summary>
    /// Axis and rotation values, a pressed flag for each button index, and point-of-view values;
    /// buttons and point-of-view values are available both as properties and as methods.
    /// </summary>
    public interface IJoystickControllerState
    {
        int X { get; }

        int Y { get; }

        int Z { get; }

        int RotationX { get; }

        int RotationY { get; }

        int RotationZ { get; }

        bool[] PressedButtons { get; }

        bool[] GetButtons();

        int[] PointOfViewControllers { get; }

        int[] GetPointOfViewControllers();
    }

    public interface IJoystickDeviceInstance
    {
        Guid InstanceGuid { get; set; }

        String InstanceName { get; set; }

        Guid ProductGuid { get; set; }

        String ProductName { get; set; }

        JoystickStrategy.EJoystickDeviceType DeviceType { get; set; }

        JoystickStrategy.EJoystickType JoystickType { get; set; }
    }
}
