using MIRAVEL.Common.Interface;
using MIRAVEL.Measurement.Interface;
using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Interface for Merasurement viewmodels
    /// </summary>
    public interface IViNavigatorControls
    {
        /// <summary>
        /// Gets SynchronizingObject
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }

        /// <summary>
        /// Gets or sets InspectingDirection
        /// </summary>
        EInspectionDirection InspectingDirection { get; set; }

        /// <summary>
        /// Write-only; only enables or disables the direction choice, its value stays in
        /// InspectingDirection.
        /// </summary>
        bool InspectingDirectionEnable { set; }

        /// <summary>
        /// Gets or sets Material
        /// </summary>
        EMaterial Material { get; set; }

        /// <summary>
        /// Write-only; only enables or disables the material choice, its value stays in Material.
        /// </summary>
        bool MaterialEnable { set;  }
    }
}
