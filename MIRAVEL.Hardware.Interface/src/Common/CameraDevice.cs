/*
 * Serves per-camera hardware facts from a table built once in the static constructor and keyed by
 * camera device. Callers can ask whether a device is known, which property flags it has, its
 * two-laser distance, its pan threshold and its camera-head-to-3DGS-sensor offset. An unknown
 * device yields false or 0 rather than an exception. Only the offset depends on units: when the
 * configured unit system is inch, a positive metre value is converted to inches and cached per
 * device.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;

// ReSharper disable CheckNamespace
namespace MIRAVEL.Hardware.Interface.Common
    // ReSharper restore CheckNamespace
{
    public static class CameraDevice
    {
        #region Fields

        //--- The only relevant data of the CameraDevice instance --
        private static readonly IDictionary<ECameraDevices, ICameraDeviceProperties> CAMERA_DEVICE_PROPERTIES;
        /// <summary>
        /// Lazily created cache of inch offsets, keyed by device only. Once an entry exists, later
        /// calls return it whatever metre value is passed in.
        /// </summary>
        private static IDictionary<ECameraDevices, double> m_CameraOffsetsImperial;
        #endregion Fields

        #region Constructors

		static CameraDevice()
		{
            var aPropertiesBuilder = new CameraDevicePropertiesBuilder();
		    CAMERA_DEVICE_PROPERTIES = aPropertiesBuilder.BuildCameraDeviceProperties();
        }

	    #endregion Constructors

        #region Public Properties And Methods

	    public static bool ContainsCamera(ECameraDevices aCameraDevice)
	    {
	        return CAMERA_DEVICE_PROPERTIES.ContainsKey(aCameraDevice);
	    }

	    public static bool IsPropertyAvailable(ECameraDevices aCameraDevice, ECameraDeviceProperties aCameraDeviceProperty)
        {
            // The short-circuit keeps the indexer from throwing KeyNotFoundException for an
            // unknown device.
            return (CAMERA_DEVICE_PROPERTIES.ContainsKey(aCameraDevice)) &&
                   CAMERA_DEVICE_PROPERTIES[aCameraDevice].IsPropertyAvailable(aCameraDeviceProperty);
        }

        public static double OffsetCameraHeadTo3DGSSensor(ECameraDevices aCameraDevice)
        {
            var aOffset = 0.0;
            if (CAMERA_DEVICE_PROPERTIES.ContainsKey(aCameraDevice))
            {
                // The properties object already returns 0 unless the device has GeoSense3D, so
                // conversion only runs for 3DGS cameras with a stored offset above zero.
                aOffset = CAMERA_DEVICE_PROPERTIES[aCameraDevice].OffsetCameraHeadTo3DGSSensor;
                if (aOffset > 0 && IsImperialUnitSystem())
                    aOffset = ConvertOffsetToImperialUnitSystem(aOffset, aCameraDevice);
            }
            return aOffset;
        }

        public static double TwoLaserDistance(ECameraDevices aCameraDevice)
        {
            var aDistance = 0.0;
            if (CAMERA_DEVICE_PROPERTIES.ContainsKey(aCameraDevice))
            {
                aDistance = CAMERA_DEVICE_PROPERTIES[aCameraDevice].TwoLaserDistance;
            }
            return aDistance;
        }

        /// <summary>
        /// Converts metres to inches through the container's IUnitHelper, which is resolved only on
        /// a cache miss. For example, 0.05 m becomes about 1.97 in and is stored for that device.
        /// </summary>
        private static double ConvertOffsetToImperialUnitSystem(double aOffsetM, ECameraDevices aCameraDevices)
        {
            if (m_CameraOffsetsImperial == null)
                m_CameraOffsetsImperial = new Dictionary<ECameraDevices, double>();

            if (!m_CameraOffsetsImperial.TryGetValue(aCameraDevices, out var retVal))
            {
                IUnitHelper aUnitHelper = ContainerProvider.GetInstance<IUnitHelper>();
                retVal = aUnitHelper.ConvertValue(aOffsetM, EUnits.Meter, EUnits.Inch);
                m_CameraOffsetsImperial[aCameraDevices] = retVal;
            }
            return retVal;
        }

        /// <summary>
        /// True only when the device is known, has GeoSense3D and has a positive stored offset.
        /// Converting to inches keeps a positive value positive, so the unit system does not change
        /// the answer.
        /// </summary>
        public static bool HasOffsetCameraHeadTo3DGSSensor(ECameraDevices aCameraDevice)
        {
            return OffsetCameraHeadTo3DGSSensor(aCameraDevice) > 0.0;
        }

        public static IList<ECameraDevices> ListOf3DGSCameraDevices
	    {
            get
            {
	            // A new list is built on each get, in the dictionary's enumeration order, so
	            // callers can modify it without touching the table.
	            var aCameraList = new List<ECameraDevices>();
	            foreach (var aCameraDeviceEntry in CAMERA_DEVICE_PROPERTIES)
	            {
                    if (aCameraDeviceEntry.Value.IsPropertyAvailable(ECameraDeviceProperties.GeoSense3D))
                        aCameraList.Add(aCameraDeviceEntry.Key);
	            }
                return aCameraList;
            }
        }

        private static bool IsImperialUnitSystem()
        {
            // Read on every offset request, so a change of unit system takes effect on the next
            // call, except for offsets already cached.
            return ConfigurationManager.Instance.CurrentUnitSystem == EUnitSystem.Inch;
        }

        public static int GetInternalCameraRotationPanThreshold(ECameraDevices aCameraDevice)
        {
            if (CAMERA_DEVICE_PROPERTIES.TryGetValue(aCameraDevice, out var aProperties))
            {
                return aProperties.InternalCameraRotationPanThreshold;
            }
            return 0;
        }

        #endregion Public Properties And Methods
    }
}
