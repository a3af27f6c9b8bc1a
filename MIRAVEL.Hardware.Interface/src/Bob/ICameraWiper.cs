/*
 * Describes a BP2 feature that can be started and reports its active state through a change event.
 * It has no Stop method, unlike ICameraFlush.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICameraWiper : IBp2Feature
    {
        #region Events
        event IsActiveChangedEvent OnIsActiveChanged;
        #endregion

        #region Methods

        void Start();
        #endregion

        bool IsActive { get; }
    }
}
