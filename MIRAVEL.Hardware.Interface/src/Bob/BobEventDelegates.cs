using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// handler for a changed BP2 feature
    /// </summary>
    /// <param name="aFeature"></param>
    public delegate void Bp2FeatureChangedEvent(IBp2Feature aFeature);

    /// <summary>
    /// handler for a changed cutter bracing state
    /// </summary>
    /// <param name="aState"></param>
    public delegate void BracingStateChangedEvent(ECutterBracingState aState);

    /// <summary>
    /// handler for a changed extension kit
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="aEventArgs"></param>
    public delegate void ExtentionKitChangedEventHandler(object sender, IExtentionKit aEventArgs);
}
