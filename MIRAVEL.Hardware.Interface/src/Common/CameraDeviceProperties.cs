/*
 * Holds one camera's capability flags and the numeric values tied to them, and gates those values
 * on the flags. The 3DGS offset reads as 0 unless GeoSense3D is present, and the two-laser
 * distance reads as 0 unless TwoLaser is present. Setters store values whatever the flags are, so
 * a value set before its flag is added becomes visible once the flag is added.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface;

// ReSharper disable CheckNamespace
namespace MIRAVEL.Hardware.Interface.Common
    // ReSharper restore CheckNamespace
{
    public class CameraDeviceProperties : ICameraDeviceProperties
    {
        #region Fields

	    /// <summary>
	    /// Can hold duplicates, because AddProperty does not check for an existing entry.
	    /// </summary>
	    private readonly IList<ECameraDeviceProperties> m_DevicePropertiesList;
        private double m_OffsetCameraHeadTo3DGSSensor;
        private double m_TwoLaserDistance;

        #endregion Fields

        #region Constructors

        public CameraDeviceProperties()
        {
            m_DevicePropertiesList = new List<ECameraDeviceProperties>();
            OffsetCameraHeadTo3DGSSensor = 0;
        }

        #endregion Constructors

        #region Interface ICameraDeviceProperties

	    public double OffsetCameraHeadTo3DGSSensor
	    {
	        get
	        {
	            if (m_DevicePropertiesList.IndexOf(ECameraDeviceProperties.GeoSense3D) >= 0)
                    return m_OffsetCameraHeadTo3DGSSensor;
                return 0;
            }
	        set
	        {
                m_OffsetCameraHeadTo3DGSSensor = value;
            }
	    }

	    public double TwoLaserDistance
	    {
	        get
	        {
	            if (IsPropertyAvailable(ECameraDeviceProperties.TwoLaser))
	                return m_TwoLaserDistance;
	            return 0;
	        }
	        set
	        {
	            m_TwoLaserDistance = value;
	        }
	    }

        public int InternalCameraRotationPanThreshold { get; set; }

        public void AddProperty(ECameraDeviceProperties aCameraDeviceProperty)
	    {
	        m_DevicePropertiesList.Add(aCameraDeviceProperty);
	    }

	    public void RemoveProperty(ECameraDeviceProperties aCameraDeviceProperty)
	    {
	        // Removes only the first matching entry, so a property added twice still reports as
	        // available after one removal.
	        var aIndex = m_DevicePropertiesList.IndexOf(aCameraDeviceProperty);
	        if (aIndex >= 0)
                m_DevicePropertiesList.RemoveAt(aIndex);
	    }

	    public bool IsPropertyAvailable(ECameraDeviceProperties aCameraDeviceProperty)
	    {
	        return m_DevicePropertiesList.IndexOf(aCameraDeviceProperty) != -1;
	    }

	    public IList<ECameraDeviceProperties> GetDevicePropertiesList()
	    {
	        // Returns the live list, not a copy. Changes made through it alter what
	        // IsPropertyAvailable and the gated getters report.
	        return m_DevicePropertiesList;
	    }


        #endregion Interface ICameraDeviceProperties
    }
}
