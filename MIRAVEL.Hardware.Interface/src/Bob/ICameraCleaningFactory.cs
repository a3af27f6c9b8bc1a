using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Builds camera cleaning methods and single cleaning steps for a given BP2 unit.
    /// </summary>
    public interface ICameraCleaningFactory
    {
        /// <summary>
        /// Fetches the clean method for Desimos with only the flush and wipe step.
        /// </summary>
        /// <returns>The new Desimos clean method.</returns>
        ICameraCleaningMethod CreateFlushAndWipeMethod(IBP2Base aBp2Base);

        /// <summary>
        /// Fetches the clean method for Desimos with a blow and wipe step.
        /// </summary>
        /// <returns>The new Desimos clean method.</returns>
        ICameraCleaningMethod CreateBlowAndWipeMethod(IBP2Base aBp2Base);

        /// <summary>
        /// Fetches the clean method for Desimos with the flush and wipe step and a blow and wipe step.
        /// </summary>
        /// <returns>The new Desimos clean method.</returns>
        ICameraCleaningMethod CreateFlushMethod(IBP2Base aBp2Base);

        /// <summary>
        /// Creates an infinite flush method
        /// </summary>
        /// <returns>The new cleaning method.</returns>
        ICameraCleaningMethod CreateInfiniteFlushMethod(IBP2Base aBp2Base);
        
        /// <summary>
        /// Fetches the clean step for the given step type.
        /// </summary>
        /// <param name="aStepType">The clean step to be fetched.</param>
        /// <returns>A camera clean step instance depending on the given <see cref="ECameraCleaningStep"/>.</returns>
        ICleaningStep CreateCleaningStep(ECameraCleaningStep aStepType, IBP2Base aBp2Base);

        /// <summary>
        /// Fetches a wait step which stops cleaning for a given time.
        /// </summary>
        /// <param name="aPeriod">The time the cleaning should stop.</param>
        /// <returns></returns>
        ICleaningStep CreateWaitStep(int aPeriod);
    }
}
