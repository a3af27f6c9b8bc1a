// Stands in for IMAPI2's data-format and file-system-image coclasses (MsftDiscFormat2Data,
// MsftFileSystemImage): their events have the delegate types of COMInterfaces.cs, so they live beside
// it; the disc master and recorder stand-ins are in stubs/MediaCoClasses. This machine has no optical
// recorder: no recorder or medium is supported, nothing can be written and no image is built.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    public interface MsftDiscFormat2Data : IDiscFormat2Data, DiscFormat2Data_Event { }

    public class MsftDiscFormat2DataClass : MsftDiscFormat2Data
    {
        public event DiscFormat2Data_EventHandler Update;

        public IDiscRecorder2 Recorder { get; set; }

        public string ClientName { get; set; }

        public bool ForceMediaToBeClosed { get; set; }

        public bool MediaPhysicallyBlank => false;

        public bool MediaHeuristicallyBlank => false;

        public object[] MultisessionInterfaces => new object[0];

        public IMAPI_MEDIA_PHYSICAL_TYPE CurrentPhysicalMediaType => IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_UNKNOWN;

        public bool IsRecorderSupported(IDiscRecorder2 recorder) => false;

        public bool IsCurrentMediaSupported(IDiscRecorder2 recorder) => false;

        public void Write(IStream data) => throw new COMException("No optical recorder.");

        public void CancelWrite()
        {
        }
    }

    public interface MsftFileSystemImage : IFileSystemImage, DFileSystemImage_Event { }

    public class MsftFileSystemImageClass : MsftFileSystemImage
    {
        public event DFileSystemImage_EventHandler Update;

        public FsiFileSystems FileSystemsToCreate { get; set; }

        public string VolumeName { get; set; }

        public object[] MultisessionInterfaces { get; set; }

        public IFsiDirectoryItem Root => throw new COMException("No optical recorder: no image is built.");

        public int FreeMediaBlocks => 0;

        public void ChooseImageDefaults(IDiscRecorder2 discRecorder)
        {
        }

        public void ChooseImageDefaultsForMediaType(IMAPI_MEDIA_PHYSICAL_TYPE value)
        {
        }

        public void ImportFileSystem()
        {
        }

        public IFileSystemImageResult CreateResultImage() => throw new COMException("No optical recorder: no image is built.");
    }
}
