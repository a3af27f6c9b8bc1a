using MIRAVEL.Service.Interface.MediaBurn;
using MIRAVEL.Service.MediaBurn.IMAPI2.Interop;
using MIRAVEL.Service.MediaBurn.IMAPI2.MediaItem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using log4net;
using System.Reflection;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Service.MediaBurn
{
    /// <summary>
    /// MIRAVEL Burn service
    /// </summary>
    public class MediumBurnService : IMediumBurnService
    {
        // e parameter of all events
        public EventArgs e;

        #region Constructor
        public MediumBurnService()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// raised after the burn process has completed
        /// </summary>
        public event MediumBurnServiceCompletedHandler AfterBurnComplete;

        /// <summary>
        /// event for not supported devices
        /// </summary>
        public event MediumBurnServiceHandler RecorderNotSupported;
        /// <summary>
        /// event for not supported media
        /// </summary>
        public event MediumBurnServiceHandler MediumNotSupported;
        /// <summary>
        /// event for a disc that is not empty
        /// </summary>
        public event MediumBurnServiceHandler DiscNotEmpty;
        /// <summary>
        /// event for a failed file system creation
        /// </summary>
        public event MediumBurnServiceHandler FileSystemCreateError;
        /// <summary>
        /// event for a failed write
        /// </summary>
        public event MediumBurnServiceHandler WritingFailed;
        /// <summary>
        /// event for COM errors
        /// </summary>
        public event MediumBurnServiceHandler COMError;
        /// <summary>
        /// event for progress updates
        /// </summary>
        public event MediumBurnServiceProgressHandler WritingProgressUpdate;
        #endregion

        #region Accessors
        public int SelectedDeviceIndex { get => m_selectedDeviceIndex; set => m_selectedDeviceIndex = value; }

        public bool Finished
        {
            get { return m_Finished; }
            set { m_Finished = value; }
        }

        public string ProgressStatus
        {
            get { return m_ProgressStatus; }
            set { m_ProgressStatus = value; }
        }

        public bool IsBurning
        {
            get { return m_isBurning; }
            set { m_isBurning = value; }
        }
        #endregion

        #region Methods
        public bool BurnDirectoryAsync(string aDirectory, string aMediumName)
        {
            // A fresh instance per run keeps GetCurrentActionString from showing the previous
            // run's task and message.
            _burnData = new BurnData();
            m_Finished = false;
            m_ProgressStatus = "";
            m_isBurning = false;
            m_FileList = new List<IMediaItem>();
            m_Directory = aDirectory;
            m_MediumName = aMediumName;
            m_BackgroundBurnWorker.WorkerReportsProgress = true;
            m_BackgroundBurnWorker.WorkerSupportsCancellation = true;
            // The worker field is reused across calls, so each handler is removed before it is
            // added, which keeps exactly one subscription. Removing a handler that is not attached
            // does nothing.
            m_BackgroundBurnWorker.DoWork -= new DoWorkEventHandler(mBackgroundBurnWorker_DoWork);
            m_BackgroundBurnWorker.DoWork += new DoWorkEventHandler(mBackgroundBurnWorker_DoWork);
            m_BackgroundBurnWorker.ProgressChanged -= new ProgressChangedEventHandler(mBackgroundBurnWorker_ProgressChanged);
            m_BackgroundBurnWorker.ProgressChanged += new ProgressChangedEventHandler(mBackgroundBurnWorker_ProgressChanged);
            m_BackgroundBurnWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(mBackgroundBurnWorker_RunWorkerCompleted);
            m_BackgroundBurnWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(mBackgroundBurnWorker_RunWorkerCompleted);
            // BackgroundWorker throws InvalidOperationException while a previous run is still
            // busy, and by then the fields above have already been reset for the new run.
            m_BackgroundBurnWorker.RunWorkerAsync(_burnData);
            // This returns as soon as the worker is started, before any burning happens. Callers
            // get the outcome through AfterBurnComplete and the error events.
            return m_Finished;
        }

        /// <summary>
        /// Burn media
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        private bool DoBurn(BackgroundWorker bw, string aDirectory, string aMediumName)
        {
            m_isBurning = true;

            // The field defaults to -1 for no selection, and any value below 1 burns to the first
            // recorder, index 0.
            int deviceIndex = 0;
            if (m_selectedDeviceIndex > 0)
                deviceIndex = m_selectedDeviceIndex;

            // Add the temp directory to the collection as one item to be burned.
            DirectoryItem dir = new DirectoryItem(m_Directory);
            // m_FileList is recreated on each BurnDirectoryAsync call, so it holds just this
            // directory.
            m_FileList.Add(dir);

            // Create and initialize DiscRecorder object
            MsftDiscRecorder2 discRecorder = null;
            MsftDiscFormat2Data discData = null;

            // Only COMException is caught. Any other exception escapes DoBurn and reaches
            // AfterBurnComplete through RunWorkerCompletedEventArgs.Error, while both finally
            // blocks still release the COM objects.
            try
            {
                discRecorder = new MsftDiscRecorder2Class();

                IDiscMaster2 DiscMaster = new MsftDiscMaster2Class();

                // the `recorderUniqueId` is invalid if the binary 
                // wasn’t initialized properly by a previous binary 
                // execution - this is a failsafe check
                try
                {
                    // DiscMaster[deviceIndex] yields the recorder's unique ID. Any failure here,
                    // including an index past the last recorder, is reported as
                    // RecorderNotSupported rather than COMError.
                    discRecorder.InitializeDiscRecorder(DiscMaster[deviceIndex]);
                }
                catch
                {
                    // disc recorder not supported
                    if (RecorderNotSupported != null)
                    {
                        // Error events are raised on the worker thread, unlike ProgressChanged and
                        // RunWorkerCompleted, so handlers that touch the UI must marshal the call
                        // themselves. This class never assigns e, so handlers receive whatever
                        // that field holds.
                        RecorderNotSupported(this, e);
                    }
                    return false;
                }

                // Create and initialize DiscFormat2Data
                discData = new MsftDiscFormat2DataClass();
                discData.Recorder = discRecorder;
                discData.ClientName = ClientName;
                // false leaves the media open, so later sessions can be appended where the media
                // type allows it.
                discData.ForceMediaToBeClosed = false; // DVD always uses this

                // Check current format is supported
                if (!discData.IsRecorderSupported(discRecorder))
                {
                    // unsupported device
                    if (RecorderNotSupported != null)
                    {
                        RecorderNotSupported(this, e);
                    }
                    return false;
                }

                // This runs after the recorder test, so MediumNotSupported only fires when the
                // recorder itself is supported.
                if (!discData.IsCurrentMediaSupported(discRecorder))
                {
                    // unsupported media
                    if (MediumNotSupported != null)
                    {
                        MediumNotSupported(this, e);
                    }
                    return false;
                }

                // We select not to write on a media that is not blank 
                // and has the `PhysicallyBlank` property set to false.
                if (!discData.MediaPhysicallyBlank)
                {
                    // disc not empty
                    if (DiscNotEmpty != null)
                    {
                        DiscNotEmpty(this, e);
                    }
                    return false;
                }

                // From IMAPI2 documentation:
                // for anything to be actually writen on a disc, the MultisessionInterfaces
                // IStream collection should be assigned to the filesystem image only if the 
                // disc is heuristically/visibly blank.
                // Otherwise, all the data being written should be stripped out of 
                // this collection and only added through the AddTrack interface.

                object[] multisessionInterfaces = null;
                // Only a disc that already holds data has MultisessionInterfaces to import. A null
                // value makes CreateMediaFileSystem build a fresh image.
                if (!discData.MediaHeuristicallyBlank)
                {
                    multisessionInterfaces = discData.MultisessionInterfaces;
                }

                IStream fileSystem;
                // A cancellation during image building also returns false here and is reported as
                // FileSystemCreateError, not as a cancel.
                if (!CreateMediaFileSystem(discRecorder, multisessionInterfaces, out fileSystem))
                {
                    if (FileSystemCreateError != null)
                    {
                        FileSystemCreateError(this, e);
                    }
                    return false;
                }

                // Add a method to update the burning process
                // by calling the discFormatData_Update() method
                discData.Update += new DiscFormat2Data_EventHandler(discFormatData_Update);

                // Write blocks until the burn ends. Cancellation reaches it only through
                // CancelWrite in discFormatData_Update.
                try
                {
                    // burn!
                    discData.Write(fileSystem);
                    m_DoWorkEventArgs.Result = "Done";
                    return true;
                }
                // SUCCESS: if true, the burn process is done 
                catch (COMException ex)
                {
                    if (log.IsErrorEnabled)
                        log.Error("IDiscFormat2Data.Write failed: " + ex.Message);

                    if (WritingFailed != null)
                    {
                        WritingFailed(this, e);
                    }
                }
                finally
                {
                    // DoBurn owns the stream from CreateMediaFileSystem and releases it whether
                    // Write succeeds or throws.
                    if (fileSystem != null)
                        System.Runtime.InteropServices.Marshal.FinalReleaseComObject(fileSystem);
                }
                // Reached only after a failed write, because the success path returns before this
                // line.
                discData.Update -= new DiscFormat2Data_EventHandler(discFormatData_Update);

                // FAILURE: Failure while trying to record. The exception should provide the details.
                return false;
            }
            catch (COMException ex)
            {
                // COM error ?!?
                if (log.IsErrorEnabled)
                    log.Error(ex.Message);

                // This covers COM failures outside the inner handlers, such as creating the IMAPI
                // objects or querying recorder and media support.
                if (COMError != null)
                {
                    COMError(this, e);
                }
                return false;
            }
            finally
            {
                // free document type objects
                if (discRecorder != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(discRecorder);

                // Both objects are released even when a check above returned early.
                if (discData != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(discData);
            }
        }

        public bool CancelBurnService()
        {
            // cancel the burning thread if it's running
            if (m_BackgroundBurnWorker != null)
            {
                // CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation
                // is true, so the flag is set again before the call.
                m_BackgroundBurnWorker.WorkerSupportsCancellation = true;
                // m_isBurning is set on the worker thread at the start of DoBurn, so a cancel that
                // arrives before that point is not requested. The method returns true either way.
                if (m_isBurning)
                    m_BackgroundBurnWorker.CancelAsync();
            }

            return true;
        }

        /// <summary>
        /// Update of the burning process
        /// </summary>
        private void discFormatData_Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress)
        {
            // if the thred is terminated then don't do anything
            if (m_BackgroundBurnWorker.CancellationPending)
            {
                ((IDiscFormat2Data)sender).CancelWrite();
                // CancelWrite is the only way a running Write is stopped here. No progress is
                // reported for the update that triggered it.
                return;
            }
           
            IDiscFormat2DataEventArgs args = (IDiscFormat2DataEventArgs)progress;

            // The same _burnData instance goes out with every ReportProgress call and is rewritten
            // here on the worker thread. A ProgressChanged handler therefore reads the latest
            // values, not a snapshot of this update.
            _burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_WRITING;
            _burnData.elapsedTime = args.ElapsedTime;
            _burnData.remainingTime = args.RemainingTime;
            _burnData.totalTime = args.TotalTime;
            _burnData.currentAction = args.CurrentAction;
            _burnData.startLba = args.StartLba;
            _burnData.sectorCount = args.SectorCount;
            _burnData.lastReadLba = args.LastReadLba;
            _burnData.lastWrittenLba = args.LastWrittenLba;
            _burnData.totalSystemBuffer = args.TotalSystemBuffer;
            _burnData.usedSystemBuffer = args.UsedSystemBuffer;
            _burnData.freeSystemBuffer = args.FreeSystemBuffer;

            // This is a time-based percentage: ElapsedTime 30 and TotalTime 120 give 25. The guard
            // reports 0 while TotalTime is 0 instead of dividing by zero.
            var progressPercent = 0;
            if (args.TotalTime > 0)
            {
                progressPercent = (100 * args.ElapsedTime / args.TotalTime);
            }

            m_BackgroundBurnWorker.ReportProgress(progressPercent, _burnData);
        }

        /// <summary>
        /// Create IStream writing for the IDiscFormat2Data buring interface
        /// </summary>
        /// <param name="discRecorder"></param>
        /// <param name="multisessionInterfaces"></param>
        public bool CreateMediaFileSystem(IDiscRecorder2 discRecorder, object[] multisessionInterfaces, out IStream dataStream)
        {
            // Create a new file system and select the media type
            MsftFileSystemImage fileSystemImage = null;
            try
            {
                fileSystemImage = new MsftFileSystemImageClass();
                fileSystemImage.ChooseImageDefaults(discRecorder);
                // Joliet carries long Unicode file names, and ISO9660 keeps the disc readable by
                // systems that only read that format.
                fileSystemImage.FileSystemsToCreate = FsiFileSystems.FsiFileSystemISO9660 | FsiFileSystems.FsiFileSystemJoliet;
                fileSystemImage.VolumeName = m_MediumName;

                // Add a method to update the progress of the file system creation
                // by calling the fileSystemImage_Update() method
                fileSystemImage.Update += new DFileSystemImage_EventHandler(fileSystemImage_Update);

                if (multisessionInterfaces != null)
                {
                    // MultisessionInterfaces must be assigned before ImportFileSystem. The import
                    // pulls the earlier sessions' files into the image so they stay visible after
                    // this write.
                    fileSystemImage.MultisessionInterfaces = multisessionInterfaces;

                    fileSystemImage.ImportFileSystem();
                }

                // Add the files to the file system
                IFsiDirectoryItem rootItem = fileSystemImage.Root;

                // Add items to a File System Image
                foreach (IMediaItem fileItem in m_FileList)
                {
                    // if thread is terminated, break the loop
                    if (m_BackgroundBurnWorker.CancellationPending)
                        break;

                    // m_FileList holds only the one directory, so the cancel check above is seen
                    // once, before the whole tree is added. A cancel during the add is caught
                    // after the loop.
                    fileItem.AddToFileSystem(rootItem);
                }
                fileSystemImage.Update -= new DFileSystemImage_EventHandler(fileSystemImage_Update);

                if (m_BackgroundBurnWorker.CancellationPending)
                {
                    // if canceled, return null
                    dataStream = null;
                    return false;
                }

                // Get the resulting image
                IFileSystemImageResult result = fileSystemImage.CreateResultImage();
                // Ownership of dataStream passes to the caller, which releases it. Only the image
                // builder is released below.
                dataStream = result.ImageStream;
                return true;
            }
            catch (COMException ex)
            {
                // Any COM failure from setup through CreateResultImage yields false with a null
                // stream.
                if (log.IsErrorEnabled)
                    log.Error("Create File System Error: " + ex.Message);

                dataStream = null;
                return false;
            }
            finally
            {
                if (fileSystemImage != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(fileSystemImage);
            }
        }

        /// <summary>
        /// Update of the file copy process
        /// </summary>
        private void fileSystemImage_Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, [In] Int32 copiedSectors, [In] Int32 totalSectors)
        {
            // report progress
            int progress = 0;
            // This is a sector-based percentage: 150 of 600 sectors copied gives 25. When nothing
            // has been copied yet or the total is unknown, 0 is reported.
            if ((copiedSectors > 0) && (totalSectors > 0))
            {
                progress = (copiedSectors * 100) / (totalSectors);
            }

            // Updates without a file name are dropped, so this stage reports progress only
            // alongside a named file.
            if (!string.IsNullOrEmpty(currentFile))
            {
                // FileInfo is used only to take the file name off the path.
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(currentFile);
                _burnData.statusMessage = "Adding \"" + fileInfo.Name + "\" to image...";
                _burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM;
                m_BackgroundBurnWorker.ReportProgress(progress, _burnData);
            }
        }

        #region BackgroundWorker Events
        /// <summary>
        /// << BackgroundWorker >>  BACKGROUND BURN THREAD METHOD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBackgroundBurnWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // the worker thread does not inherit the application's UI culture
            System.Threading.Thread.CurrentThread.CurrentUICulture = MIRAVELApplication.Instance.CurrentCultureInfo;

            // Stored so DoBurn can reach this run's DoWorkEventArgs. The assignment after DoBurn
            // returns replaces any Result set through it.
            m_DoWorkEventArgs = e;

            // get the reference to the background worker object
            BackgroundWorker worker = sender as BackgroundWorker;

            // work that we want to do in the background thread
            // we don't want to do any modifications on the form since
            // everything is occuring in a seperate thread

            if (worker.CancellationPending)
            {
                // With Cancel set, RunWorkerCompletedEventArgs.Cancelled is true, and reading its
                // Result throws InvalidOperationException.
                e.Cancel = true;
                return;
            }

            var result = DoBurn(worker, m_Directory, m_MediumName);
            // false means a check or step failed, and its specific event has already been raised.
            e.Result = result;

            return;
        }

        /// <summary>
        /// << BackgroundWorker >>  BACKGROUND BURN THREAD FINISHED
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBackgroundBurnWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the thread that called RunWorkerAsync when that thread has a
            // SynchronizationContext, otherwise on a pool thread.
            m_isBurning = false;

            if (AfterBurnComplete != null)
            {
                // Handlers receive the worker's args: Result holds DoBurn's bool, Error holds any
                // uncaught exception, and Cancelled marks an early cancel.
                AfterBurnComplete(this, e);
            }
        }

        /// <summary>
        /// << BackgroundWorker >>  BACKGROUND BURN THREAD PROGRESS HAS CHANGED  AND WE NOW UPDATE THE UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBackgroundBurnWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is always _burnData, since both ReportProgress calls pass it.
            BurnData data = (BurnData)e.UserState;
            m_ProgressStatus = data.statusMessage;

            if (WritingProgressUpdate != null)
            {
                // ProgressPercentage is sector-based while the image is built and time-based while
                // writing.
                WritingProgressUpdate(this, e);
            }
        }
        #endregion // BackgroundWorker Events

        /// <summary>
        /// Device collection class
        /// </summary>
        /// <returns></returns>
        private List<MsftDiscRecorder2> GetDeviceList()
        {
            MsftDiscMaster2 DiscMaster = null;
            List<MsftDiscRecorder2> deviceList = new List<MsftDiscRecorder2>();
            DiscMaster = new MsftDiscMaster2Class();

            //Check to see if the Operating System supports recording
            if (DiscMaster.IsSupportedEnvironment == true)
            {
                // for each supported recorder
                foreach (string uniqueId in DiscMaster)
                {
                    // Get the Disc Recorder for the supplied UniqueID
                    MsftDiscRecorder2 discRecorder = new MsftDiscRecorder2Class();
                    discRecorder.InitializeDiscRecorder(uniqueId);
                    deviceList.Add(discRecorder);
                }
            }
            // The list is empty when the OS does not support recording or no recorder exists. Its
            // order follows DiscMaster enumeration.
            return deviceList;
        }

        /// <summary>
        /// Device collection converted to string format for list controls
        /// </summary>
        /// <returns></returns>
        public List<string> GetDevicesStringList()
        {
            List<string> devicesList = new List<string>();
            List<MsftDiscRecorder2> deviceList = new List<MsftDiscRecorder2>();
            deviceList = GetDeviceList();
            devicesList = new List<string>();

            foreach (MsftDiscRecorder2 discRecorder in deviceList)
            {
                string path = string.Empty;
                string pathsStr = (string)discRecorder.VolumePathNames.GetValue(0);

                // For example, volumes D:\ and E:\ give "D:\,E:\ [ProductId]".
                foreach (string str in discRecorder.VolumePathNames)
                {
                    // A comma goes only between entries, never before the first.
                    if (!string.IsNullOrEmpty(path))
                        path += ",";

                    path += str;
                }
                devicesList.Add(string.Format("{0} [{1}]", path, discRecorder.ProductId));
            }
            return devicesList;
        }

        /// <summary>
        /// Returns -1 when no recorder is selected or on failure, and 0 for unsupported media.
        /// Otherwise it returns the free bytes on the recorder at SelectedDeviceIndex.
        /// </summary>
        public long? GetFreeDiscSpace(int aDeviceIndex)
        {
            // Unlike DoBurn, this does not fall back to recorder 0.
            if (m_selectedDeviceIndex == -1)
                return -1;

            MsftDiscRecorder2 discRecorder = null;
            discRecorder = new MsftDiscRecorder2Class();
            IDiscMaster2 DiscMaster = new MsftDiscMaster2Class();

            try
            {
                discRecorder.InitializeDiscRecorder(DiscMaster[m_selectedDeviceIndex]);
            }
            catch
            {
                if (RecorderNotSupported != null)
                {
                    RecorderNotSupported(this, e);
                }
                return -1;
            }

            MsftFileSystemImage fileSystemImage = null;
            MsftDiscFormat2Data discData = null;

            try
            {
                discData = new MsftDiscFormat2DataClass();
                if (!discData.IsCurrentMediaSupported(discRecorder))
                {
                    _totalDiscSize = 0;
                    return _totalDiscSize;
                }

                discData.Recorder = discRecorder;
                IMAPI_MEDIA_PHYSICAL_TYPE type = discData.CurrentPhysicalMediaType;

                fileSystemImage = new MsftFileSystemImageClass();
                fileSystemImage.ChooseImageDefaultsForMediaType(type);
                // Importing the existing sessions makes FreeMediaBlocks exclude the space they
                // already use.
                if (!discData.MediaHeuristicallyBlank)
                {
                    fileSystemImage.MultisessionInterfaces = discData.MultisessionInterfaces;
                    fileSystemImage.ImportFileSystem();
                }
                Int32 freeMediaBlocks;
                freeMediaBlocks = fileSystemImage.FreeMediaBlocks;
                // Sectors are 2048 bytes. The cast comes first so the product is computed in 64
                // bits: 2,295,104 free blocks × 2048 = 4,700,372,992 bytes, which would overflow
                // an Int32.
                System.Int64 freeSize = (System.Int64)2048 * freeMediaBlocks;

                //Set variable
                _totalDiscSize = freeSize;
                //Return free space information
                return _totalDiscSize;
            }
            catch (COMException ex)
            {
                if (log.IsErrorEnabled)
                    log.Error("Error detecting media: " + ex.Message);
                return -1;
            }
            finally
            {
                // free document type objects
                if (discData != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(discData);

                if (fileSystemImage != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(fileSystemImage);
            }
        }

        public string GetCurrentActionString()
        {
            string str = "";

            // This string is polled from outside. It is empty before any progress arrives and for
            // actions not matched below.
            if (_burnData != null)
            {
                // During image building this shows the last "Adding ..." message set by
                // fileSystemImage_Update.
                if (_burnData.task == BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM)
                {
                    str = _burnData.statusMessage;
                }
                else if (_burnData.task == BURN_MEDIA_TASK.BURN_MEDIA_TASK_WRITING)
                {
                    switch (_burnData.currentAction)
                    {
                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA:
                            str = "Validating current media...";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA:
                            str = "Formatting media...";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE:
                            str = "Initializing hardware...";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER:
                            str = "Optimizing laser intensity...";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA:
                            {
                                long numSectorsWritten = _burnData.lastWrittenLba - _burnData.startLba;
                                if ((numSectorsWritten > 0) && (_burnData.sectorCount > 0))
                                {
                                    long val = 100 * numSectorsWritten / _burnData.sectorCount;
                                    str = _burnData.statusMessage;
                                }
                                else
                                {
                                    str = _burnData.statusMessage;
                                }
                                break;
                            }

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION:
                            str = "Finalizing writing...";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED:
                            str = "Completed!";
                            break;

                        case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING:
                            str = "Verifying";
                            break;

                        default:
                            break;
                    }
                }
            }

            return str;
        }
        #endregion

        #region Attributes

        // Device
        public List<MsftDiscRecorder2> m_DeviceList = new List<MsftDiscRecorder2>();

        // burn data container
        private BurnData _burnData = new BurnData();

        // The file collection that is to be burned.
        private List<IMediaItem> m_FileList = new List<IMediaItem>();

        // clientname Const;
        private const string ClientName = "MediumBurnService";

        // total Size
        private long _totalDiscSize;

        // REQUIRED: Directory that is to be burned.
        private string m_Directory;

        // REQUIRED: Name for the medium (data CD) that is to be burned.
        private string m_MediumName;

        // finished flag
        private bool m_Finished = false;

        // backgroundworker do work event arguments
        DoWorkEventArgs m_DoWorkEventArgs;

        // operation progress text
        private string m_ProgressStatus = "";

        // is the medium currently burning
        private bool m_isBurning = false;

        // BackgroundWorker object
        private BackgroundWorker m_BackgroundBurnWorker = new BackgroundWorker();

        private int m_selectedDeviceIndex = -1;

        // logger
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
