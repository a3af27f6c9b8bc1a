using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Ede
{
    /// <summary>
    /// Only carries the tractor device enum; no view model is attached here.
    /// </summary>
    public interface IViConfigTraktorExtensionTraktorName
    {
        /// <summary>
        /// Gets or sets tractor device.
        /// </summary>
        MIRAVEL.Common.Interface.ETractorDevices TractorDevice { get; set; }
    }
}
