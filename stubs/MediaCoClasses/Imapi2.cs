// Stands in for the IMAPI2 disc-burning interop that 016's MediumBurnService uses but does not
// declare, in the namespace of 016's own IMAPI2 declarations. This machine has no optical
// recorder: the disc master lists none and a recorder cannot be initialized. The format and
// file-system-image coclasses (MsftDiscFormat2Data, MsftFileSystemImage and their *Class) carry
// events of 016's own delegate types and therefore belong to 016; their members are declared here
// in IDiscFormat2Data and IFileSystemImage.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    public enum IMAPI_MEDIA_PHYSICAL_TYPE { IMAPI_MEDIA_TYPE_UNKNOWN = 0 }

    public enum IMAPI_FORMAT2_DATA_WRITE_ACTION
    {
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA, IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE, IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA, IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED, IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING
    }

    [Flags]
    public enum FsiFileSystems { FsiFileSystemISO9660 = 1, FsiFileSystemJoliet = 2 }

    public interface IDiscMaster2 : IEnumerable
    {
        /// <summary>The unique id of the recorder at the index.</summary>
        string this[int index] { get; }
        bool IsSupportedEnvironment { get; }
    }

    public interface MsftDiscMaster2 : IDiscMaster2 { }

    public class MsftDiscMaster2Class : MsftDiscMaster2
    {
        public string this[int index]
        {
            get { throw new COMException("No optical recorder at index " + index + ".", unchecked((int)0x80070057)); }
        }

        public bool IsSupportedEnvironment
        {
            get { return false; }
        }

        public IEnumerator GetEnumerator()
        {
            return new string[0].GetEnumerator();
        }
    }

    public interface IDiscRecorder2
    {
        void InitializeDiscRecorder(string recorderUniqueId);
        object[] VolumePathNames { get; }
        string ProductId { get; }
    }

    public interface MsftDiscRecorder2 : IDiscRecorder2 { }

    public class MsftDiscRecorder2Class : MsftDiscRecorder2
    {
        public void InitializeDiscRecorder(string recorderUniqueId)
        {
            throw new COMException("No optical recorder " + recorderUniqueId + ".", unchecked((int)0x80070057));
        }

        public object[] VolumePathNames { get; } = new object[0];

        public string ProductId { get; } = "";
    }

    public interface IDiscFormat2Data
    {
        IDiscRecorder2 Recorder { set; }
        string ClientName { set; }
        bool ForceMediaToBeClosed { set; }
        bool MediaPhysicallyBlank { get; }
        bool MediaHeuristicallyBlank { get; }
        object[] MultisessionInterfaces { get; }
        IMAPI_MEDIA_PHYSICAL_TYPE CurrentPhysicalMediaType { get; }
        bool IsRecorderSupported(IDiscRecorder2 recorder);
        bool IsCurrentMediaSupported(IDiscRecorder2 recorder);
        void Write(IStream data);
        void CancelWrite();
    }

    public interface IDiscFormat2DataEventArgs
    {
        int ElapsedTime { get; }
        int RemainingTime { get; }
        int TotalTime { get; }
        IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; }
        int StartLba { get; }
        int SectorCount { get; }
        int LastReadLba { get; }
        int LastWrittenLba { get; }
        int TotalSystemBuffer { get; }
        int UsedSystemBuffer { get; }
        int FreeSystemBuffer { get; }
    }

    public interface IFsiDirectoryItem
    {
        void AddTree(string sourceDirectory, bool includeBaseDirectory);
    }

    public interface IFileSystemImageResult
    {
        IStream ImageStream { get; }
    }

    public interface IFileSystemImage
    {
        FsiFileSystems FileSystemsToCreate { set; }
        string VolumeName { set; }
        object[] MultisessionInterfaces { set; }
        IFsiDirectoryItem Root { get; }
        int FreeMediaBlocks { get; }
        void ChooseImageDefaults(IDiscRecorder2 discRecorder);
        void ChooseImageDefaultsForMediaType(IMAPI_MEDIA_PHYSICAL_TYPE value);
        void ImportFileSystem();
        IFileSystemImageResult CreateResultImage();
    }
}
