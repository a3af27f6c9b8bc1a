namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Marker of a crawler feature: the feature list holds, adds and removes features by this
    /// type and finds them again by the interfaces they implement.
    /// </summary>
    public interface IBp2Feature
    {
    }
}
