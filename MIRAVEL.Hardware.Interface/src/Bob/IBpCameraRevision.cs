namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Provides access to information regarding the revision of all connected camera heads. <br/> Only available after the control has received required data. 
    /// <list type="bullet">
    /// <item>Windows, somehow, transform values into something like: 3B => 3.11</item>
    /// <item>0 => 0.0</item>
    /// <item>1 => 0.1</item>
    /// <item>B => 0.11</item>
    /// </list>
    /// </summary>
    public interface IBpCameraRevision
    {
        /// <summary>
        /// Empty until the data for this revision has been received.
        /// </summary>
        string InspectionCameraRevision { get; }
        string ObserverCameraRevision { get; }
        string RearCameraRevision { get; }
    }
}
