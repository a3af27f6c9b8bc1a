/*
 * Wraps LeadTools DirectShow filters for decoding, encoding, multiplexing, demultiplexing, color
 * space conversion and a video callback in miravelFilterInOut objects. Each constructor creates
 * the COM filter, stores it in BaseFilter, records its class GUID in m_Guid and a display name in
 * m_FriendlyName, and sets m_IsValid only once those steps succeed. Exceptions are logged and
 * turned into m_ErrorString rather than passed on. The encoder wrappers can instead adopt a filter
 * built elsewhere, reset it to their own defaults, and then expose its bitrate, plus CUDA and
 * capability details for H.264. The callback wrapper is handed each frame and raises
 * OnSecondChanged whenever the whole-second position changes.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using DirectShowLib;
using MIRAVEL.Utils.Utils;
using MIRAVEL.Common.Interface;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils.LeadTools
{
    /// <summary>
    /// CUDAInfo
    /// </summary>
    public class CUDAInfo
    {
        #region Properties

        /// <summary>
        /// Filled only by MiravelLeadToolsH264Encoder.GetCUDAInformation; the MPEG encoders return
        /// no instance at all.
        /// </summary>
        public Int32 GPUCount { get; set; }
        /// <summary>
        /// Copied unchanged from the out parameters of the encoder's GetCUDAInfo call, with no
        /// parsing or checking on the way.
        /// </summary>
        public string FriendlySystemDescription { get; set; }
        public Int32 InstalledDriverVersion { get; set; }
        public Int32 RecommendedDriverVersion { get; set; }

        #endregion
    }

    /// <summary>
    /// LeadTools Video Call Back Filter
    /// </summary>
    public class MiravelLeadToolsCallBack : miravelFilterInOut, LMVCallbackLib.ILMVUserCallback2
    {
        #region Privatvariablen

        /// <summary>
        /// One logger shared by all instances, used only when the constructor fails to create the
        /// filter.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsCallBack));

        /// <summary>
        /// The created COM object, held through its callback interface. The same object is also
        /// BaseFilter, and ReceiveProc reads the current time and frame position from it.
        /// </summary>
        private LMVCallbackLib.ILMVCallback m_Callback = null;

        /// <summary>
        /// Last whole-second position seen by ReceiveProc. It starts at 0, so frames in the first
        /// second never raise OnSecondChanged.
        /// </summary>
        private Int32 m_LastPositionInSeconds;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsCallBack()
        {
            // Cleared first so that any failure below leaves the wrapper marked invalid; failure
            // is reported through m_IsValid and m_ErrorString, not through an exception.
            m_IsValid = false;
            try
            {
                // The name is set before creation so that the catch block can put it into the log
                // and the error text.
                m_FriendlyName = LeadToolsVideoCallBackFilterName;
                // The COM class is resolved from its CLSID at run time. If it is not registered,
                // CreateInstance below throws and the catch block records the error.
                Type f = Type.GetTypeFromCLSID(Guid.Parse("E2B7DDB0-38C5-11D5-91F6-00104BDB8FF9"));

                // Cast to the interop class type and kept through the callback interface; a failed
                // cast also throws and ends in the catch block.
                m_Callback = (LMVCallbackLib.LMVCallback)Activator.CreateInstance(f);

                //Basisfilter
                BaseFilter = m_Callback as IBaseFilter;

                //eindeutiger CLSID-Code des Filter bestimmen
                BaseFilter.GetClassID(out m_Guid);
                // Marked valid once the filter exists and its class id is known, before this
                // object is linked as the receiver of frame calls.
                m_IsValid = true;

                // Verbindung zum Callback
                m_Callback.ReceiveProcObj = this;
            }
            catch (Exception e)
            {
                // Only the exception message is logged. m_ErrorString gets the DontFindFilter
                // resource text formatted with the friendly name.
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsCallBack()
        {
            // The finalizer runs the same path as an explicit Dispose; any release work is done by
            // the base class.
            Dispose();
        }

        /// <summary>
        /// Adds nothing of its own and forwards to miravelFilterInOut.Dispose.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion

        #region Event Second Changed

        /// <summary>
        /// The handler receives the frame position the filter reports at the moment a new whole
        /// second is reached, not the second itself; CurrentSecond holds that.
        /// </summary>
        public delegate void EventHandlerSecondChanged(Int64 aCurrentFramePosition);

        /// <summary>
        /// Raised synchronously from ReceiveProc, so handlers run on the thread that calls
        /// ReceiveProc and hold it until they return.
        /// </summary>
        public event EventHandlerSecondChanged OnSecondChanged;

        #endregion

        #region Name Filter

        /// <summary>
        /// Name des Leadtools Video-Callback-Filter bei DirectShow
        /// </summary>
        public static string LeadToolsVideoCallBackFilterName = @"LeadTools Video Call Back";

        #endregion

        #region Receive

        /// <summary>
        /// Receoive Proc-Methode
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="lWidth"></param>
        /// <param name="lHeight"></param>
        /// <param name="lBitCount"></param>
        /// <param name="lSize"></param>
        /// <param name="bTopDown"></param>
        public void ReceiveProc(long pData, int lWidth, int lHeight, int lBitCount, int lSize, int bTopDown)
        {
            // The frame data and format parameters are not used; only the filter's current time
            // is. Truncation keeps whole seconds, so 2.7 becomes 2.
            Int32 lNewPosInSec = (int)Math.Truncate(m_Callback.CurrentPosition);
            // Read for every frame even when no event follows, so the value passed on belongs to
            // the frame that entered the new second.
            Int32 lFramePosition = m_Callback.CurrentFramePosition;
            // Any difference fires, including a jump backwards. Example: with a last value of 1, a
            // time of 2.7 gives 2, the field becomes 2 and the event gets the frame position; a
            // following 2.9 also gives 2 and fires nothing.
            if (lNewPosInSec != m_LastPositionInSeconds)
            {
                m_LastPositionInSeconds = lNewPosInSec;
                if ((OnSecondChanged != null))
                    OnSecondChanged(lFramePosition);
            }
        }
        #endregion

        #region Current Second

        /// <summary>
        /// CurrentSecond
        /// </summary>
        public int CurrentSecond
        {
            // Returns the last whole second seen in ReceiveProc, or 0 until a later second has
            // been seen.
            get { return m_LastPositionInSeconds; }
        }

        #endregion
    }

    /// <summary>
    /// LeadTools-ColorSpace-Converter
    /// </summary>
    public class miravelLeadToolsColorSpaceConverter : miravelFilterInOut
    {
        #region Privatvariablen

        /// <summary>
        /// Logger used only when creating the converter fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsCallBack));

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public miravelLeadToolsColorSpaceConverter()
        {
            // The same pattern as the other wrappers: invalid until creation succeeds, with errors
            // reported through m_ErrorString.
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD Color Space Converter";
                // The class id comes from a constant and is set before the filter is built, unlike
                // the wrappers that read it back from the created object. As a result, m_Guid is
                // filled in even when creation fails.
                m_Guid = new Guid("E2B7DAF2-38C5-11D5-91F6-00104BDB8FF9");

                // Created through its interop class instead of by CLSID lookup. A missing
                // registration throws here and is caught below.
                BaseFilter = (IBaseFilter)new LeadToolsColorSpaceConverter();

                m_IsValid = true;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        /// The finalizer funnels into Dispose, as in every wrapper in this file.
        /// </summary>
        ~miravelLeadToolsColorSpaceConverter()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-H264-Decoder
    /// </summary>
    public class MiravelLeadToolsH264Decoder : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsH264Decoder));

        /// <summary>
        /// Decoder interface of BaseFilter. It is null when the created object does not offer that
        /// interface.
        /// </summary>
        private LMH264DecoderLib.ILMH264Decoder m_H264Decoder;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsH264Decoder()
        {
            m_IsValid = false;
            try
            {
                // The name is set first so that a failure message names this decoder.
                m_FriendlyName = @"LEAD H264 Decoder (3.0)";
                // Created by CLSID, and its class id is read back from the instance so that m_Guid
                // matches what was actually created.
                BaseFilter = (IBaseFilter)Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("E2B7DF25-38C5-11D5-91F6-00104BDB8FF9")));
                BaseFilter.GetClassID(out m_Guid);
                // Marked valid before the decoder interface is checked. If the cast below gives
                // null, the wrapper stays valid but no defaults are applied.
                m_IsValid = true;
                m_H264Decoder = BaseFilter as LMH264DecoderLib.ILMH264Decoder;
                if (m_H264Decoder != null)
                {
                    // Puts the decoder back to its default settings for API level 1 before it is
                    // used.
                    m_H264Decoder.ResetToDefaultsEx(LMH264DecoderLib.eH264DecoderApiLevel.H264DecoderApiLevel_1);
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsH264Decoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools H264 Encoder
    /// </summary>
    public class MiravelLeadToolsH264Encoder : miravelFilterInOut, IEncoderFilter
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsH264Encoder));

        /// <summary>
        /// Encoder interface of BaseFilter. It is null when the filter lacks that interface;
        /// Bitrate then throws, while the CUDA and capability members return null.
        /// </summary>
        private LMH264EncoderLib.ILMH264Encoder m_H264Encoder;
        #endregion

        #region Name des Filter

        /// <summary>
        /// Public instance field whose value becomes m_FriendlyName, but only after a successful
        /// setup.
        /// </summary>
        public string LeadToolsH264EncoderFilterName = @"LeadTools H.264 Encoder";
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsH264Encoder()
        {
            // Both constructors go through SetBaseFilter, and passing null makes it create a new
            // encoder instead of wrapping one.
            SetBaseFilter(null);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aFilter"></param>
        public MiravelLeadToolsH264Encoder(IBaseFilter aFilter)
        {
            // Wraps an encoder that already exists, such as the one TranscoderMachine2 takes from
            // its ConvertCtrl. That filter's settings are reset in SetBaseFilter.
            SetBaseFilter(aFilter);
        }

        private void SetBaseFilter(IBaseFilter aFilter)
        {
            m_IsValid = false;
            try
            {
                // Null means a new filter is created from the CLSID. Otherwise the given instance
                // is used as it is, without copying.
                if (aFilter == null)
                {
                    // With as, an object that is not a filter gives null. The following cast then
                    // also gives null and leaves the wrapper invalid.
                    BaseFilter = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("E2B7DF52-38C5-11D5-91F6-00104BDB8FF9"))) as IBaseFilter;
                }
                else
                {
                    BaseFilter = aFilter;
                }
                // If the filter is not an H.264 encoder, the cast gives null and nothing throws.
                // The wrapper then stays invalid and no error string is set.
                m_H264Encoder = BaseFilter as LMH264EncoderLib.ILMH264Encoder;
                if (m_H264Encoder != null)
                {
                    // Defaults are restored first so that the assignments after it survive. For an
                    // adopted filter this also discards settings its creator made, so a bitrate
                    // has to be set after construction.
                    m_H264Encoder.ResetToDefaults(LMH264EncoderLib.eH264APILEVEL.H264_APILEVEL_1);
                    // The output format is left for the encoder to choose.
                    m_H264Encoder.OutputFormat = LMH264EncoderLib.eH264OUTPUTFORMAT.H264FORMAT_AUTO;

                    //Bitrategesteuerung
                    m_H264Encoder.EnableRateControl = true;
                    // Class id, validity and name are set only inside this branch, so a filter
                    // without the encoder interface leaves them as they were.
                    BaseFilter.GetClassID(out m_Guid);
                    m_IsValid = true;
                    m_FriendlyName = LeadToolsH264EncoderFilterName;
                }
            }
            catch (Exception e)
            {
                // The name logged here is whatever m_FriendlyName held before, because this method
                // assigns it only on success.
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }
        #endregion

        #region Bitrate
        /// <summary>
        /// Bitrate
        /// </summary>
        public Int32 Bitrate
        {
            // Reads and writes go straight to the COM encoder, so they throw when m_H264Encoder is
            // null.
            get { return m_H264Encoder.BitRate; }
            set
            {
                // Rate control is switched on again before each new bitrate is stored, in case it
                // was turned off after construction.
                m_H264Encoder.EnableRateControl = true;
                m_H264Encoder.BitRate = value;
            }
        }
        #endregion

        #region Rechner CUDA

        /// <summary>
        /// GetCUDAInformation
        /// </summary>
        /// <returns></returns>
        public CUDAInfo GetCUDAInformation()
        {
            // An invalid wrapper has no encoder interface, so it returns null instead of calling
            // into COM.
            if (m_H264Encoder == null)
                return null;
            CUDAInfo retValue = new CUDAInfo();
            
            int lGPUCount;
            string lFriendlySystemDescription;
            int lInstalledDriverVersion;
            int lRecommendedDriverVersion;

            // One COM call fills all four values, which are copied into a new CUDAInfo. A returned
            // object therefore does not follow later changes.
            m_H264Encoder.GetCUDAInfo(out lGPUCount, out lFriendlySystemDescription, out lInstalledDriverVersion, out lRecommendedDriverVersion);

            retValue.GPUCount = lGPUCount;
            retValue.FriendlySystemDescription = lFriendlySystemDescription;
            retValue.InstalledDriverVersion = lInstalledDriverVersion;
            retValue.RecommendedDriverVersion = lRecommendedDriverVersion;

            return retValue;
        }

        /// <summary>
        /// CUDA-Information as short string
        /// </summary>
        public string CUDAInformationAsShortString
        {
            get
            {
                // Each read makes a fresh COM query.
                CUDAInfo cUdaInformation = GetCUDAInformation();
                if (cUdaInformation == null)
                    return "";
                // Keeps only the first line of the description. For example, "GPU A\nDriver x" has
                // its newline at index 5 and yields "GPU A". With no newline (index -1) or a
                // newline at index 0, the whole text is returned.
                int lIndex = cUdaInformation.FriendlySystemDescription.IndexOf("\n", StringComparison.Ordinal);
                return lIndex > 0
                    ? cUdaInformation.FriendlySystemDescription.Substring(0, lIndex)
                    : cUdaInformation.FriendlySystemDescription;
            }
        }
        #endregion

        #region H264 Capability

        /// <summary>
        /// Gets the H264Capability As string values
        /// </summary>
        public IList<string> H264CapabilityAsString
        {
            get
            {
                // Returns null rather than an empty list when the wrapper has no encoder.
                if (m_H264Encoder == null)
                    return null;
                var retValue = new List<string>();
                // Each flag is masked and compared with the whole flag, so a flag made of several
                // bits counts only when all of its bits are set. More than one hardware entry can
                // be added.
                if((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_QUICKSYNC) == LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_QUICKSYNC)
                {
                    retValue.Add(@"Intel Quick Sync Video hardware compression");
                }
                if ((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA) == LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA)
                {
                    retValue.Add(@"NVIDIA CUDA hardware compression");
                }
                if ((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA_SOFTWARE_NEW) == LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA_SOFTWARE_NEW)
                {
                    retValue.Add(@"NVIDIA hardware compression");
                }
                if ((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA_QUICKSYNC) == LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_CUDA_QUICKSYNC)
                {
                    retValue.Add(@"Quick Sync and CUDA hardware compression");
                }
                // The software entries are considered only when no hardware entry was added.
                if (retValue.Count == 0)
                {
                    if ((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_SOFTWARE) == 0 &&
                        (m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_SOFTWARE_NEW) != LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_SOFTWARE_NEW)
                    {
                        retValue.Add(@"Software");
                    }
                    // Added when all bits of the newer software flag are set.
                    if ((m_H264Encoder.Capability & LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_SOFTWARE_NEW) == LMH264EncoderLib.eH264CAPABILITY.H264CAPABILITY_SOFTWARE_NEW)
                    {
                        retValue.Add(@"Software high profiles");
                    }
                }
                // The list can be empty when none of the checks match.
                return retValue;
            }
        }
        #endregion

        #region Destruktor
        /// <summary>
        /// The finalizer calls Dispose, which only forwards to the base class.
        /// </summary>
        ~MiravelLeadToolsH264Encoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-Iso-Demultiplexer
    /// </summary>
    public class MiravelLeadToolsIsoDemultiplexer : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsIsoDemultiplexer));
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsIsoDemultiplexer()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD ISO Demultiplexer";
                // The class id is set from a constant before creation, so it is present even if
                // the demultiplexer cannot be built.
                m_Guid = new Guid("E2B7DB7F-38C5-11D5-91F6-00104BDB8FF9");

                // If creation throws, m_Guid and the name are already set but m_IsValid stays
                // false.
                BaseFilter = (IBaseFilter)new LeadToolsIsoDemultiplexer();

                m_IsValid = true;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsIsoDemultiplexer()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-Iso-Multiplexer
    /// </summary>
    public class MiravelLeadToolsIsoMultiplexer : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsIsoMultiplexer));

        private LMIsoMuxLib.ILMIsoMux m_IsoMux;
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsIsoMultiplexer()
        {
            m_IsValid = false;
            try
            {
                // Created by CLSID. A non-filter object gives null here, and the cast below then
                // also gives null, leaving the wrapper invalid.
                BaseFilter = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("990D1978-E48D-43AF-B12D-24A7456EC89F"))) as IBaseFilter;
                // Multiplexer interface of the filter, and the only route used by OutputFormat.
                m_IsoMux = BaseFilter as LMIsoMuxLib.ILMIsoMux;
                if (m_IsoMux != null)
                {
                    // Reset to defaults before the class id and name are recorded, so only a
                    // multiplexer that was reset is marked valid.
                    m_IsoMux.ResetToDefaultsEx(LMIsoMuxLib.IsoMux_APILEVEL.IsoMux_APILEVEL_1);
                    BaseFilter.GetClassID(out m_Guid);
                    m_IsValid = true;
                    // The name is assigned only on success. Before that, the catch reports
                    // whatever m_FriendlyName already held.
                    m_FriendlyName = @"LEAD ISO Multiplexer";
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }
        #endregion

        #region Output-Format

        /// <summary>
        /// must be called with real ids not Shooting.Type, (MP4, ISO with different sub type)
        /// </summary>
        /// <param name="aFormat"></param>
        public EShootingFormat OutputFormat
        {
            set
            {
                // Switches on the numeric value so that every format maps to a container type.
                // AVCHD, its variants and the Dual variants give an ISO file, dat and dat3D give
                // MP4, and any other value gives ISO. The setter throws if the wrapper is invalid,
                // because m_IsoMux is then null.
                switch ((int)value)
                {
                    case (int)EShootingFormat.AVCHD:
                    case (int)EShootingFormat.AVCHD3D:
                    case (int)EShootingFormat.AVCHD50HZ:
                    case (int)EShootingFormat.Dual:
                    case (int)EShootingFormat.Dual3D:
                    case (int)EShootingFormat.Dual3D_L:
                    case (int)EShootingFormat.Dual3D_R:
                        m_IsoMux.OutputType = LMIsoMuxLib.IsoMux_OutputFileType.IsoMux_OutputFileType_ISO;
                        break;
                    case (int)EShootingFormat.dat:
                    case (int)EShootingFormat.dat3D:
                        m_IsoMux.OutputType = LMIsoMuxLib.IsoMux_OutputFileType.IsoMux_OutputFileType_MP4;
                        break;
                    default:
                        // Values not listed above, including ones the enum does not name, fall
                        // back to ISO.
                        m_IsoMux.OutputType = LMIsoMuxLib.IsoMux_OutputFileType.IsoMux_OutputFileType_ISO;
                        break;
                }
            }
        }

        #endregion

        #region Destruktor
        /// <summary>
        /// The finalizer calls Dispose, which forwards to the base class.
        /// </summary>
        ~MiravelLeadToolsIsoMultiplexer()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools MPEG2 Decoder
    /// </summary>
    public class MiravelLeadToolsMPEG2Decoder : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsMPEG2Decoder));
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMPEG2Decoder()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD MPEG2 Decoder (2.0)";

                // Created through its interop class. The class id is then read back from the
                // created object rather than taken from a constant.
                BaseFilter = (IBaseFilter)new LeadToolsMPEG2Decoder();
                BaseFilter.GetClassID(out m_Guid);

                m_IsValid = true;

            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsMPEG2Decoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// MIRAVEL LeadTools MPEG2-Videoencoder
    /// </summary>
    public class MiravelLeadToolsMPEG2Encoder : miravelFilterInOut, IEncoderFilter
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsMPEG2Encoder));

        /// <summary>
        /// Encoder interface of BaseFilter. It is null when the wrapped filter is not this encoder,
        /// and Bitrate then throws.
        /// </summary>
        private LMMPEG2EncoderLib.ILMMPG2Encoder m_MPEG2Encoder;
        #endregion

        #region Name des Filter

        public string LeadToolsMPEG2EncoderFilterName = @"LeadTools MPEG2 Encoder";
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Creates its own encoder through SetBaseFilter.
        /// </summary>
        public MiravelLeadToolsMPEG2Encoder()
        {
            SetBaseFilter(null);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMPEG2Encoder(IBaseFilter aFilter)
        {
            // Adopts an existing filter. SetBaseFilter resets it to defaults, so earlier settings
            // are dropped.
            SetBaseFilter(aFilter);
        }

        private void SetBaseFilter(IBaseFilter aFilter)
        {
            m_IsValid = false;
            try
            {
                if (aFilter == null)
                {
                    // A null argument means a new encoder is created from its CLSID.
                    BaseFilter = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("E2B7DF4B-38C5-11D5-91F6-00104BDB8FF9"))) as IBaseFilter;
                }
                else
                {
                    BaseFilter = aFilter;
                }
                m_MPEG2Encoder = BaseFilter as LMMPEG2EncoderLib.ILMMPG2Encoder;
                if (m_MPEG2Encoder != null)
                {
                    // Defaults at API level 2 come first, and MPEG-2 video, constant bitrate and
                    // PAL are applied on top. Reversing the order would let the reset overwrite
                    // them.
                    m_MPEG2Encoder.ResetToDefaultsEx(LMMPEG2EncoderLib.eMpeg2ApiLevel.MPEG2_APILEVEL_2);
                    m_MPEG2Encoder.MpegVideoType = LMMPEG2EncoderLib.eMPEG2VIDEOTYPE.MPEG2Type_MPEG2;
                    // With a constant bitrate, the value set through Bitrate is the fixed target.
                    m_MPEG2Encoder.RateControlMethod = LMMPEG2EncoderLib.eRATECONTROL.MPEG2_CONSTANT_BITRATE;
                    //VideoFormat
                    m_MPEG2Encoder.VideoFormat = LMMPEG2EncoderLib.eMPEG2VIDEOFORMAT.MPEG2_VF_PAL;
                    // Class id, validity and name are set only when the encoder interface was
                    // found.
                    BaseFilter.GetClassID(out m_Guid);
                    m_IsValid = true;
                    m_FriendlyName = LeadToolsMPEG2EncoderFilterName;
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }
        #endregion

        #region Bitrate

        /// <summary>
        /// Bitrate
        /// </summary>
        public Int32 Bitrate
        {
            // Passes straight through to the COM encoder, with no range check here.
            get { return m_MPEG2Encoder.Bitrate; }
            set { m_MPEG2Encoder.Bitrate = value; }
        }
        #endregion

        #region CUDA

        /// <summary>
        /// GetCUDAInformation
        /// </summary>
        /// <returns></returns>
        public CUDAInfo GetCUDAInformation()
        {
            // This encoder offers no CUDA query, so callers always get null.
            return null;
        }
        #endregion

        #region Destruktor
        ~MiravelLeadToolsMPEG2Encoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-MPEG2-Multiplexer
    /// </summary>
    public class MiravelLeadToolsMPEG2Multiplexer : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsMPEG2Multiplexer));
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMPEG2Multiplexer()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD MPEG2 Multiplexer";
                // The class id comes from a constant and is set before creation, so it is present
                // even when creation fails.
                m_Guid = new Guid("E2B7DDF9-38C5-11D5-91F6-00104BDB8FF9");

                // Created through its interop class. If this throws, the wrapper stays invalid.
                BaseFilter = (IBaseFilter)new LeadToolsMPEG2Multiplexer();

                m_IsValid = true;
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsMPEG2Multiplexer()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-Mpeg4-Decoder
    /// </summary>
    public class MiravelLeadToolsMPEG4Decoder : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsMPEG4Decoder));
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMPEG4Decoder()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD MPEG4 Decoder (2.0)";

                // Created through its interop class, and its class id is read back from the
                // created object.
                BaseFilter = (IBaseFilter)new LeadToolsMPEG4Decoder();
                BaseFilter.GetClassID(out m_Guid);

                m_IsValid = true;

            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        ~MiravelLeadToolsMPEG4Decoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools Mpeg4 Encoder
    /// </summary>
    public class MiravelLeadToolsMPEG4Encoder : miravelFilterInOut, IEncoderFilter
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsMPEG4Encoder));

        /// <summary>
        /// Null when the filter is not this encoder, and Bitrate then throws.
        /// </summary>
        private LMMP4EncoderLib.ILMMP42Encoder m_MPEG4Encoder;
        #endregion

        #region Name des Filter

        /// <summary>
        /// Becomes m_FriendlyName of this wrapper once setup succeeds.
        /// </summary>
        public string LeadToolsMPEG2EncoderFilterName = @"LeadTools MPEG4 Encoder";
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMPEG4Encoder()
        {
            SetBaseFilter(null);
        }

        /// <summary>
        /// Adopts an existing encoder, whose settings are reset in SetBaseFilter.
        /// </summary>
        public MiravelLeadToolsMPEG4Encoder(IBaseFilter aFilter)
        {
            SetBaseFilter(aFilter);
        }

        private void SetBaseFilter(IBaseFilter aFilter)
        {
            m_IsValid = false;
            try
            {
                if (aFilter == null)
                {
                    BaseFilter = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("E2B7DF3F-38C5-11D5-91F6-00104BDB8FF9"))) as IBaseFilter;
                }
                else
                {
                    BaseFilter = aFilter;
                }
                m_MPEG4Encoder = BaseFilter as LMMP4EncoderLib.ILMMP42Encoder;
                if (m_MPEG4Encoder != null)
                {
                    // Reset without an API level, then mp4v output and constant-bitrate
                    // compression are set on top, so the value set through Bitrate is the target.
                    m_MPEG4Encoder.ResetToDefaults();
                    m_MPEG4Encoder.OutputFormat = LMMP4EncoderLib.eOutputFormat.LMP4_OUTPUTFORMAT_mp4v;
                    m_MPEG4Encoder.CompressionMode = LMMP4EncoderLib.eCompressionMode.LMP4_COMPRESSIONMODE_ConstantBitrate;
                    //Framerate as in original file (bugfix IONXUNDONE-169)
                    m_MPEG4Encoder.OutputFrameRate = -1;
                    // Class id, validity and name are set only when the encoder interface was
                    // found.
                    BaseFilter.GetClassID(out m_Guid);
                    m_IsValid = true;
                    m_FriendlyName = LeadToolsMPEG2EncoderFilterName;
                }
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }
        #endregion

        #region Bitrate

        /// <summary>
        /// Bitrate
        /// </summary>
        public Int32 Bitrate
        {
            // Passes straight through to the COM encoder, and throws when m_MPEG4Encoder is null.
            get { return m_MPEG4Encoder.BitRate; }
            set { m_MPEG4Encoder.BitRate = value; }
        }
        #endregion

        #region CUDA

        /// <summary>
        /// GetCUDAInformation
        /// </summary>
        /// <returns></returns>
        public CUDAInfo GetCUDAInformation()
        {
            // This encoder offers no CUDA details, so the result is always null.
            return null;
        }
        #endregion

        #region Destruktor
        ~MiravelLeadToolsMPEG4Encoder()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
    /// <summary>
    /// LeadTools-Mpeg-Transport-Demultiplexer
    /// </summary>
    public class MiravelLeadToolsMpegTransportDemultiplexer : miravelFilterInOut
    {
        #region Privatvariablen

        private static readonly ILog log = LogManager.GetLogger(typeof(MiravelLeadToolsIsoDemultiplexer));
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiravelLeadToolsMpegTransportDemultiplexer()
        {
            m_IsValid = false;
            try
            {
                m_FriendlyName = @"LEAD MPEG Transport Demultiplexer";
                // The class id comes from a constant and is filled in before the demultiplexer is
                // created.
                m_Guid = new Guid("E2B7DF1A-38C5-11D5-91F6-00104BDB8FF9");

                // Erstellen des Demultiplexers
                BaseFilter = (IBaseFilter)new LeadToolsMpegTransportDemultiplexer();

                m_IsValid = true;   // gefilter valide
            }
            catch (Exception e)
            {
                if (log.IsErrorEnabled)
                    log.Error(@"Error DirectShow-Filter " + m_FriendlyName + @": " + e.Message);
                m_ErrorString = string.Format(ResourceMessageStrings.DontFindFilter, m_FriendlyName);
            }
        }

        /// <summary>
        /// The finalizer calls Dispose, which forwards to the base class.
        /// </summary>
        ~MiravelLeadToolsMpegTransportDemultiplexer()
        {
            Dispose();
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        #endregion
    }
}
