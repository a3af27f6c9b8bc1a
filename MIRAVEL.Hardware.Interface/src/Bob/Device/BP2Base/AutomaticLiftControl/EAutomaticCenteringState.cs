/*
 * Names the states of the automatic lift centering; values are implicit and count up from zero in
 * declaration order, so inserting or reordering members shifts every later number.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base.AutomaticLiftControl
{
    /// <summary>
    /// States of the automatic centering; Sleeping is the idle state.
    /// </summary>
    public enum EAutomaticCenteringState
    {
        /// <summary>
        /// Sleeping comes first and so is 0, the value that default gives.
        /// </summary>
        Sleeping,
        RotateToRight,
        RotateToLeft,
        RotateToTop,
        Initialized,
        LiftCameraToCenter,
        LiftCameraToCentergWaitingForTofTowardsTop,
        ContinuousCentering,
        ContinuousCenteringWaitingForTofTowardsTop,
        CenteringNotPossibleTop,
        CenteringNotPossibleBottom,
        AutomaticLiftCentering_WaitForCollisionRotateLeft,
        AutomaticLiftCentering_WaitForCollisionRotateRight,
        AutomaticLiftCentering_WaitForNoCollisionRotateLeft,
        AutomaticLiftCentering_WaitForNoCollisionRotateRight,
        Center,
        CenteringCompleteNoCollision,
        CenteringCompleteStartigPositionAchived,
        CenteringIsActive,
        CenteringTofJerked,
        CenteringTofJerkedContinuous,
        ContinuousCenteringDelay,
        ContinuousCenteringFineAdjust,
        ContinuousCenteringInit,
        Error,
        NoSensorManuallyRequested,
        /// <summary>
        /// NotPossibleBottom (26) and NotPossibleTop (27) are distinct values from
        /// CenteringNotPossibleBottom (10) and CenteringNotPossibleTop (9).
        /// </summary>
        NotPossibleBottom,
        NotPossibleTop,
        Off,
        StartFromBottom,
        StartFromBottomLowSpeed,
        StartFromTop
    }
}
