namespace MIRAVEL.Common.Interface
{
    /// <summary>
    ///     If
    ///     we do reprojections, for example in the "getViewpointRotationAroundLateralEntry" method we have to know which desired
    ///     coordinate system is given as a parameter. This informations are needed to create the footprint which might be
    ///     created from nodes (lat./lon. values) or model (cartesic coordinates)
    /// </summary>
    public enum ECoordinateSystemType
    {
        /// <summary>
        /// The unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// The projected
        /// </summary>
        Projected,
        /// <summary>
        /// The geographic
        /// </summary>
        Geographic
    }
}
