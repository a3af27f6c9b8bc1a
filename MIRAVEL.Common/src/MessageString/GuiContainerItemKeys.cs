/*
 * String keys for registering and resolving GUI views, view models and services in the container,
 * each constant equal to its own name.
 */
namespace MIRAVEL.Common.MessageString
{
    /// <summary>
    /// Names under which views, view models and services are registered in the container.
    /// </summary>
    public static class GuiContainerItemKeys
    {
        /// <summary>
        /// Changing a value breaks every registration or lookup that still uses the old string.
        /// </summary>
        public const string ScrollablePageRegistry = "ScrollablePageRegistry";
        public const string ServiceSystemData = "ServiceSystemData";
        public const string ViewCalibration2LaserCamera = "ViewCalibration2LaserCamera";
        public const string ViMeasurementDiameter2Laser = "ViMeasurementDiameter2Laser";
        public const string ViMeasurementDiameter2LaserChartImage = "ViMeasurementDiameter2LaserChartImage";
        public const string ViMeasurementLaser = "ViMeasurementLaser";
        public const string VmCalibration2LaserCamera = "VmCalibration2LaserCamera";
        public const string VmMeasurementDeformation = "VmMeasurementDeformation";
        public const string VmMeasurementDiameter2Laser = "VmMeasurementDiameter2Laser";
    }
}
