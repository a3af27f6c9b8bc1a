// Stands in for IMAPI2's data-format and file-system-image coclasses (MsftDiscFormat2Data,
// MsftFileSystemImage): their events have the delegate types of COMInterfaces.cs, so they live beside
// it; the disc master, the recorder and the image stream are in stubs/MediaCoClasses. The image is its
// own root folder and holds what is added to it in a plain format, not ISO 9660: for each folder
// "<path>/\n", for each file "<path>\n<length>\n" and its bytes, paths relative to the added folder.
// Its stream is named <volume name>.img beside that folder; writing puts the stream into that file,
// which is then the disc in the recorder.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace MIRAVEL.Service.MediaBurn.IMAPI2.Interop
{
    public interface MsftDiscFormat2Data : IDiscFormat2Data, DiscFormat2Data_Event { }

    public class MsftDiscFormat2DataClass : ImapiComObject, MsftDiscFormat2Data
    {
        static MsftDiscFormat2DataClass()
        {
            // The runtime accepts this registration only from a static constructor, which runs
            // before the first instance is created.
            ExtensibleClassFactory.RegisterObjectCreationCallback(NewIUnknown);
        }

        public event DiscFormat2Data_EventHandler Update;

        public IDiscRecorder2 Recorder { get; set; }

        public string ClientName { get; set; }

        public bool ForceMediaToBeClosed { get; set; }

        /// <summary>
        /// Counts as blank until a write has set MediumFile.
        /// </summary>
        public bool MediaPhysicallyBlank => MsftDiscRecorder2Class.MediumFile == null;

        public bool MediaHeuristicallyBlank => MediaPhysicallyBlank;

        public object[] MultisessionInterfaces => new object[0];

        public IMAPI_MEDIA_PHYSICAL_TYPE CurrentPhysicalMediaType => IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_UNKNOWN;

        /// <summary>
        /// Only the recorder whose active id equals MsftDiscRecorder2Class.UniqueId is supported,
        /// and the medium is supported exactly when the recorder is.
        /// </summary>
        public bool IsRecorderSupported(IDiscRecorder2 recorder) => recorder.ActiveDiscRecorder == MsftDiscRecorder2Class.UniqueId;

        public bool IsCurrentMediaSupported(IDiscRecorder2 recorder) => IsRecorderSupported(recorder);

        public void Write(IStream data)
        {
            // Stat supplies both the size and the name of the stream; the name is used below as
            // the path of the file that gets written.
            data.Stat(out STATSTG stat, 0);
            const int sector = MsftDiscRecorder2Class.SectorSize;
            // SectorCount rounds up: with a sector size S, a stream of 2S+1 bytes needs 3 sectors.
            var progress = new DiscFormat2DataEventArgs
            {
                CurrentAction = IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA,
                SectorCount = (int)((stat.cbSize + sector - 1) / sector)
            };
            // Copies in chunks of 64 sectors, and the last chunk is cut to the bytes that are
            // left.
            var buffer = new byte[64 * sector];
            var watch = Stopwatch.StartNew();
            using (FileStream disc = File.Create(stat.pwcsName))
            {
                for (long written = 0; written < stat.cbSize;)
                {
                    int count = (int)Math.Min(buffer.Length, stat.cbSize - written);
                    data.Read(buffer, count, IntPtr.Zero);
                    disc.Write(buffer, 0, count);
                    written += count;
                    progress.LastWrittenLba = (int)((written + sector - 1) / sector);
                    progress.ElapsedTime = (int)watch.Elapsed.TotalSeconds;
                    // Scales the elapsed time by total size over bytes written: 10 s for a quarter
                    // gives 40 s total and 30 s remaining. The int casts truncate, so early events
                    // may show 0.
                    progress.TotalTime = (int)(watch.Elapsed.TotalSeconds * stat.cbSize / written);
                    progress.RemainingTime = progress.TotalTime - progress.ElapsedTime;
                    Update?.Invoke(this, progress);
                }
            }
            // MediumFile is set only after the whole stream is in the file, so an exception during
            // the copy leaves the medium blank.
            MsftDiscRecorder2Class.MediumFile = stat.pwcsName;
            // The final Completed event reuses the last progress values.
            progress.CurrentAction = IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED;
            Update?.Invoke(this, progress);
        }

        public void CancelWrite()
        {
        }
    }

    public interface MsftFileSystemImage : IFileSystemImage, DFileSystemImage_Event { }

    public class MsftFileSystemImageClass : ImapiComObject, MsftFileSystemImage, IFsiDirectoryItem
    {
        /// <summary>
        /// AddTree writes the whole image into this stream, and CreateResultImage copies it out.
        /// </summary>
        private readonly MemoryStream m_Image = new MemoryStream();
        /// <summary>
        /// Set by AddTree; the image file is placed in this folder's parent.
        /// </summary>
        private string m_Folder;

        static MsftFileSystemImageClass()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(NewIUnknown);
        }

        public event DFileSystemImage_EventHandler Update;

        public FsiFileSystems FileSystemsToCreate { get; set; }

        public string VolumeName { get; set; }

        public object[] MultisessionInterfaces { get; set; }

        public IFsiDirectoryItem Root => this;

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

        public void AddTree(string sourceDirectory, bool includeBaseDirectory)
        {
            m_Folder = sourceDirectory;
            string root = includeBaseDirectory ? Path.GetDirectoryName(sourceDirectory) : sourceDirectory;
            // AllDirectories includes nested entries, so every folder and file at any depth gets
            // its own record.
            foreach (string entry in Directory.GetFileSystemEntries(sourceDirectory, "*", SearchOption.AllDirectories))
            {
                // The +1 skips the separator after the root.
                string path = entry.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                if (Directory.Exists(entry))
                {
                    Append(path + "/\n");
                    continue;
                }
                byte[] content = File.ReadAllBytes(entry);
                Append(path + "\n" + content.Length + "\n");
                m_Image.Write(content, 0, content.Length);
                // Rounds up per file: an empty file counts 0 sectors, and S+1 bytes count 2.
                int sectors = (content.Length + MsftDiscRecorder2Class.SectorSize - 1) / MsftDiscRecorder2Class.SectorSize;
                // Sends one event per file, with its sector count as both the copied and the total
                // value.
                Update?.Invoke(this, entry, sectors, sectors);
            }
        }

        private void Append(string aText)
        {
            // Record headers are UTF-8, so a non-ASCII path takes more bytes than it has
            // characters.
            byte[] bytes = Encoding.UTF8.GetBytes(aText);
            m_Image.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Needs a prior AddTree, which sets the folder the file name is built from. Each call
        /// takes a new copy of the bytes written so far.
        /// </summary>
        public IFileSystemImageResult CreateResultImage() =>
            new FileSystemImageResult { ImageStream = new FsiImageStream(Path.Combine(Path.GetDirectoryName(m_Folder), VolumeName + ".img"), m_Image.ToArray()) };
    }
}
