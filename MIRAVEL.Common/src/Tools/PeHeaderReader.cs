namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;
    using System.IO;

    #endregion Using Directives

    /// <summary>
    /// Reads the link time stamp from the COFF header of a PE file (exe or dll).
    /// </summary>
    public class PeHeaderReader
    {
        public PeHeaderReader(string aFilePath)
        {
            using (BinaryReader lReader = new BinaryReader(File.OpenRead(aFilePath)))
            {
                // e_lfanew at 0x3C points to the "PE\0\0" signature; the COFF header follows it
                // with Machine (2 bytes) and NumberOfSections (2 bytes) before TimeDateStamp.
                lReader.BaseStream.Seek(0x3C, SeekOrigin.Begin);
                lReader.BaseStream.Seek(lReader.ReadInt32() + 8, SeekOrigin.Begin);
                TimeStamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(lReader.ReadUInt32()).ToLocalTime();
            }
        }

        /// <summary>
        /// The link time, local time.
        /// </summary>
        public DateTime TimeStamp { get; }
    }
}
