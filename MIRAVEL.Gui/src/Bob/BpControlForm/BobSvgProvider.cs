/*
 * Maps hardware enum values to image data held as byte arrays in resBpSvg: tractor types, tractor
 * extensions, cameras, packer states, lift and LISY parts, extension kits, cutter modules and
 * touch areas. There is no state, so each result depends only on the arguments. Several lookups
 * take the tractor type as a second key and use it to choose a variant of the same part. Each
 * method that takes an enum returns null for values it does not map, so callers must treat null as
 * nothing to draw. Methods without parameters return one fixed resource.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of callers, and calls can run in any
    /// order.
    /// </summary>
    public class BobSvgProvider : IBobSvgProvider
    {
        /// <summary>
        /// Returns one body image per tractor type. Values not listed, including any added to
        /// ETractorDevices later, fall to the default and give null.
        /// </summary>
        public byte[] GetTractorDeviceSvg(ETractorDevices aDevice)
        {
            switch (aDevice)
            {
                case ETractorDevices.T66:
                    return resBpSvg.T66;
                case ETractorDevices.T76:
                    return resBpSvg.T76;
                case ETractorDevices.T86:
                    return resBpSvg.T86;
                case ETractorDevices.Panoramo:
                    return resBpSvg.PanoramoTractor;
                case ETractorDevices.Panoramo150:
                    return resBpSvg.Panoramo150Tractor;
                case ETractorDevices.MicroGatorAir:
                    return resBpSvg.MicroGatorAir;
                case ETractorDevices.MicroGatorGtLite:
                    return resBpSvg.MicroGatorGtLite;
                case ETractorDevices.MicroGator150GtLite:
                    return resBpSvg.MicroGator150GtLiteTractor;
                case ETractorDevices.PanoramoSI:
                    return resBpSvg.PanoramoSI;
                case ETractorDevices.Panoramo150SI:
                    return resBpSvg.MicroGatorAir150;
                // These two tractor types fall through to one shared body image.
                case ETractorDevices.MicroGator150:
                case ETractorDevices.Panoramo150WCutter:
                    return resBpSvg.MicroGator150Tractor;
                case ETractorDevices.MicroGator:
                    return resBpSvg.MicroGator;
                case ETractorDevices.MicroGatorGt:
                    return resBpSvg.MicroGatorGt;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The extension is the main key. Horst and Pylon ignore the tractor, so Pylon returns the
        /// T66-named image even on other tractors. For the universal and egg-shaped pylons, the
        /// tractor chooses the variant. For example, UniversalPylon on T86 gives
        /// TractorExtensionUniversal, and UniversalPylon on MicroGatorAir gives
        /// TractorExtensionUniversalMicroGator.
        /// </summary>
        public byte[] GetTractorExtensionSvg(ETractorExtension aTractorExtension, ETractorDevices aTractor)
        {
            switch (aTractorExtension)
            {
                case ETractorExtension.Horst:
                    return resBpSvg.Horst;
                case ETractorExtension.Pylon:
                    return resBpSvg.TractorExtension_T66;
                case ETractorExtension.UniversalPylon:
                    // Only T76 and T86 take the standard image. Every other tractor, T66 included,
                    // gets the MicroGator variant.
                    if (aTractor == ETractorDevices.T76 || aTractor == ETractorDevices.T86)
                    {
                        return resBpSvg.TractorExtensionUniversal;
                    }
                    return resBpSvg.TractorExtensionUniversalMicroGator;
                case ETractorExtension.EggshapedPylon:
                    if (aTractor == ETractorDevices.T76 || aTractor == ETractorDevices.T86)
                    {
                        return resBpSvg.TractorExtensionEggShaped;
                    }
                    return resBpSvg.TractorExtensionEggShapedMicroGator;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a camera model to its image, grouping model variants that share one drawing. The
        /// tilt-head flag defaults to false and only affects the Argus 5 and Argus 6 cases. Every
        /// other camera ignores it.
        /// </summary>
        public byte[] GetTractorCamera(ECameraDevices aCamera, bool aModusTiltHead = false)
        {
            switch (aCamera)
            {
                case ECameraDevices.Argus6:
                case ECameraDevices.Argus6_New:
                    // With tilt-head mode on, a tilt drawing replaces the standard Argus image.
                    if (aModusTiltHead)
                    {
                        return resBpSvg.ARGUS_5Tilt;
                    }
                    return resBpSvg.ARGUS_6;
                case ECameraDevices.Argus5:
                    if (aModusTiltHead)
                    {
                        return resBpSvg.ARGUS_5Tilt;
                    }
                    return resBpSvg.ARGUS_5;
                case ECameraDevices.Juno:
                    return resBpSvg.JUNO;
                case ECameraDevices.Nano:
                    return resBpSvg.NANO;
                case ECameraDevices.Nano2:
                    return resBpSvg.NANO2;
                // Orion 2, its listed variants and FK40 each return the same ORION_2 image through
                // separate cases.
                case ECameraDevices.Orion2:
                    return resBpSvg.ORION_2;
                case ECameraDevices.FK40:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion2Rew:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion2Fwd:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion2PL:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion2EN:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion2Combi:
                    return resBpSvg.ORION_2;
                case ECameraDevices.Orion3:
                case ECameraDevices.Orion3_IP:
                    return resBpSvg.ORION_3;
                case ECameraDevices.Orion3_HD:
                case ECameraDevices.Orion3_IP_HD:
                    return resBpSvg.ORION_3_HD;
                case ECameraDevices.Orpheus2:
                case ECameraDevices.Orpheus2_New:
                    return resBpSvg.ORPHEUS_2;
                case ECameraDevices.Orpheus3_HD:
                case ECameraDevices.Orpheus3_HD_New:
                case ECameraDevices.Orpheus3_HD_IP:
                    return resBpSvg.ORPHEUS_3_HD;
                case ECameraDevices.Orpheus_IV:
                    return resBpSvg.Orpheus_4;
                case ECameraDevices.OrpheusLite:
                    return resBpSvg.ORPHEUS_LITE;
                case ECameraDevices.Pegasus:
                    return resBpSvg.PEGASUS;
                case ECameraDevices.Polaris:
                    return resBpSvg.POLARIS;
                case ECameraDevices.Polaris_3_IP:
                    return resBpSvg.POLARIS_3;
                case ECameraDevices.Retrus_1:
                    return resBpSvg.RETRUS;
                // FK_40_E and both Juno II models share the FK40E drawing.
                case ECameraDevices.FK_40_E:
                case ECameraDevices.Juno_II:
                case ECameraDevices.Juno_II_IP:
                    return resBpSvg.FK40E;
                case ECameraDevices.DK_150_EN:
                case ECameraDevices.Cam_150_E:
                case ECameraDevices.Cam_150_EN_IP:
                    return resBpSvg.Cam150;
                case ECameraDevices.Panoramo:
                    return resBpSvg.PanoramoCamera;
                case ECameraDevices.Panoramo150:
                    return resBpSvg.Panoramo150Camera;
                case ECameraDevices.Hydrus:
                    return resBpSvg.Hydrus;
                // Both models share the cutter camera image.
                case ECameraDevices.CableBreaker:
                case ECameraDevices.XCam2CR:
                    return resBpSvg.CutterCam;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the three listed satellite packer states have images. Any other value returns null.
        /// </summary>
        public byte[] GetSatelitePacker(ESatelitePackerState aSatelitePackerState)
        {
            switch (aSatelitePackerState)
            {
                case ESatelitePackerState.SatellitDeflated:
                    return resBpSvg.DpsSateliteCameraPackerDeflated;
                case ESatelitePackerState.SatellitInflated:
                    return resBpSvg.DpsSateliteCameraPackerInflated;
                case ESatelitePackerState.SatellitNeutral:
                    return resBpSvg.DpsSateliteCameraPackerNeutral;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Independent of camera or tractor, so every caller receives the same resource.
        /// </summary>
        public byte[] GetFrontCamera()
        {
            return resBpSvg.FrontCamera;
        }

        /// <summary>
        /// Only a Retrus_1 camera has a rear image. Any other camera returns null whatever the
        /// tractor. Within Retrus_1, the tractor selects the drawing, and unlisted tractors fall
        /// back to the generic RETRUS image, so this branch never yields null. For example,
        /// Retrus_1 on T76 gives RETRUS, Retrus_1 on MicroGatorGt gives MicroGatorCable, and Orion3
        /// on T76 gives null.
        /// </summary>
        public byte[] GetRearCamera(ECameraDevices aCamera, ETractorDevices aTractor)
        {
            if (aCamera == ECameraDevices.Retrus_1)
            {
                switch (aTractor)
                {
                    case ETractorDevices.MicroGatorAir:
                    case ETractorDevices.MicroGatorGtLite:
                        return resBpSvg.MicroGatorAirRearCamera;
                    case ETractorDevices.MicroGator150GtLite:
                        return resBpSvg.MicroGator150GtLiteRearCamera;
                    case ETractorDevices.MicroGator150:
                    case ETractorDevices.MicroGatorGt:
                    case ETractorDevices.Panoramo150WCutter:
                    case ETractorDevices.MicroGator:
                        return resBpSvg.MicroGatorCable;
                    default:
                        return resBpSvg.RETRUS;
                }
            }
            return null;
        }

        /// <summary>
        /// The wheel depends on the tractor and, for T66, T76 and T86, on the extension. T66
        /// switches on any extension other than None, while T76 and T86 switch only for Horst. For
        /// example, T66 with Pylon gives WHEEL_T66_TractorExtension, T76 with Pylon gives
        /// WHEEL_T76, and T86 with Horst gives PneumaticTyre. PanoramoSI is not listed and returns
        /// null.
        /// </summary>
        public byte[] GetTractorWheelSvg(ETractorDevices aDevice, ETractorExtension aTractorExtension)
        {
            switch (aDevice)
            {
                case ETractorDevices.T66:
                    if (aTractorExtension != ETractorExtension.None)
                    {
                        return resBpSvg.WHEEL_T66_TractorExtension;
                    }
                    return resBpSvg.WHEEL_T66;
                case ETractorDevices.T76:
                    if (aTractorExtension != ETractorExtension.Horst)
                    {
                        return resBpSvg.WHEEL_T76;
                    }
                    return resBpSvg.PneumaticTyre;
                // T86 reuses the T76 wheel images.
                case ETractorDevices.T86:
                    if (aTractorExtension != ETractorExtension.Horst)
                    {
                        return resBpSvg.WHEEL_T76;
                    }
                    return resBpSvg.PneumaticTyre;
                case ETractorDevices.Panoramo:
                    return resBpSvg.Wheel108;
                case ETractorDevices.Panoramo150:
                    return resBpSvg.Wheel70;
                // The four MicroGator models share one wheel image.
                case ETractorDevices.MicroGatorAir:
                case ETractorDevices.MicroGatorGtLite:
                case ETractorDevices.MicroGatorGt:
                case ETractorDevices.MicroGator:
                    return resBpSvg.WheelMicroGatorAir;
                case ETractorDevices.MicroGator150GtLite:
                case ETractorDevices.Panoramo150WCutter:
                case ETractorDevices.MicroGator150:
                    return resBpSvg.MGWheelPur118;
                case ETractorDevices.Panoramo150SI:
                    return resBpSvg.WheelPur118;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns a separate headlight image for the Orpheus and Argus families only. Every other
        /// camera has no light extension and gets null.
        /// </summary>
        public byte[] GetCameraLightExtSvg(ECameraDevices aECameraDevice)
        {
            switch (aECameraDevice)
            {
                case ECameraDevices.Orpheus2:
                case ECameraDevices.Orpheus2_New:
                    return resBpSvg.ORPHEUS_2_headlights;
                case ECameraDevices.Orpheus3_HD:
                    return resBpSvg.ORPHEUS_3_HD_headlights;
                case ECameraDevices.Orpheus3_HD_New:
                case ECameraDevices.Orpheus3_HD_IP:
                    return resBpSvg.ORPHEUS_2_headlights;
                case ECameraDevices.Orpheus_IV:
                    return resBpSvg.Orpheus_4_Headlight;
                case ECameraDevices.OrpheusLite:
                    return resBpSvg.ORPHEUS_LITE_headlights;
                case ECameraDevices.Argus5:
                    return resBpSvg.ARGUS_5_headlights;
                case ECameraDevices.Argus6:
                case ECameraDevices.Argus6_New:
                    return resBpSvg.ARGUS_6_headlights;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only T76, T86, T66 and Panoramo150SI have a camera base. T76 and T86 share one image,
        /// and any other tractor returns null.
        /// </summary>
        public byte[] GetCameraBaseSvg(ETractorDevices aDevice)
        {
            switch (aDevice)
            {
                case ETractorDevices.T76:
                case ETractorDevices.T86:
                    return resBpSvg.CameraBase;
                case ETractorDevices.Panoramo150SI:
                    return resBpSvg.MicroGatorAir150Cutter;
                case ETractorDevices.T66:
                    return resBpSvg.T66CameraConnector;
                default:
                    return null;
            }
        }

        /// <summary>
        /// T76 and T86 share the standard lift base, and T66 uses the CC-lift base. Any other
        /// tractor returns null.
        /// </summary>
        public byte[] GetLiftBaseSvg(ETractorDevices aDevice)
        {
            switch (aDevice)
            {
                case ETractorDevices.T76:
                case ETractorDevices.T86:
                    return resBpSvg.LiftBase;
                case ETractorDevices.T66:
                    return resBpSvg.CCLiftBase;
                default:
                    return null;
            }
        }

        /// <summary>
        /// ESvgId also keys GetLisyPartSvg and GetTouchArea. Each method handles only its own ids,
        /// and ids meant for the others return null here. The cases cover the standard lift, the
        /// LISY lift and the CC-lift parts.
        /// </summary>
        public byte[] GetLiftPartSvg(ESvgId aLiftPart)
        {
            switch (aLiftPart)
            {
                case ESvgId.LiftFrontShear:
                    return resBpSvg.LiftFrontShear;
                case ESvgId.LiftBackShear:
                    return resBpSvg.LiftBackShear;
                case ESvgId.LiftTop:
                    return resBpSvg.LiftTop;
                case ESvgId.LiftCable:
                    return resBpSvg.LiftCable;
                case ESvgId.LisyLiftLowerPart:
                    return resBpSvg.LisyLiftLowerPart;
                case ESvgId.LisyLiftMiddlePart:
                    return resBpSvg.LisyLiftMiddlePart;
                case ESvgId.LisyLiftUpperPart:
                    return resBpSvg.LisyLiftUpperPart;
                case ESvgId.CCLiftTramCamConnector:
                    return resBpSvg.CCLiftCameraConnector;
                case ESvgId.CCLiftDrive:
                    return resBpSvg.CCLiftDrive;
                case ESvgId.CCLiftArm:
                    return resBpSvg.CCLiftArm;
                case ESvgId.CCLiftBar:
                    return resBpSvg.CCLiftBar;
                default:
                    return null;
            }
        }

        /// <summary>
        /// There is no default case, so any unlisted id leaves result at its initial null. That
        /// matches the default-null pattern of the other lookups.
        /// </summary>
        public byte[] GetLisyPartSvg(ESvgId aLisyPart)
        {
            byte[] result = null;
            switch (aLisyPart)
            {
                case ESvgId.LisyPartLisy:
                    result = resBpSvg.LISY3;
                    break;
                case ESvgId.LisyPartCable:
                    result = resBpSvg.LateralCable;
                    break;
                // The shortened and unfolded cable states map to the short and long branch-packer
                // cable drawings.
                case ESvgId.LisyPartCableShorten:
                    result = resBpSvg.BranchPackerLisyCableShort;
                    break;
                case ESvgId.LisyPartCableUnfolded:
                    result = resBpSvg.BranchPackerLisyCableLong;
                    break;
            }
            return result;
        }

        /// <summary>
        /// A fixed adapter image, independent of camera or tractor.
        /// </summary>
        public byte[] GetCameraAdapter()
        {
            return resBpSvg.CameraAdapter;
        }

        /// <summary>
        /// Both MiniLite frame kits share MiniLite2. Any kit not listed leaves result null.
        /// </summary>
        public byte[] GetExtensionKit(EExtensionKitDevices aExtensionKit)
        {
            byte[] result = null;
            switch (aExtensionKit)
            {
                case EExtensionKitDevices.LicFrame_MiniLite_HQ:
                case EExtensionKitDevices.LicFrame_MiniLite_HD:
                    result = resBpSvg.MiniLite2;
                    break;
                case EExtensionKitDevices.LicFrame_MannedEntry:
                    result = resBpSvg.MannedEntryAdapter;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only Deflated and Inflated have coupler packer images. Any other value returns null.
        /// </summary>
        public byte[] GetCouplerPacker(EPackerInflationState aInflationState)
        {
            switch (aInflationState)
            {
                case EPackerInflationState.Deflated:
                    return resBpSvg.CouplerPackerDeflated;
                case EPackerInflationState.Inflated:
                    return resBpSvg.CouplerPackerInflated;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Follows the same two-state rule as GetCouplerPacker, but returns the branch packer
        /// drawings.
        /// </summary>
        public byte[] GetBranchPacker(EPackerInflationState aInflationState)
        {
            switch (aInflationState)
            {
                case EPackerInflationState.Deflated:
                    return resBpSvg.BranchPackerDeflated;
                case EPackerInflationState.Inflated:
                    return resBpSvg.BranchPackerInflated;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The base is drawn the same in every inflation state, so it takes no argument.
        /// </summary>
        public byte[] GetCouplerPackerBase()
        {
            return resBpSvg.CouplerPackerBase;
        }

        /// <summary>
        /// Horst is the only extension with a recessed part. Every other extension, None included,
        /// returns null.
        /// </summary>
        public byte[] GetTractorExtensionRecessedPart(ETractorExtension aTractorExtension)
        {
            if (aTractorExtension == ETractorExtension.Horst)
            {
                return resBpSvg.HorstRecessedPart;
            }
            return null;
        }

        /// <summary>
        /// Only MicroGatorGt and MicroGator get the bracing arm. MicroGatorAir, the GtLite models
        /// and every other tractor return null.
        /// </summary>
        public byte[] GetMicroGatorBracingArm(ETractorDevices aTractor)
        {
            if (aTractor == ETractorDevices.MicroGatorGt || aTractor == ETractorDevices.MicroGator)
            {
                return resBpSvg.MicroGatorBracingArm;
            }
            return null;
        }

        /// <summary>
        /// The module is the first key. Most modules map to one image whatever the tractor.
        /// CA_41_NB_1 only tells MicroGatorAir apart from all other tractors. NB_85_1, NB_95_1 and
        /// NB_95_2 look the tractor up in an inner switch without a default. For example, NB_95_1
        /// on MicroGatorAir gives CutterModuleMicroGatorAir, NB_85_1 on MicroGatorAir gives null,
        /// and CA_41_NB_1 on T76 gives CutterModuleMicroGatorGtLite.
        /// </summary>
        public byte[] GetCutterModule(ETractorDevices aTractor, ECutterModule aModule)
        {
            switch (aModule)
            {
                case ECutterModule.Coax:
                case ECutterModule.CA_41:
                case ECutterModule.Cutter:
                case ECutterModule.CA_41_NB_2:
                case ECutterModule.NB_85_2:
                case ECutterModule.NB_85_3:
                    return resBpSvg.CutterMotorBg1;
                case ECutterModule.ADM_340:
                case ECutterModule.ADM_340_RC:
                    return resBpSvg.CutterModule;
                case ECutterModule.CX:
                    return resBpSvg.SchwalmAdapter;
                case ECutterModule.FuseBrush:
                    return resBpSvg.CarrierModule;
                case ECutterModule.CA_41_NB_1:
                    if (aTractor != ETractorDevices.MicroGatorAir)
                    {
                        return resBpSvg.CutterModuleMicroGatorGtLite;
                    }
                    return resBpSvg.CutterModuleMicroGatorAir;
                case ECutterModule.NB_85_1:
                    // A tractor not listed here breaks out to the null at the end of the method.
                    switch (aTractor)
                    {
                        case ETractorDevices.MicroGatorGtLite:
                            return resBpSvg.CutterModuleMicroGatorGtLite;
                        case ETractorDevices.MicroGatorGt:
                            return resBpSvg.CutterModuleGt;
                        case ETractorDevices.MicroGator150GtLite:
                            return resBpSvg.CarrierModuleMicroGator150GtLite;
                        case ETractorDevices.Panoramo150WCutter:
                            return resBpSvg.CarrierModule;
                    }
                    break;
                case ECutterModule.NB_95_1:
                case ECutterModule.NB_95_2:
                    // MicroGatorAir is listed here but not for NB_85_1, so the same tractor can
                    // get an image for one module and null for another.
                    switch (aTractor)
                    {
                        case ETractorDevices.MicroGatorAir:
                            return resBpSvg.CutterModuleMicroGatorAir;
                        case ETractorDevices.MicroGatorGtLite:
                            return resBpSvg.CutterModuleMicroGatorGtLite;
                        case ETractorDevices.MicroGator150:
                            return resBpSvg.CutterModule;
                        case ETractorDevices.Panoramo150WCutter:
                            return resBpSvg.CarrierModule;
                        case ETractorDevices.MicroGator150GtLite:
                            return resBpSvg.MicroGator150GtLiteModule;
                    }
                    break;
            }
            // Reached by the tractor-dependent modules with an unlisted tractor, and by any module
            // without a case.
            return null;
        }

        /// <summary>
        /// Only the bracing arm and cutter camera touch areas have images. Any other id returns
        /// null.
        /// </summary>
        public byte[] GetTouchArea(ESvgId aTouchAreaId)
        {
            switch (aTouchAreaId)
            {
                case ESvgId.MicroGatorBracingArmTouchArea:
                    return resBpSvg.MicroGatorBracingArmTouchArea;
                case ESvgId.CutterCameraTouchArea:
                    return resBpSvg.CutterCamTouchArea;
                default:
                    return null;
            }
        }
    }
}
