using MIRAVEL.Common.Interface;
namespace MIRAVEL.Hardware.Interface.Ede
{
    /// <summary>
    /// Tractor type and lift height, each with a change event.
    /// </summary>
    public interface ITractorData
    {
        // tractor data
        #region Tractor Device
        ETractorDevices TractorDevice { get; }
        #endregion
        //BK3-Tractor    

        bool IsBK3Point5 { get; }
        /// <summary>
        /// LiftHeight is only meaningful while LiftHeightValid is true.
        /// </summary>
        bool LiftHeightValid { get; }
        int LiftHeight { get; }
        #region Events
        /// <summary>
        /// LifHeight change event
        /// </summary>
        event System.EventHandler OnLiftHeightChanged;
        /// <summary>
        /// Change Event for Tractor Device
        /// </summary>
        event System.EventHandler OnTractorDeviceChanged;
        #endregion
    }
}
