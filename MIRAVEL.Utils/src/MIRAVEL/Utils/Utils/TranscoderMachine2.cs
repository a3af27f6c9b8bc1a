/*
 * Transcodes one source file to an MP4 file with H.264 video through a LeadTools ConvertCtrl,
 * showing a preview in a given window. The constructor creates the control, subscribes to its
 * Progress and Complete events, and keeps the window handle. SetSourceFile configures the source,
 * preview, target format and compressor, wraps the H.264 encoder in MiravelLeadToolsH264Encoder to
 * set the bitrate, and names the target, after which Run starts the conversion. Progress is
 * reduced to changes in position and percent, and completion is passed on as OnComplete followed
 * by OnInfoStartAgain.
 */
using System;
using System.Collections.Generic;
using DirectShowLib;
using MIRAVEL.Common.Interface;
using MIRAVEL.Utils.LeadTools;
using Leadtools.Multimedia;
using MediaFoundation;
using MediaFoundation.Transform;
using MediaFoundation.EVR;
using MIRAVEL.Utils.ZalteRen;

namespace MIRAVEL.Utils.Utils
{
    public class TranscoderMachine2 : ITranscoderMachine
    {
        #region Privatvariablen

        private ConvertCtrl m_ConvertCtrl;

        /// <summary>
        /// Set by SetSourceFile when the selected compressor is an H.264 encoder; GetCUDAInfo and
        /// EncoderFilter read it.
        /// </summary>
        private MIRAVEL.Utils.LeadTools.MiravelLeadToolsH264Encoder miravelEncoder;

        private IDSTextoverlayMachine m_TextoverlayMachine;

        /// <summary>
        /// Last progress time passed on. Because it starts at 0, a first report with time 0 raises
        /// nothing.
        /// </summary>
        private int m_LastCurrentPosition = 0;

        private int m_CurrentPercent;

        private IntPtr m_PreviewWindowHandle = IntPtr.Zero;

        #endregion

        #region Konstruktoren

        public TranscoderMachine2(IntPtr AHwndHandle)
        {
            m_ConvertCtrl = new ConvertCtrl();
            // The handlers are attached once here, so later SetSourceFile and Run calls reuse
            // them.
            m_ConvertCtrl.Progress += m_ConvertCtrl_Progress;
            m_ConvertCtrl.Complete += m_ConvertCtrl_Complete;
            m_PreviewWindowHandle = AHwndHandle;
        }

        #endregion

        #region Events

        public event EventHandler OnComplete;
        public event EventHandler OnPositionChange;
        public event EventHandler OnPercentChange;
        public event EventHandler OnInfoStartAgain;

        #endregion

        #region Properties

        public IDSTextoverlayMachine TextoverlayMachine
        {
            get => m_TextoverlayMachine;
            set => m_TextoverlayMachine = value;
        }

        /// <summary>
        /// CurrentSecond
        /// </summary>
        public int CurrentSecond
        {
            get => m_LastCurrentPosition;
        }

        public int CurrentPercent
        {
            get => m_CurrentPercent;
        }

        #endregion

        #region public methods

        public bool TranscodeComplete(out long aFileSize)
        {
            aFileSize = 0;
            return false;
        }

        #endregion

        #region SourceFile

        private void m_ConvertCtrl_Progress(object sender, ProgressEventArgs e)
        {
            // Only a change of time triggers anything, and the percent is stored only then.
            // Example: time 4 at 10 percent, then time 4 at 11 percent raises nothing, and
            // CurrentPercent stays 10.
            if (e.time != m_LastCurrentPosition)
            {
                m_LastCurrentPosition = e.time;
                m_CurrentPercent = e.percent;

                if (OnPositionChange != null)
                {
                    // Both events pass on the control as sender, not this machine.
                    OnPositionChange(sender, EventArgs.Empty);
                }
                if (OnPercentChange != null)
                {
                    OnPercentChange(sender, EventArgs.Empty);
                }
            }
        }

        private void m_ConvertCtrl_Complete(object sender, EventArgs e)
        {
            if (OnComplete != null)
            {
                // OnComplete runs first and OnInfoStartAgain second, each only if it has
                // subscribers.
                OnComplete(sender, e);
            };

            if (OnInfoStartAgain != null)
            {
                OnInfoStartAgain(sender, EventArgs.Empty);
            }
        }

        #endregion

        #region TargetFile

        /// <summary>
        /// SetSourceFile
        /// </summary>
        /// <param name="aSourceFile"></param>
        /// <param name="aDestinationFile"></param>
        /// <param name="aShootingFormat"></param>
        /// <returns></returns>
        public bool SetSourceFile(string aSourceFile, string aDestinationFile, EShootingFormat aShootingFormat, int aBitrate, bool aIsHD)
        {
            m_ConvertCtrl.SourceFile = aSourceFile;
            m_ConvertCtrl.Window = m_PreviewWindowHandle;
            m_ConvertCtrl.Preview = true;
            m_ConvertCtrl.TargetFormat = TargetFormatType.MP4;
            m_ConvertCtrl.TargetType = TargetObjectType.File;

            m_ConvertCtrl.VideoCompressors.H264.Selected = true;
            // Queried after H.264 is selected. If the result is not an H.264 encoder,
            // miravelEncoder keeps its earlier value and no bitrate is set.
            var sub = m_ConvertCtrl.GetSubObject(ConvertObject.VideoCompressor);
            var encoder = sub as LMH264EncoderLib.ILMH264Encoder;
            if (encoder != null)
            {
                // The encoder object itself is wrapped, so settings made through the wrapper apply
                // to this conversion.
                miravelEncoder = new MIRAVEL.Utils.LeadTools.MiravelLeadToolsH264Encoder(encoder as IBaseFilter);
                // The requested bitrate is set after wrapping because the wrapper's constructor
                // resets the encoder to its defaults, which would discard an earlier value.
                miravelEncoder.Bitrate = aBitrate;
            }

            m_ConvertCtrl.TargetFile = aDestinationFile;
            return true;
        }
        #endregion

        #region Filters

        public List<string> GetFilterListe()
        {
            List<string> filterListe = new List<string>();

            return filterListe;
        }

        /// <summary>
        /// Needs a preceding SetSourceFile that found the H.264 encoder; until then miravelEncoder
        /// is null.
        /// </summary>
        public CUDAInfo GetCUDAInfo()
        {
            return miravelEncoder.GetCUDAInformation();
        }

        public IBaseFilter EncoderFilter
        {
            get
            {
                // Null until SetSourceFile has wrapped an H.264 encoder.
                if (miravelEncoder != null)
                    return miravelEncoder.BaseFilter;
                return null;
            }
        }
        #endregion

        #region Run

        /// <summary>
        /// Run
        /// </summary>
        /// <returns></returns>
        public bool Run()
        {
            m_ConvertCtrl.StartConvert();
            return true;
        }

        public bool Busy { get; set; } = false;

        public void Cancel()
        {
            OnCancelFinished?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler OnCancelFinished;
        #endregion

        public void Release()
        {
        }

        public string ErrorString { get; set; }
    }
}
