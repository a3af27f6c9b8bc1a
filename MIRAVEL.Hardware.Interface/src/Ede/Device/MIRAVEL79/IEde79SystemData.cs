using System;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Which system data fields the overlay unit shows (second-level system data settings).
    /// </summary>
    public interface IEde79SecondLevelSystemData
    {
        EEde79Toggle SystemDataDate { get; set; }
        EEde79Toggle SystemDataTime { get; set; }
        EEde79Toggle SystemDataVideoCounter { get; set; }
        EEde79Toggle SystemDataFotoCounter { get; set; }
        EEde79Toggle SystemDataLC1 { get; set; }
        EEde79Toggle SystemDataLC2 { get; set; }
        EEde79Toggle SystemDataInclination { get; set; }
        EEde79Toggle SystemDataTextLine { get; set; }
        EEde79Toggle SystemDataSpeedoNum { get; set; }
        EEde79Toggle SystemDataSpeedoGraph { get; set; }
        EEde79Toggle SystemDataTemperature { get; set; }
        EEde79Toggle SystemDataAngleOfViewNum { get; set; }
        EEde79Toggle SystemDataAngleOfViewGraph { get; set; }
        EEde79Toggle SystemDataEx { get; set; }

        /// <summary>
        /// Text shown in front of the inclination value.
        /// </summary>
        string TiltPrefix { get; set; }

        void DoHideLC1(bool aHide);
        void DoHideSystemDataEx();
        void DoShowSystemDataEx();
        void DoHideSystemDataVideocounterForConfig();
        void DoShowSystemDataVideocounterForConfig();
    }

    /// <summary>
    /// Where the overlay unit places each system data field, and the frame it places them in.
    /// </summary>
    public interface IEde79ConfigPositionSystemData
    {
        PointPos PositionSystemDataDate { get; set; }
        PointPos PositionSystemDataTime { get; set; }
        PointPos PositionSystemDataVideoCounter { get; set; }
        PointPos PositionSystemDataFotoCounter { get; set; }
        PointPos PositionSystemDataLC1 { get; set; }
        PointPos PositionSystemDataLC2 { get; set; }
        PointPos PositionSystemDataInclination { get; set; }
        PointPos PositionSystemDataTemperature { get; set; }
        PointPos PositionSystemDataTextLine { get; }
        PointPos PositionSystemDataSpeedo { get; }
        PointPos PositionSystemDataSpeedoGraph { get; }
        PointPos PositionSystemDataAngleOfViewNum { get; }
        PointPos PositionSystemDataAngleOfViewGraph { get; }
        PointPos PositionSystemDataEx { get; }

        /// <summary>
        /// Size of the overlay grid; positions lie within it.
        /// </summary>
        PointPos OSDResolution { get; }
        PointPos Resolution { get; }
        int HorizontalOverscan { get; }
        int VerticalOverscan { get; }
        VideoAspectRatio.Relation AspectRatio { get; }
        event EventHandler OnResolutionChanged;
    }

    /// <summary>
    /// Settings made once when the overlay unit is set up.
    /// </summary>
    public interface IEde79OneTimeConfigParams
    {
        EEde79DateFormat DateFormat { get; set; }
        EEde79Language Language { get; set; }
        EEde79TempUnit TempUnit { get; set; }
    }

    /// <summary>
    /// System data events of the overlay unit.
    /// </summary>
    public interface IEde79SystemDataEvents
    {
    }

    /// <summary>
    /// System functions of the overlay unit.
    /// </summary>
    public interface IEde79SystemFunctions
    {
        void ResetEDE79();
    }

    /// <summary>
    /// Diameter measurement with the lift: a circle is placed on the pipe wall twice, the unit
    /// reports the height state and finally the diameter.
    /// </summary>
    public interface IEde79Measurement
    {
        event EventHandler OnDNLiftDiameterReceived;
        event EventHandler OnDNLiftHeigthLow;
        event EventHandler OnDNLiftHeigthOk;
        event EventHandler OnDNLiftHeigthNowOk;

        double DNLiftDiameter { get; }
        int DNLiftCircleSize { set; }
        int DNLiftHorPos { set; }
        int DNLiftVertPos { set; }

        void DNLiftStart();
        void DNLiftEnd();
        void DNLiftCancel();
        void DNLiftConfirmCrosshair();
        void DNLiftSetFirstCirclePosition();
        void DNLiftSetSecondCirclePosition();
        void DNLiftGetDiameterResult();
        void DNLiftMoveCircleUp();
        void DNLiftMoveCircleDown();
        void DNLiftMoveCircleLeft();
        void DNLiftMoveCircleRight();
    }
}
