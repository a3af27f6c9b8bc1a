namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Interface for visually totaling length counter.
    /// </summary>
    public interface IViTotalLengthCounter
    {
        /// <summary>
        /// Gets and sets visibility of length counter display.
        /// </summary>
        bool TotalDistanceVisible { get; set; }

        /// <summary>
        /// Gets and sets string for totaling length counter.
        /// </summary>
        string TotalDistance { get; set; }
    }
}
