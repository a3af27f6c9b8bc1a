/*
 * Lets callers switch an image stabiliser on or off, query whether it is available, and subscribe
 * to changes of either state.
 */
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Bildstabilisator.
    /// </summary>    
    public interface IImageStabiliser
    {
        bool IsImageStabiliserOn { get; set; }

        bool IsAvailable { get; }

        event EventHandler<bool> OnImageStabiliserChanged;

        event EventHandler<bool> OnImageStabiliserAvailableChanged;
    }
}
