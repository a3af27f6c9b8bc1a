using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// View interface of config page view with the consisting of control objects for overlaying system data overlays.
    /// </summary>
    public interface IViEde79ConfigPositionSystemData : IViEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Gets or sets whether a known tractor is present.
        /// </summary>
        bool IsKnownTraktor { get; set; }

        /// <summary>
        /// Sets new position to system data object.
        /// </summary>
        /// <param name="aOverlay">system data object type of interest.</param>
        /// <param name="aPosition">new positionj to be set.</param>
        void SetNewOverlayPosition(EEde79Overlay aOverlay, PointPos aPosition);

        /// <summary>
        /// Angle of view default enable.
        /// </summary>
        bool AngleOfViewGraphCheckBoxEnabled { get; set; }

        /// <summary>
        /// Shows state whether is LC available.
        /// </summary>
        bool LengthCounterAvailable { get; set; }
    }
}
