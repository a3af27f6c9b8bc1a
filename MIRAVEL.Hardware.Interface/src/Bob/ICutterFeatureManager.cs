namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Keeps the cutter features in the feature list in line with the connected hardware.
    /// </summary>
    public interface ICutterFeatureManager : IBp2Feature
    {
        /// <summary>
        /// Checks feature support on cutter devices and updates the feature list accordingly.
        /// </summary>
        /// <param name="aKraInfo">Object that manages cutter feature information</param>
        /// <param name="aBp2Base">Object that gives basic information about the device (except cutter related features)</param>
        /// <param name="aFeatureList">Object that manages all existing object in the feature list.</param>
        void UpdateCutterFeatures(IKraInfo aKraInfo, IBP2Base aBp2Base, IBp2FeatureList aFeatureList);
    }
}
