using System.Collections.Generic;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Registry of the features found on the connected hardware; queries go by interface type.
    /// </summary>
    public interface IBp2FeatureList
    {
        #region Events

        /// <summary>
        /// Triggered when all hardware info here exists
        /// </summary>
        event InfoReadyEvent OnHardwareInfoReady;

        /// <summary>
        /// Triggered when a feature has been added
        /// </summary>
        event Bp2FeatureChangedEvent OnFeatureAdded;

        /// <summary>
        /// Triggered when a feature has been removed
        /// </summary>
        event Bp2FeatureChangedEvent OnFeatureRemoved; 
        #endregion

        #region Properties

        /// <summary>
        /// Returns a value if all hardware info object are ready
        /// </summary>
        bool IsHardwareInfoReady { get; } 
        #endregion

        #region Methods

        /// <summary>
        /// Adding a feature raises OnFeatureAdded.
        /// </summary>
        void Add(IBp2Feature aFeature);

        /// <summary>
        /// Returns all registered features that implement T; there may be several.
        /// </summary>
        IEnumerable<T> GetAll<T>();

        /// <summary>
        /// Returns a feature that implements T, or the type default if none does.
        /// </summary>
        T GetImplemented<T>();

        /// <summary>
        /// True if any registered feature implements T.
        /// </summary>
        bool Implements<T>();

        /// <summary>
        /// Removing a feature raises OnFeatureRemoved.
        /// </summary>
        void Remove(IBp2Feature aFeature);

        /// <summary>
        /// Removes features by type.
        /// </summary>
        void Remove<T>() where T : IBp2Feature;

        /// <summary>
        /// Clears the ready state, so OnHardwareInfoReady can be raised again.
        /// </summary>
        void ResetHardwareInfoReady();

        /// <summary>
        /// Clears the ready state only for the hardware info of type T.
        /// </summary>
        void ResetHardwareInfoReady<T>() where T : IHardwareInfoReady;

        /// <summary>
        /// Hands a new hardware version to the list.
        /// </summary>
        void OnHardwareVersionChanged(int aVersion);
        #endregion
    }
}
