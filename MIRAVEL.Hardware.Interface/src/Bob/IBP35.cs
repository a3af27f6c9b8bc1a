namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Crawler BP35.
    /// </summary>
    public interface IBP35 : IBP2Base
    {
    }

    /// <summary>
    /// Crawler BP35 of the second series.
    /// </summary>
    public interface IBP352 : IBP2Base
    {
    }
}
