using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.IMU;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Measurement.Interface.IMUSensor
{
    /// <summary>
    /// A larger Tolerance (in mm) thins out more points; the result is a list of the kept points.
    /// </summary>
    public interface IThinOutAlgorithm
    {
        /// <summary>
        /// Tolerance between points (in mm)
        /// </summary>
        double Tolerance { get; set; }

        /// <summary>
        /// ThinOuts the points in a point list
        /// </summary>
        IList<IPoint3D> ThinOut(IList<IPoint3D> aPointList);
    }

    /// <summary>
    /// NextPositionLeft and NextPositionRight are only meaningful after ComputeNextPosition has
    /// returned true.
    /// </summary>
    public interface IComputePositionForStraightSegment
    {
        Point3D PrevPosition { get; set; }
        Point3D BendPosition { get; set; }
        IAngle BendingAngle { get; set; }

        /// <summary>
        /// Doing a computation of the next position on the left and right hand side
        /// </summary>
        bool ComputeNextPosition(double aDistToBend, double aNextPositionAltitude);

        /// <summary>
        /// If the computation is done, this property gives you the next position on the left hand side
        /// </summary>
        Point3D NextPositionLeft { get; }

        /// <summary>
        /// If the computation is done, this property gives you the next position on the right hand side
        /// </summary>
        Point3D NextPositionRight { get; }
    }


    /// <summary>
    /// Convert adds the base offsets to each sample; e.g. BaseLCValue 1000 and a sample distance
    /// 250 give 1250.
    /// </summary>
    public interface IRollPitchYawSampleConverter
    {
        /// <summary>
        /// %BaseLcValue is added to each Sample.Distance
        /// </summary>
        double BaseLCValue { get; set; }

        /// <summary>
        /// %BaseYawAngle is added to each Sample.YawAngle
        /// </summary>
        IAngle BaseYawAngle { get; set; }


        IRollPitchYawSample Convert(IRollPitchYawSample aSample);
    }


    /// <summary>
    /// Update is fed samples in the order they were measured along the run; the current position
    /// and direction move forward with each sample.
    /// </summary>
    public interface IRollPitchYawFilter
    {
        EIMUMeasurementMode Mode { get; }
        EMeasurementDirection Direction { get; }

        void Update(IRollPitchYawSample aSample);
        /// <summary>
        /// Resets the starting yaw and direction, so the path built afterwards is rotated to match
        /// them.
        /// </summary>
        void ModifyStartValues(IAngle aInitialYawAngle, Vector aStartDirection);

        Point3D StartPosition { get; set; }
        Vector StartDirection { get; set; }

        Point3D CurrentPosition { get; set; }
        Vector3D CurrentDirection { get; set; }

        /// <summary>
        /// %CurrentLCValue the LC-Value to the current position.
        /// </summary>
        double CurrentLCValue { get; set; }
    }

    /// <summary>
    /// The defaults are taken from the first sample, so call SetDefaultsFromSample before Create.
    /// </summary>
    public interface IRPYFilterFactory
    {
        /// <summary>
        /// Set Defaults from first Sample!
        /// </summary>
        void SetDefaultsFromSample(IRollPitchYawSample aSample);

        /// <summary>
        /// Default RollAngle.
        /// </summary>
        IAngle DefaultRollAngle { get; set; }

        /// <summary>
        /// Default PitchAngle.
        /// </summary>
        IAngle DefaultPitchAngle { get; set; }

        /// <summary>
        /// Default YawAngle.
        /// </summary>
        IAngle DefaultYawAngle { get; set; }

        /// <summary>
        /// Default LC-Value.
        /// </summary>
        double DefaultLengthCounterValue { get; set; }

        /// <summary>
        /// Create a IRollPitchYawFilter.
        /// </summary>
        IRollPitchYawFilter Create(EIMUMeasurementMode aMode, EMeasurementDirection aDirection);
    }



    ///=========================================================================


    public interface IRPYDataReader
    {
        /// <summary>
        /// Returns false when no sample could be read; check Finished to tell the end of the data
        /// from other cases.
        /// </summary>
        bool Read(out IRollPitchYawSample aSample);
        bool Read(out IRollPitchYawSample aSample, out Point3D aPosition);

        bool Finished { get; }
    }


    ///=========================================================================

    public interface IRPYSampleSelector
    {
        /// <summary>
        /// Select a Sample out of a list of Samples.
        /// </summary>
        /// <param name="aSamples">List of Samples</param>
        /// <returns>Selected Sample or null if nothing could be selected.</returns>
        IRollPitchYawSample Select(IEnumerable<IRollPitchYawSample> aSamples);
    }

    /// <summary>
    /// A less-or-equal selector finds the sample at or just before a distance; a greater-or-equal
    /// selector finds the one at or just after it. Together they bracket the distance for
    /// interpolation.
    /// </summary>
    public interface IRPYSampleSelectorByDistanceBuilder
    {
        IRPYSampleSelector CreateSortedSelectorWhichSelectsNearestSampleLessEqualDistance(double aDistance);
        IRPYSampleSelector CreateSortedSelectorWhichSelectsNearestSampleGreaterEqualDistance(double aDistance);
    }

    /// <summary>
    /// Sorting direction decides which match comes first: ascending order for the first match,
    /// descending order for the last.
    /// </summary>
    public interface IRPYSampleSelectorFactory
    {
        /// <summary>
        /// Selects the first Sample for which aCondition is true. Therefore sorts the list in ascendent order.
        /// </summary>
        IRPYSampleSelector CreateSortedSelectorFirst(IRollPitchYawSampleBuilder aSampleBuilder, ICondition<IRollPitchYawSample> aCondition);

        /// <summary>
        /// Selects the last Sample for which aCondition is true. Therefore sorts the list in descendent order.
        /// </summary>
        IRPYSampleSelector CreateSortedSelectorLast(IRollPitchYawSampleBuilder aSampleBuilder, ICondition<IRollPitchYawSample> aCondition);
    }

    public interface IRPYSampleSelectorBuilder
    {
        IRPYSampleSelector CreateSortedSeletorWhichSelectsFirst(ICondition<IRollPitchYawSample> aCondition);
        IRPYSampleSelector CreateSortedSeletorWhichSelectsLast(ICondition<IRollPitchYawSample> aCondition);
    }


    ///=========================================================================

    public interface IRPYSampleInterpolator
    {
        /// <summary>
        /// Returns an interpolated Sample.
        /// </summary>
        IRollPitchYawSample Interpolate(IRollPitchYawSample aSample1, IRollPitchYawSample aSample2, double aDist);
    }
 
    /// <summary>
    /// Several factories and builders create interpolators; the builder forms take no arguments, so
    /// their dependencies must be set up beforehand.
    /// </summary>
    public interface IRPYSampleInterpolatorFactory
    {
        IRPYSampleInterpolator Create(IRollPitchYawSampleBuilder aSampleBuilder, IAngleFactory aAngleFactory);
    }

    public interface IRPYSampleInterpolatorBuilder
    {
        IRPYSampleInterpolator Create();
    }

    public interface IRPYInterpolatorFactory
    {
        IRPYSampleInterpolator CreateSampleInterpolator(IRollPitchYawSampleBuilder aSampleBuilder, IAngleFactory aAngleFactory);
    }

    public interface IRPYInterpolatorBuilder
    {
        IRPYSampleInterpolator CreateSampleInterpolator();
    }

    ///=========================================================================

    public interface IRPYSampleSeriesInterpolator
    {
        /// <summary>
        /// Returns interpolated Sample by a given series.
        /// </summary>
        IRollPitchYawSample GetInterpolatedSample(IEnumerable<IRollPitchYawSample> aSeries, double aDistance);
    }

    /// <summary>
    /// Series interpolation selects the samples on either side of the distance and interpolates
    /// between them.
    /// </summary>
    public interface IRPYSampleSeriesInterpolatorFactory
    {
        IRPYSampleSeriesInterpolator Create(IRPYSampleInterpolator aSampleInterpolator, IRPYSampleSelectorByDistanceBuilder aSelectorBuilder);
    }

    public interface IRPYSampleSeriesInterpolatorBuilder
    {
        IRPYSampleSeriesInterpolator Create();
    }

    ///=========================================================================
}
