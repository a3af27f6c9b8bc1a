using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MIRAVEL.Service.Interface.MediaBurn
{
    /// <summary>
    /// Service to burn files to DVD.
    /// </summary>
    public interface IMediumBurnService
    {
        /// <summary>
        /// Active recorder device.
        /// </summary>
        int SelectedDeviceIndex { get; set; }

        /// <summary>
        /// Must be implemented for queries.
        /// true, if action is finished.
        /// </summary>
        bool Finished { get; set; }

        /// <summary>
        /// Holds progress status, should be set after actionEnumerator run.
        /// </summary>
        string ProgressStatus { get; set; }

        /// <summary>
        /// Flag shows if burnservice currently is running.
        /// WorkFlow is blocked while Burnservice is running.
        /// </summary>
        bool IsBurning { get; set; }

        /// <summary>
        /// Burn a whole directory with content to DVD asynchronously.
        /// </summary>
        /// <param name="aDirectory">
        /// Directory path of the data to burn.
        /// </param>
        /// <param name="aMediumName">
        /// Medium name, which medium needed for particular action.
        /// If aMediumName is null or empty string, it will not checked for particular DVD.
        /// </param>
        /// <returns>
        /// True if service invocation is successful, otherwise false.
        /// </returns>
        bool BurnDirectoryAsync(string aDirectory, string aMediumName);

        /// <summary>
        /// Cancel burn service.
        /// </summary>
        /// <returns>
        /// True if service invocation is successful, otherwise false.
        /// </returns>
        bool CancelBurnService();

        /// <summary>
        /// Gets a Devicelist.
        /// </summary>
        List<string> GetDevicesStringList();

        /// <summary>
        /// Gets freespace in GB.
        /// </summary>
        long? GetFreeDiscSpace(int aDeviceIndex);

        /// <summary>
        /// Gets current action of actionEnumerator.
        /// </summary>
        string GetCurrentActionString();

        /// <summary>
        /// Occurs after the burn action is completed, but this is not an event for an error.
        /// </summary>
        event MediumBurnServiceCompletedHandler AfterBurnComplete;

        /// <summary>
        /// Occurs when the recorder is not supported.
        /// </summary>
        event MediumBurnServiceHandler RecorderNotSupported;

        /// <summary>
        /// Occurs when the medium is not supported.
        /// </summary>
        event MediumBurnServiceHandler MediumNotSupported;

        /// <summary>
        /// Occurs when the disc is not empty.
        /// </summary>
        event MediumBurnServiceHandler DiscNotEmpty;

        /// <summary>
        /// Occurs when the burning filesystem could not be created.
        /// </summary>
        event MediumBurnServiceHandler FileSystemCreateError;

        /// <summary>
        /// Occurs when the writing of the file was failed.
        /// </summary>
        event MediumBurnServiceHandler WritingFailed;

        /// <summary>
        /// Occurs when a COM exception has occurred.
        /// </summary>
        event MediumBurnServiceHandler COMError;

        /// <summary>
        /// When the progress of the burn action.
        /// </summary>
        event MediumBurnServiceProgressHandler WritingProgressUpdate;
    }

    /// <summary>
    /// Handlers receive the service itself, so one handler can serve several burners.
    /// </summary>
    public delegate void MediumBurnServiceCompletedHandler(IMediumBurnService m_MediumBurnService, RunWorkerCompletedEventArgs e);
    /// <summary>
    /// Used by all error events. The EventArgs carry no details about the failure.
    /// </summary>
    public delegate void MediumBurnServiceHandler(IMediumBurnService m_MediumBurnService, EventArgs e);
    /// <summary>
    /// Progress follows the BackgroundWorker pattern.
    /// </summary>
    public delegate void MediumBurnServiceProgressHandler(IMediumBurnService m_MediumBurnService, ProgressChangedEventArgs p);
}
