/*
 * Enums for the EDE79 OSD device: date format, font colour, language, temperature unit, toggle,
 * crosshair and length counter unit. IEde79 then joins LC and system data, OSD text, angles, tilt,
 * laser constants, camera, data mode, video, tractor, measurement, LISY and hardware info
 * contracts into one device, with events for language, video norm and restored defaults.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Explicit values fix each member's number, so reordering the members does not change them.
    /// </summary>
    public enum EEde79DateFormat
    {
        MMDDYY = 0,
        DDMMYY = 1,
        DayMonthYear = 2,
        Format_ddmmmyy = 3
    }

    /// <summary>
    /// Values run from 1 to 44 with nothing at 0, so default(EEde79FontColor) is no named member.
    /// </summary>
    public enum EEde79FontColor
    {
        gelb = 1,
        blau = 2,
        hellblau = 3,
        olive = 4,
        navy = 5,
        blaugruen = 6,
        dunkelgrau = 7,
        grau = 8,
        schwarzblau = 9,
        weiss = 10,
        orange = 11,
        gruen = 12,
        dunkelblau = 13,
        lachs = 14,
        schwarz = 15,
        magenta = 16,
        rot = 17,
        gruengelb = 18,
        hellgrau = 19,
        Black = 20,
        Blue = 21,
        DarkBlue = 22,
        DarkBlue2 = 23,
        DarkGray = 24,
        Gray = 25,
        Green = 26,
        LightBlue = 27,
        Magenta = 28,
        NavyBlue = 29,
        Olive = 30,
        Orange = 31,
        Salmon = 32,
        WaterBlue = 33,
        White = 34,
        Yellow = 35,
        black = 36,
        blue = 37,
        blueGreen = 38,
        darkblue = 39,
        gray = 40,
        green = 41,
        red = 42,
        white = 43,
        yellow = 44
    }

    /// <summary>
    /// NEUTRAL is 0 and so the default; English (14) is a separate value from ENG (2).
    /// </summary>
    public enum EEde79Language
    {
        NEUTRAL = 0,
        DEU = 1,
        ENG = 2,
        FRA = 3,
        SPA = 4,
        ITA = 5,
        LIT = 6,
        RUS = 7,
        POL = 8,
        DAN = 9,
        FIN = 10,
        ELL = 11,
        SWE = 12,
        POR = 13,
        English = 14
    }

    public enum EEde79TempUnit
    {
        Celsius = 0,
        Fahrenheit = 1
    }

    /// <summary>
    /// Only the values 0 and 1 exist, and every other name is an alias of Off or On, so Show == On.
    /// ToString on such a value may return any of its aliases.
    /// </summary>
    public enum EEde79Toggle
    {
        On = 1,
        Off = 0,
        C4_37_30 = Off,
        C4_37_31 = On,
        Hide = Off,
        OFF = Off,
        ON = On,
        Show = On,
        TOGGLE_OFF = Off,
        TOGGLE_ON = On,
        eEde79Toggle_Off = Off,
        eEde79Toggle_On = On,
        off = Off,
        on = On
    }
   
    /// <summary>
    /// ON is 0 and OFF is 1 here, the reverse of EEde79Toggle, so the two enums can't be cast into
    /// each other.
    /// </summary>
    public enum ECrosshair
    {
        ON,
        OFF
    }
    /// <summary>
    /// Values start at 3, so 0 is no named member; NotDefined is 9, not the default.
    /// </summary>
    public enum ELCUnit
    {
        ft = 3,
        m = 4,
        Feet = 5,
        LCUft = 6,
        MMPERS = 7,
        Meter = 8,
        NotDefined = 9
    }
 
    public interface IEde79 : IRS232Base
          , ISystemData        //retrieve: LCs
          , IOSDDevice         //OSD text lines 
          , ISystemFunctions
          , IEde79SecondLevelSystemData
          , IEde79ConfigPositionSystemData
          , IEde79OneTimeConfigParams
          , IEdeMachine
          , IEde79SystemDataEvents
          , ICameraAngles
          , ITiltValues
          , ICameraLaserConstants
          , ICameraDevice
          , IEdeDataMode
          , IVideoParameter
          , ITractorData
          , IEde79SystemFunctions
          , IEde79Measurement
          , IVersionInfo
          , ILisy
          ,IHardwareInfo
    {

        #region Functions 

        void ResetEde79FactorySettings();
        
        #endregion


        #region Language
        /// <summary>
        /// Language change event
        /// </summary>
        event System.EventHandler OnEde79LanguagFromHardwareReceived;
        #endregion

        #region Video Norm

        /// <summary>
        /// VideoNorm change event
        /// </summary>
        event System.EventHandler OnEde79VideoNormFromHardwareReceived;
        #endregion

        event System.EventHandler OnEde79DefaultSettingsRestored;


    }


}
