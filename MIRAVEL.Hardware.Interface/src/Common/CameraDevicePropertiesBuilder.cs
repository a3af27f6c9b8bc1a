/*
 * Builds a lookup table from each camera device enumeration value to a CameraDeviceProperties
 * object listing the capability flags and numeric settings of that camera model.
 * BuildCameraDeviceProperties creates a new dictionary in the m_Properties field and then calls
 * the private AddCameraDevice_* methods, plus AddiPekCameras, one after another. Each of them
 * builds a properties object and inserts it under one or more keys of that shared dictionary. The
 * filled dictionary is returned to the caller. Any of the private helpers fails with a
 * NullReferenceException if it runs before BuildCameraDeviceProperties has created the dictionary.
 */
using System.Collections.Generic;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Implements ICameraDevicePropertiesBuilder with a hard-coded table. A device gets an entry
    /// only if one of the helpers below inserts it, so a new enumeration value needs its own helper
    /// and a call in BuildCameraDeviceProperties, or lookups for it will miss.
    /// </summary>
    internal class CameraDevicePropertiesBuilder : ICameraDevicePropertiesBuilder
    {
        /// <summary>
        /// Working dictionary shared by all helpers during one build. It is null until
        /// BuildCameraDeviceProperties runs and is replaced by a new instance on every call, so a
        /// dictionary already returned to a caller is never cleared or refilled by a later build.
        /// </summary>
        private IDictionary<MIRAVEL.Common.Interface.ECameraDevices, ICameraDeviceProperties> m_Properties;

        /// <summary>
        /// Returns a new, fully populated dictionary on each call. With the 60 calls below it holds
        /// 65 entries: 59 helpers add one key each and AddiPekCameras adds six. Because
        /// IDictionary.Add is used throughout, registering the same enumeration value twice makes
        /// the whole build throw an ArgumentException instead of overwriting the entry.
        /// </summary>
        public IDictionary<MIRAVEL.Common.Interface.ECameraDevices, ICameraDeviceProperties> BuildCameraDeviceProperties()
        {
            // Must run before any helper call, because every helper writes into m_Properties
            // without a null check.
            m_Properties = new Dictionary<MIRAVEL.Common.Interface.ECameraDevices, ICameraDeviceProperties>();

            // The call order only decides insertion order. Lookups by key are unaffected, and
            // callers should not rely on the enumeration order of a Dictionary, so helpers can be
            // reordered freely as long as no key is added twice.
            AddCameraDevice_Unknown();
            AddCameraDevice_Hydrus();
            AddCameraDevice_Cerberus();
            AddCameraDevice_FK40E();
            AddCameraDevice_Argus3();
            AddCameraDevice_Orion2();
            AddCameraDevice_Orion2Point5();
            AddCameraDevice_Orion2Point51();
            AddCameraDevice_Orion2Point6();
            AddCameraDevice_Orion2Point7();
            AddCameraDevice_Orion2Point8();
            AddCameraDevice_Orion2Point9();
            AddCameraDevice_Orion3();
            AddCameraDevice_Orion3HD();
            AddCameraDevice_Orion3Point1();
            AddCameraDevice_Orion3Point1HD();
            AddCameraDevice_Argus4();
            AddCameraDevice_Argus5();
            AddCameraDevice_Argus6();
            AddCameraDevice_Argus6HD();
            AddCameraDevice_Juno();
            AddCameraDevice_Polaris();
            AddCameraDevice_Nano();
            AddCameraDevice_Nano2HD();
            AddCameraDevice_Polaris3();
            AddCameraDevice_Orpheus();
            AddCameraDevice_Orpheus2();
            AddCameraDevice_Orpheus3();
            AddCameraDevice_Aspecta();
            AddCameraDevice_Aspecta2Point1();
            AddCameraDevice_NanoGator();
            AddCameraDevice_PegasusHD();
            AddCameraDevice_Orpheus2HD();
            AddCameraDevice_Orpheus3HD();
            AddCameraDevice_Orpheus4HD();
            AddCameraDevice_CutterCam();
            AddCameraDevice_CutterCamHD();
            AddCameraDevice_OrpheusLite();
            AddCameraDevice_iPEKPTP50_PTC50();
            AddCameraDevice_iPEKPTP70II();
            AddCameraDevice_iPEKRCX90();
            AddCameraDevice_iPEKSVC100();
            AddCameraDevice_iPEKSVC75();
            // Registers six keys at once with a single shared properties instance. Unlike the
            // other calls here, its name does not follow the AddCameraDevice_ pattern.
            AddiPekCameras();
            AddCameraDevice_LisyCam();
            AddCameraDevice_Retrus();
            AddCameraDevice_Retrus2();
            AddCameraDevice_CutterRearCameraModule();
            AddCameraDevice_Retrus2HD();
            AddCameraDevice_LisyCam300HD();
            AddCameraDevice_LisyCam300SD();
            AddCameraDevice_LisyCameraHD();
            AddCameraDevice_LisyCamera150();
            AddCameraDevice_LisyCamera200();
            AddCameraDevice_Panoramo();
            AddCameraDevice_Panoramo150();
            AddCameraDevice_PanoramoSI();
            AddCameraDevice_MicroGatorAirCam150SD();
            AddCameraDevice_MicroGatorAirCam150HD();
            // Last registration. A new device helper has to be called somewhere in this list, not
            // only defined, to appear in the result.
            AddCameraDevice_SolleNexCam160();

            // Returns the same instance that m_Properties refers to. Until the next build replaces
            // the field, entries added through the returned dictionary are also seen by this
            // builder.
            return m_Properties;
        }

        /// <summary>
        /// Gives the CAM_UNKNOWN key a single CannotRotAndPan flag, so a lookup for an unidentified
        /// camera still finds an entry instead of a missing key.
        /// </summary>
        private void AddCameraDevice_Unknown()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UNKNOWN, properties);
        }

        /// <summary>
        /// Same single-flag set as the unknown device. It is a separate instance, so changing one
        /// does not change the other.
        /// </summary>
        private void AddCameraDevice_Hydrus()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_HYDRUS, properties);
        }

        /// <summary>
        /// Cerberus has Focus, Shutter and CameraPressure but no HeadPosition. That missing flag is
        /// the only difference from Argus3 below.
        /// </summary>
        private void AddCameraDevice_Cerberus()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_CERBERUS, properties);
        }

        /// <summary>
        /// Combines the Cerberus flags with IsObserverCamera and CannotRotAndPan, which the LisyCam
        /// entries further down also carry.
        /// </summary>
        private void AddCameraDevice_FK40E()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_FK40E, properties);
        }

        /// <summary>
        /// Cerberus set plus HeadPosition. It has no ViewDirection, which Argus4 and later Argus
        /// entries add.
        /// </summary>
        private void AddCameraDevice_Argus3()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ARGUS3, properties);
        }

        /// <summary>
        /// Orion2 has UprightPicture and Is360DegeTurnAvailable but neither ViewDirection nor
        /// HeadPosition, which every later Orion entry in this table has.
        /// </summary>
        private void AddCameraDevice_Orion2()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2, properties);
        }

        /// <summary>
        /// The full Orion 2.x set with Laser. CAM_ORION2POINT51 and CAM_ORION2POINT7 get exactly
        /// the same eight flags, each in its own instance.
        /// </summary>
        private void AddCameraDevice_Orion2Point5()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT5, properties);
        }

        /// <summary>
        /// Flag for flag identical to Orion2Point5. It is kept as a separate method and instance,
        /// so the two keys can diverge without affecting each other.
        /// </summary>
        private void AddCameraDevice_Orion2Point51()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT51, properties);
        }

        /// <summary>
        /// Orion2Point5 set without Laser. Nothing else differs.
        /// </summary>
        private void AddCameraDevice_Orion2Point6()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT6, properties);
        }

        /// <summary>
        /// Same eight flags as Orion2Point5 and Orion2Point51.
        /// </summary>
        private void AddCameraDevice_Orion2Point7()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT7, properties);
        }

        /// <summary>
        /// Has the fewest flags of the Orion 2.x entries after Orion2. It has neither Laser nor
        /// Is360DegeTurnAvailable, so code that checks those flags treats this model differently
        /// from 2.6 and 2.7.
        /// </summary>
        private void AddCameraDevice_Orion2Point8()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT8, properties);
        }

        /// <summary>
        /// First Orion entry with GeoSense3D. It is otherwise the Orion2Point7 set, and Orion3
        /// repeats it with an added threshold.
        /// </summary>
        private void AddCameraDevice_Orion2Point9()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION2POINT9, properties);
        }

        /// <summary>
        /// Same nine flags as Orion2Point9, plus a numeric InternalCameraRotationPanThreshold.
        /// </summary>
        private void AddCameraDevice_Orion3()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            // Set to 10 for the Orion3 family and Argus6/Argus6HD only. Every other entry leaves
            // this property at whatever value CameraDeviceProperties starts with.
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION3, properties);
        }
  
        /// <summary>
        /// Orion3 plus the HD flag, with the same threshold of 10.
        /// </summary>
        private void AddCameraDevice_Orion3HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION3_HD, properties);
        }

        /// <summary>
        /// Flag for flag and threshold identical to Orion3, under the CAM_ORION3POINT1 key.
        /// </summary>
        private void AddCameraDevice_Orion3Point1()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION3POINT1, properties);
        }

        /// <summary>
        /// Identical to Orion3HD, under the CAM_ORION3POINT1_HD key.
        /// </summary>
        private void AddCameraDevice_Orion3Point1HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORION3POINT1_HD, properties);
        }

        /// <summary>
        /// Argus3 set plus ViewDirection and Is360DegeTurnAvailable. Unlike Argus5 it has no
        /// UprightPicture.
        /// </summary>
        private void AddCameraDevice_Argus4()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ARGUS4, properties);
        }

        /// <summary>
        /// Argus4 plus UprightPicture. Argus6 builds on this set.
        /// </summary>
        private void AddCameraDevice_Argus5()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ARGUS5, properties);
        }

        /// <summary>
        /// Argus5 plus GeoSense3D and the rotation/pan threshold of 10. GeoSense3D is added last
        /// here, but the flag set is the same as if it came first.
        /// </summary>
        private void AddCameraDevice_Argus6()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            // Same threshold value as the Orion3 family.
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ARGUS6, properties);
        }

        /// <summary>
        /// Argus6 plus HD, with the same threshold of 10.
        /// </summary>
        private void AddCameraDevice_Argus6HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.InternalCameraRotationPanThreshold = 10;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ARGUS6HD, properties);
        }

        /// <summary>
        /// Small set: UprightPicture, Focus and CameraPressure, with no Shutter. Shutter is present
        /// on most other focusable entries.
        /// </summary>
        private void AddCameraDevice_Juno()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_JUNO, properties);
        }

        /// <summary>
        /// Full GeoSense3D and Laser set plus SlowUpc. It also sets OffsetCameraHeadTo3DGSSensor,
        /// which only Polaris and Polaris3 do here.
        /// </summary>
        private void AddCameraDevice_Polaris()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.SlowUpc);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            // 0.2 is also used for Polaris3. The other entries, including Nano, which has
            // GeoSense3D too, never set this offset.
            properties.OffsetCameraHeadTo3DGSSensor = 0.2;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_POLARIS, properties);
        }

        /// <summary>
        /// Polaris plus HD, with the same 0.2 offset. It is defined after Nano2HD in the call list
        /// but placed here in the file. The order has no effect on the result.
        /// </summary>
        private void AddCameraDevice_Polaris3()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.SlowUpc);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            properties.OffsetCameraHeadTo3DGSSensor = 0.2;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_POLARIS3, properties);
        }

        /// <summary>
        /// Polaris flag set, including SlowUpc, but without the OffsetCameraHeadTo3DGSSensor
        /// assignment.
        /// </summary>
        private void AddCameraDevice_Nano()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.SlowUpc);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_NANO, properties);
        }

        /// <summary>
        /// Nano plus HD but without SlowUpc. That is the only change in flags besides HD.
        /// </summary>
        private void AddCameraDevice_Nano2HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Laser);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_NANO2HD, properties);
        }

        /// <summary>
        /// First twin-laser entry. It has no GeoSense3D and no Calibration, which Orpheus2 and the
        /// later Orpheus entries add. Its spacing of 33.0 is the largest among the Orpheus models.
        /// </summary>
        private void AddCameraDevice_Orpheus()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            // The TwoLaser flag above marks that two lasers are present. This value holds their
            // spacing, and each twin-laser entry sets its own.
            properties.TwoLaserDistance = 33.0;
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS, properties);
        }

        /// <summary>
        /// Orpheus2 and Orpheus3 build the same flags and spacing. Orpheus2HD and Orpheus3HD repeat
        /// them with HD added.
        /// </summary>
        private void AddCameraDevice_Orpheus2()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // 28.4 is shared by Orpheus2, Orpheus3, Orpheus2HD and Orpheus3HD.
            properties.TwoLaserDistance = 28.4;

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS2, properties);
        }

        /// <summary>
        /// Identical to Orpheus2 in flags and spacing, under the CAM_ORPHEUS3 key.
        /// </summary>
        private void AddCameraDevice_Orpheus3()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            properties.TwoLaserDistance = 28.4;

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS3, properties);
        }

        /// <summary>
        /// Orpheus3 plus HD. The flags are listed in a different order from Orpheus3, but the
        /// resulting set is the same apart from HD.
        /// </summary>
        private void AddCameraDevice_Orpheus3HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // Same 28.4 spacing as the non-HD Orpheus3.
            properties.TwoLaserDistance = 28.4;

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS3_HD, properties);
        }

        /// <summary>
        /// Same flags as Orpheus3HD. Only the laser spacing differs.
        /// </summary>
        private void AddCameraDevice_Orpheus4HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // 32.0 instead of the 28.4 used by Orpheus3HD, so code that uses this spacing gets a
            // different value for this model.
            properties.TwoLaserDistance = 32.0;

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS4_HD, properties);
        }

        /// <summary>
        /// Minimal focusable set: Focus, Shutter and CameraPressure, with no direction or head
        /// flags.
        /// </summary>
        private void AddCameraDevice_Aspecta()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ASPECTA, properties);
        }

        /// <summary>
        /// Same three flags as Aspecta, under the CAM_ASPECTA2_POINT_1 key.
        /// </summary>
        private void AddCameraDevice_Aspecta2Point1()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ASPECTA2_POINT_1, properties);
        }

        /// <summary>
        /// Only CameraPressure. No Focus, Shutter or direction flags.
        /// </summary>
        private void AddCameraDevice_NanoGator()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_NANO_GATOR, properties);
        }

        /// <summary>
        /// HD entry with ViewDirection, UprightPicture, HeadPosition and Is360DegeTurnAvailable but
        /// no laser or GeoSense3D flags.
        /// </summary>
        private void AddCameraDevice_PegasusHD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_PEGASUSHD, properties);
        }

        /// <summary>
        /// Same flags and 28.4 spacing as Orpheus3HD. It is registered after PegasusHD in the call
        /// order.
        /// </summary>
        private void AddCameraDevice_Orpheus2HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.GeoSense3D);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            properties.TwoLaserDistance = 28.4;

		    // This line is indented with a tab, unlike the rest of the file, but that has no
		    // effect on what is added.
		    m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUS2HD, properties);
        }

        /// <summary>
        /// Combines IsWiperAvailable and TiltHead with ViewDirection, Shutter and Focus. It has no
        /// CameraPressure and no UprightPicture.
        /// </summary>
        private void AddCameraDevice_CutterCam()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.IsWiperAvailable);
            properties.AddProperty(ECameraDeviceProperties.TiltHead);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_CUTTERCAM, properties);
        }

        /// <summary>
        /// CutterCam plus HD.
        /// </summary>
        private void AddCameraDevice_CutterCamHD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.IsWiperAvailable);
            properties.AddProperty(ECameraDeviceProperties.TiltHead);
            properties.AddProperty(ECameraDeviceProperties.HD);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_CUTTERCAMHD, properties);
        }

        /// <summary>
        /// Orpheus-style set with TiltHead added next to TwoLaser. It is the only TwoLaser entry
        /// that also has TiltHead, and it has no GeoSense3D.
        /// </summary>
        private void AddCameraDevice_OrpheusLite()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.UprightPicture);
            properties.AddProperty(ECameraDeviceProperties.Focus);
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HeadPosition);
            properties.AddProperty(ECameraDeviceProperties.Calibration);
            properties.AddProperty(ECameraDeviceProperties.Is360DegeTurnAvailable);

            // New double laser config
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            properties.AddProperty(ECameraDeviceProperties.TiltHead);
            // 25.1. The PTP70 entry below uses 25.0, as its existing comment notes.
            properties.TwoLaserDistance = 25.1;

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ORPHEUSLITE, properties);
        }

        /// <summary>
        /// Registers the CAM_ZENNONEX_PTP50_PTC50 key. TwoLaserDistance is set between two
        /// AddProperty calls. This ordering only matters if CameraDeviceProperties links the two,
        /// which cannot be seen here.
        /// </summary>
        private void AddCameraDevice_iPEKPTP50_PTC50()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // 21.0 is the smallest spacing in the table.
            properties.TwoLaserDistance = 21.0;
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ZENNONEX_PTP50_PTC50, properties);
        }

        /// <summary>
        /// Called after AddCameraDevice_iPEKPTP70II in BuildCameraDeviceProperties, though it is
        /// defined before it here. Its key is CAM_ZENNONEX_RCX90.
        /// </summary>
        private void AddCameraDevice_iPEKRCX90()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // 50.0 is the largest spacing in the table.
            properties.TwoLaserDistance = 50.0;
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ZENNONEX_RCX90, properties);
        }

        /// <summary>
        /// Same three flags as the PTP50 and RCX90 entries. Only the spacing differs.
        /// </summary>
        private void AddCameraDevice_iPEKPTP70II()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.TwoLaser);
            // This method fills the CAM_ZENNONEX_PTP70I_PTC70 key with a spacing of 25.0. That is 0.1
            // less than the 25.1 used by OrpheusLite.
            properties.TwoLaserDistance = 25.0;
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ZENNONEX_PTP70I_PTC70, properties);
        }

        /// <summary>
        /// Fills the CAM_ZENNONEX_SVC100 key.
        /// </summary>
        private void AddCameraDevice_iPEKSVC100()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            // SVC100 and SVC75 set zennoNexCamera and ViewDirection only. They have no TwoLaser and no
            // spacing.
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ZENNONEX_SVC100, properties);
        }

        /// <summary>
        /// Identical flags to SVC100, in a separate instance, under CAM_ZENNONEX_SVC75.
        /// </summary>
        private void AddCameraDevice_iPEKSVC75()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_ZENNONEX_SVC75, properties);
        }

        /// <summary>
        /// Builds one properties object holding only zennoNexCamera and stores that same instance
        /// under six keys. Any change made later through one of these keys, such as adding a
        /// property, shows up under all six. Give a key its own instance before changing it alone.
        /// </summary>
        private void AddiPekCameras()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.zennoNexCamera);
            
            // Each key can appear only once. If any of these six is also registered by another
            // helper, the build throws.
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UUVTEC_PTU25, properties);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UUVTEC_PTU50, properties);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UUVTEC_PTU75, properties);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UUVTEC_PTU100, properties);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_UUVTEC_PTU, properties);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_IPEKLORIS, properties);
        }

        /// <summary>
        /// Registers the CAM_LISYCAM_SD key. The plain CAM_LISYCAM key is filled by
        /// AddCameraDevice_LisyCameraHD further down.
        /// </summary>
        private void AddCameraDevice_LisyCam()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISYCAM_SD, properties);
        }

        /// <summary>
        /// Registers CAM_RETRUS with an empty properties object. The key is present, but no flag is
        /// set.
        /// </summary>
        private void AddCameraDevice_Retrus()
        {
            var properties = new CameraDeviceProperties();

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_RETRUS, properties);
        }

        /// <summary>
        /// Also an empty set, under CAM_RETRUS2.
        /// </summary>
        private void AddCameraDevice_Retrus2()
        {
            var properties = new CameraDeviceProperties();

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_RETRUS2, properties);
        }

        /// <summary>
        /// Empty set under CAM_CUTTER_REARCAM_MODULE.
        /// </summary>
        private void AddCameraDevice_CutterRearCameraModule()
        {
            var properties = new CameraDeviceProperties();

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_CUTTER_REARCAM_MODULE, properties);
        }

        /// <summary>
        /// The only Retrus entry with a flag: HD.
        /// </summary>
        private void AddCameraDevice_Retrus2HD()
        {
            var properties = new CameraDeviceProperties();

            properties.AddProperty(ECameraDeviceProperties.HD);

            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_RETRUS2_HD, properties);
        }

        /// <summary>
        /// LisyCam flags plus CameraPressure and HD.
        /// </summary>
        private void AddCameraDevice_LisyCam300HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISYCAM300_HD, properties);
        }

        /// <summary>
        /// LisyCam300HD without the HD flag.
        /// </summary>
        private void AddCameraDevice_LisyCam300SD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.CameraPressure);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISYCAM300_SD, properties);
        }

        /// <summary>
        /// Fills the plain CAM_LISYCAM key with HD, IsObserverCamera and CannotRotAndPan. It has no
        /// Shutter, unlike the CAM_LISYCAM_SD entry.
        /// </summary>
        private void AddCameraDevice_LisyCameraHD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISYCAM, properties);
        }

        /// <summary>
        /// Same three flags as LisyCameraHD, under CAM_LISY150.
        /// </summary>
        private void AddCameraDevice_LisyCamera150()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISY150, properties);
        }

        /// <summary>
        /// Same three flags again, under CAM_LISY200, each in its own instance.
        /// </summary>
        private void AddCameraDevice_LisyCamera200()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.IsObserverCamera);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_LISY200, properties);
        }

        /// <summary>
        /// The three Panoramo entries each pair the Panoramo flag with CannotRotAndPan.
        /// </summary>
        private void AddCameraDevice_Panoramo()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Panoramo);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_PANORAMO, properties);
        }

        /// <summary>
        /// Identical to Panoramo, under CAM_PANORAMO150.
        /// </summary>
        private void AddCameraDevice_Panoramo150()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Panoramo);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_PANORAMO150, properties);
        }

        /// <summary>
        /// Identical to Panoramo, under CAM_PANORAMO_SI.
        /// </summary>
        private void AddCameraDevice_PanoramoSI()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Panoramo);
            properties.AddProperty(ECameraDeviceProperties.CannotRotAndPan);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_PANORAMO_SI, properties);
        }

        /// <summary>
        /// Shutter, ViewDirection and TiltHead, with no Focus. This is the CutterCam set minus
        /// Focus and IsWiperAvailable.
        /// </summary>
        private void AddCameraDevice_MicroGatorAirCam150SD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.TiltHead);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_MICROGATORAIRCAM150SD, properties);
        }

        /// <summary>
        /// MicroGatorAirCam150SD plus HD.
        /// </summary>
        private void AddCameraDevice_MicroGatorAirCam150HD()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.Shutter);
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            properties.AddProperty(ECameraDeviceProperties.HD);
            properties.AddProperty(ECameraDeviceProperties.TiltHead);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_MICROGATORAIRCAM150HD, properties);
        }

        /// <summary>
        /// Only ViewDirection. This is the last registration in BuildCameraDeviceProperties.
        /// </summary>
        private void AddCameraDevice_SolleNexCam160()
        {
            var properties = new CameraDeviceProperties();
            properties.AddProperty(ECameraDeviceProperties.ViewDirection);
            m_Properties.Add(MIRAVEL.Common.Interface.ECameraDevices.CAM_SOLLENEXCAM160, properties);
        }
    }
}
