/*
 * Exception types used across the measurement code. Each derives from ApplicationException and has
 * the usual three constructors: none, a message, or a message plus an inner exception. Only
 * InvalidParameterException is public.
 */
using System;

namespace MIRAVEL.Measurement.Exceptions
{
    /// <summary>
    /// Thrown by the Ellipse.Parameters setter when the array does not hold exactly five values.
    /// </summary>
    public class InvalidParameterException : ApplicationException 
	{
        public InvalidParameterException() { }
        public InvalidParameterException(string message) : base( message ) { }
        public InvalidParameterException(string message, Exception inner) : base(message, inner) { }
	}

    /// <summary>
    /// Thrown by DeformationLibWrapper.AddPoint when the native library returns a negative code for
    /// a point.
    /// </summary>
    class SetMeasurepointException : ApplicationException
    {
        public SetMeasurepointException() { }
        public SetMeasurepointException(string message) : base(message) { }
        public SetMeasurepointException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Thrown by EllipseComputer when fewer points are given than the wrapper requires.
    /// </summary>
    class MissingMeasuringpointException : ApplicationException
    {
        public MissingMeasuringpointException() { }
        public MissingMeasuringpointException(string message) : base(message) { }
        public MissingMeasuringpointException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Thrown by the interface form of MeasurementLaser.SetMeasuringPoint when a point is rejected.
    /// </summary>
    class InvalidMeasuringPointException : ApplicationException
    {
        public InvalidMeasuringPointException() { }
        public InvalidMeasuringPointException(string message) : base(message) { }
        public InvalidMeasuringPointException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Thrown by DeformationLibWrapper.Compute when the native ellipse fit returns a negative code.
    /// </summary>
    class EllipseCalculationFailed : ApplicationException
    {
        public EllipseCalculationFailed() { }
        public EllipseCalculationFailed(string message) : base(message) { }
        public EllipseCalculationFailed(string message, Exception inner) : base(message, inner) { }
    }
}
