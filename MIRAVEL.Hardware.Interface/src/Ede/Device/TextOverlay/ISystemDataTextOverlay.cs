namespace MIRAVEL.Hardware.Interface.Ede.Device.TextOverlay
{
    /// <summary>
    /// Adds the system data (video counter, length counter) to the text overlay of a recording.
    /// </summary>
    public interface ISystemDataTextOverlay
    {
        bool IsOverlaySystemData();
        ITextStorage AddVideoAndLengthCounterToTextStorage(long aSecond, ITextStorage aTextStorage);
        ITextStorage ClearVideoAndLengthCounterInTextStorage(ITextStorage aTextStorage);
    }
}
