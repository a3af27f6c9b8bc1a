/*
 * EDE data mode values, and a contract to get or set the mode and the LISY flag, with an event
 * when the LISY mode changes.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Ede
{
    /// <summary>
    /// Default is 0, so an unset EEde7DataMode is Default.
    /// </summary>
    public enum EEde7DataMode
    {
        Default = 0,
        AllParameter = 1,
        Angles = 2,
        Lift = 3,
        AnglesAndLift = 4,
        TiltTemperature = 5,
        ExternalMode = 6,
        Full = 7,
        MasterMode = 8,
        Minimum = 9,
        Off = 10
    }


    public interface IEdeDataMode
    {
        event EventHandler OnLISYModeChanged;
        EEde7DataMode DataMode { get; set; }
        bool LISYMode { get; set; }
    }
}
