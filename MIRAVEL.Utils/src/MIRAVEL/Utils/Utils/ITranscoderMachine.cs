using DirectShowLib;
using MIRAVEL.Common.Interface;
using System;
using System.Collections.Generic;

namespace MIRAVEL.Utils.Utils
{
    /// <summary>
    /// Transcodes a video file into a new file with the given shooting format
    /// </summary>
    public interface ITranscoderMachine
    {
        /// <summary>
        /// Success is reported as a bool rather than by an exception.
        /// </summary>
        bool SetSourceFile(string aSourceFile, string aDestinationFile, EShootingFormat aShootingFormat, int aBitrate, bool aIsHD);

        IDSTextoverlayMachine TextoverlayMachine { get; set; }

        List<string> GetFilterListe();

        /// <summary>
        /// event for the information about the complete event
        /// </summary>
        event EventHandler OnComplete;
        /// <summary>
        /// event for the information about the change in the position
        /// </summary>
        event EventHandler OnPositionChange;
        /// <summary>
        /// event for the information about the change in the percentage
        /// </summary>
        event EventHandler OnPercentChange;
        event EventHandler OnInfoStartAgain;

        /// <summary>
        /// Progress is exposed in whole units only.
        /// </summary>
        int CurrentSecond { get; }

        int CurrentPercent { get; }

        bool TranscodeComplete(out long aFileSize);

        IBaseFilter EncoderFilter { get; }

        /// <summary>
        /// Fully qualified because MIRAVEL.Utils.LeadTools is not imported in this file.
        /// </summary>
        MIRAVEL.Utils.LeadTools.CUDAInfo GetCUDAInfo();

        bool Run();

        void Release();

        bool Busy { get; }

        /// <summary>
        /// Cancel returns void, and a separate OnCancelFinished event is declared beside it.
        /// </summary>
        void Cancel();

        event EventHandler OnCancelFinished;

        string ErrorString { get; }
    }
}
