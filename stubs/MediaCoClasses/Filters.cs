// Stands in for the DirectShow filter coclasses MIRAVEL.Utils creates with `new` but does not declare:
// LEADTOOLS, Ulead, Elecard, MainConcept, MontiVision and IAT filters, the MPEG-2 and AVI
// splitters, the YUV filter and VMR9. Each is a DirectShowLib.StandInFilter with the pins its
// wrapper in MIRAVEL.Utils looks for and the class id that wrapper expects; no media is processed. The
// namespaces are the ones the call sites in MIRAVEL.Utils import. Filters whose interface MIRAVEL.Utils declares itself
// (LMVVOvLy, LMVRotate, LMVCallback, HappyTimeVideoOverlay, VisioForgeEffectFilter, the MFT
// overlay classes) cannot be given from here and belong to MIRAVEL.Utils.
using System;
using DirectShowLib;

namespace MIRAVEL.Utils.ZalteRen
{
    public class YUVFilter : StandInFilter
    {
        public YUVFilter() : base("YUV Filter", Guid.Empty, "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    public class IAT_YUV : StandInFilter
    {
        public IAT_YUV() : base("YUV->RGB Converter", new Guid("4CB4FBB2-1342-48FE-8129-5A7C4706D60C"), "Input", "Output") { OutputSubType = MediaSubType.RGB24; }
    }

    public class VMR9 : StandInFilter
    {
        public VMR9() : base("Video Mixing Renderer 9", new Guid("51b4abf3-748f-4e3b-a276-c828330e926a"), "VMR Input0", null) { }
    }

    /// <summary>DirectShow's AVI Splitter, which MIRAVEL.Utils creates where DirectShowLib is not imported.</summary>
    public class AviSplitter : StandInFilter
    {
        public AviSplitter() : base("AVI Splitter", new Guid("1b544c20-fd0b-11ce-8c63-00aa0044b51e"), "input pin", "Stream 00") { }
    }

    public class MPEG2SplitterFilter : StandInFilter
    {
        public MPEG2SplitterFilter() : base("MPEG-2 Splitter", Guid.Empty, "Input", "Video,Audio") { }
    }

    public class ElecardFileSink : FileWriter
    {
        public ElecardFileSink() : base("Elecard Sink Filter", new Guid("CF2521A7-4029-4CC1-8C6E-F82BD82BB343")) { }
    }

    public class UleadVideoDeinterlace : StandInFilter
    {
        public UleadVideoDeinterlace() : base("Ulead Video Deinterlace Filter", new Guid("35D8C6F7-7799-4A41-BC05-787442F3A96D"), "Input", "Output") { }
    }

    public class UleadMPEGSDecoder : StandInFilter
    {
        public UleadMPEGSDecoder() : base("Ulead MPEG Video Decoder", new Guid("CF957F40-77FE-4192-A59F-95CA43BD04BA"), "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    /// <summary>Audio leaves on output 0 and video on output 1.</summary>
    public class UleadMPEGSplitter : StandInFilter
    {
        public UleadMPEGSplitter() : base("Ulead MPEG Splitter", new Guid("CF957F20-77FE-4192-A59F-95CA43BD04BA"), "Input", "Audio,Video") { }
    }

    public class MainConceptMP4Demultiplexer : StandInFilter
    {
        public MainConceptMP4Demultiplexer() : base("MainConcept MP4 Demultiplexer", Guid.Empty, "Input", "Video,Audio") { }
    }

    public class LeadToolsColorSpaceConverter : StandInFilter
    {
        public LeadToolsColorSpaceConverter() : base("LEAD Color Space Converter", new Guid("E2B7DAF2-38C5-11D5-91F6-00104BDB8FF9"), "Input", "Output") { OutputSubType = MediaSubType.RGB24; }
    }

    public class LeadToolsIsoDemultiplexer : StandInFilter
    {
        public LeadToolsIsoDemultiplexer() : base("LEAD ISO Demultiplexer", new Guid("E2B7DB7F-38C5-11D5-91F6-00104BDB8FF9"), "Input", "Video,Audio") { }
    }

    public class LeadToolsMpegTransportDemultiplexer : StandInFilter
    {
        public LeadToolsMpegTransportDemultiplexer() : base("LEAD MPEG Transport Demultiplexer", new Guid("E2B7DF1A-38C5-11D5-91F6-00104BDB8FF9"), "Input", "Video,Audio") { }
    }

    public class LeadToolsMPEG2Decoder : StandInFilter
    {
        public LeadToolsMPEG2Decoder() : base("LEAD MPEG2 Decoder (2.0)", Guid.Empty, "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    public class LeadToolsMPEG4Decoder : StandInFilter
    {
        public LeadToolsMPEG4Decoder() : base("LEAD MPEG4 Decoder (2.0)", Guid.Empty, "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    public class LeadToolsMPEG2Multiplexer : StandInFilter
    {
        public LeadToolsMPEG2Multiplexer() : base("LEAD MPEG2 Multiplexer", new Guid("E2B7DDF9-38C5-11D5-91F6-00104BDB8FF9"), "Input", "Output") { }
    }
}

namespace MIRAVEL.Utils.MainConcept
{
    /// <summary>The MainConcept decoders; IModuleConfig (DXAvc.cs) is not offered, so their deinterlace switch reports false.</summary>
    public class MainConceptH264VideoDecoder : StandInFilter
    {
        public MainConceptH264VideoDecoder() : base("MainConcept AVC/H.264 Video Decoder", new Guid("96B9D0ED-8D13-4171-A983-B84D88D627BE"), "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    public class MainConceptMPEG2VideoDecoder : StandInFilter
    {
        public MainConceptMPEG2VideoDecoder() : base("MainConcept MPEG-2 Video Decoder", new Guid("BC4EB321-771F-4E9F-AF67-37C631ECA106"), "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }

    public class MainConceptMPEG4VideoDecoder : StandInFilter
    {
        public MainConceptMPEG4VideoDecoder() : base("MainConcept MPEG-4 Video Decoder", new Guid("FC86AD6C-894A-44E9-A283-4B5A9DD6CA65"), "Input", "Output") { OutputSubType = MediaSubType.YUY2; }
    }
}

namespace MVDeInterlace
{
    public interface IMVDeInterlace
    {
        int DeInterlaceMode { get; set; }
    }

    public class CMVDeInterlaceClass : StandInFilter, IMVDeInterlace
    {
        public CMVDeInterlaceClass() : base("MontiVision Deinterlace Filter", new Guid("44BC05B1-097B-4A67-8FC3-4DD15A9E7465"), "Input", "Output") { }

        public int DeInterlaceMode { get; set; }
    }
}

namespace MVDeinterlaceAdvanced
{
    public class CMVDeinterlaceAdvancedClass : StandInFilter
    {
        public CMVDeinterlaceAdvancedClass() : base("MontiVision Deinterlace Filter Advanced", new Guid("5BCFAE9A-A740-4CF6-8D0B-18092BEE278A"), "Input", "Output") { }
    }
}

namespace LMVDeinterlaceLib
{
    public interface ILMVDeinterlace
    {
        bool MergeFields { get; set; }
    }

    public class LMVDeinterlaceClass : StandInFilter, ILMVDeinterlace
    {
        public LMVDeinterlaceClass() : base("Leadtools Deinterlace Filter", new Guid("E2B7DD90-38C5-11D5-91F6-00104BDB8FF9"), "Input", "Output") { }

        public bool MergeFields { get; set; }
    }
}

namespace MFT_OverlayLib
{
    /// <summary>Base of IOverlayImage (IOverlayImage.cs); no member of it is called.</summary>
    public interface IMFTransform { }
}

namespace MFT_Transformer
{
    /// <summary>Base of IOverlayImage (IOverlayImage.cs); no member of it is called.</summary>
    public interface IMFTransform { }
}
