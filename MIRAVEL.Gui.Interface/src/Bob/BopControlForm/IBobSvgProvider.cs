/*
 * Supplies SVG content as byte arrays for tractor devices, extensions, wheels, cameras, packers,
 * lift and Lisy parts, cutter modules and touch areas, each chosen by device or state enums. The
 * arrays suit the byte overload of ISvgDocumentWrapper.LoadSvg, which also takes a unit type.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IBobSvgProvider
    {
        byte[] GetTractorDeviceSvg(ETractorDevices aDevice);
        /// <summary>
        /// Extension and tractor arguments come in opposite orders here and in GetTractorWheelSvg,
        /// so check the order at each call site.
        /// </summary>
        byte[] GetTractorExtensionSvg(ETractorExtension aTractorExtension, ETractorDevices aTractor);
        /// <summary>
        /// A default on an interface method is taken from the type the call is made through, so
        /// callers via this interface get false when they omit it.
        /// </summary>
        byte[] GetTractorCamera(ECameraDevices aCamera, bool aModusTiltHead = false);
        byte[] GetSatelitePacker(ESatelitePackerState aSatelitePackerState);
        byte[] GetRearCamera(ECameraDevices aCamera, ETractorDevices aTractor);
        byte[] GetFrontCamera();
        byte[] GetTractorWheelSvg(ETractorDevices aDevice, ETractorExtension aTractorExtension);
        byte[] GetCameraLightExtSvg(ECameraDevices aECameraDevice);
        byte[] GetCameraBaseSvg(ETractorDevices aDevice);
        byte[] GetLiftBaseSvg(ETractorDevices aTractorDevice);
        byte[] GetLiftPartSvg(ESvgId aLiftPart);
        byte[] GetLisyPartSvg(ESvgId aLisyPart);
        byte[] GetCameraAdapter();
        byte[] GetExtensionKit(EExtensionKitDevices aExtensionKit);
        byte[] GetCouplerPackerBase();
        byte[] GetCouplerPacker(EPackerInflationState aInflationState);
        byte[] GetBranchPacker(EPackerInflationState aInflationState);
        byte[] GetTractorExtensionRecessedPart(ETractorExtension aTractorExtension);
        byte[] GetMicroGatorBracingArm(ETractorDevices aTractor);
        byte[] GetCutterModule(ETractorDevices aTractor, ECutterModule aModule);
        byte[] GetTouchArea(ESvgId aTouchAreaId);
    }
}
