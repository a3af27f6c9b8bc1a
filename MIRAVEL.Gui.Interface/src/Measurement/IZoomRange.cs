namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Functional interface for ZoomRange
    /// </summary>
    public interface IZoomRange
    {
        /// <summary>
        /// Start and end of this range's distance span.
        /// </summary>
        double ZoomDistanceStart { get; set; }

        double ZoomDistanceEnd { get; set; }

        string ZoomLabel { get; set; }

        /// <summary>
        /// Base values matching the distance start and end.
        /// </summary>
        double BaseValStart { get; set; }

        double BaseValEnd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show boldline in general view].
        /// </summary>
        bool BoldLineInGeneralView { get; set; }

        /// <summary>
        /// Identifies the range among several ranges.
        /// </summary>
        int ID { get; set; }

    }
}
