using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System;

namespace MIRAVEL.Common.ExtCursor
{
    /// <summary>
    /// Klasse zur standardisierten Übergabe von Maus-Cursordateien,
    /// z.B. aus einer Spring-Konfigurationsdatei.
    /// </summary>
    [Serializable]
    public sealed class ExtCursorFileStreamer : ISerializable
    {
        /// <summary>
        /// Starts as an empty array rather than null, so Length checks elsewhere never need a null
        /// test.
        /// </summary>
        public byte[] CursorData = new byte[0];

        public ExtCursorFileStreamer()
            : base()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="CursorDataStream">Stream einer Maus-Cursor-Datei</param>
        public ExtCursorFileStreamer(Stream CursorDataStream)
        {
            // A null stream leaves CursorData as the empty array.
            if (CursorDataStream != null)
            {
                // Convert.ToInt32 throws OverflowException for streams longer than int.MaxValue
                // bytes, so the whole file must fit in one array.
                int i = Convert.ToInt32(CursorDataStream.Length);
                this.CursorData = new byte[i];
                // Rewinds first so the copy always starts at byte zero, whatever position the
                // caller left the stream at.
                CursorDataStream.Seek(0, SeekOrigin.Begin);
                CursorDataStream.Read(this.CursorData, 0, i);
                // Rewinds again afterwards so the caller can read the same stream once more from
                // the start.
                CursorDataStream.Seek(0, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Konstruktor, der von der Deserialisierung aufgerufen wird.
        /// </summary>
        /// <param name="info"><b>SerializationInfo</b></param>
        /// <param name="context"><b>StreamingContext</b></param>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public ExtCursorFileStreamer(SerializationInfo info, StreamingContext context)
        {
            // A missing or unreadable "CursorData" entry falls back to an empty array instead of
            // failing deserialization.
            try
            {
                this.CursorData = ((byte[])info.GetValue("CursorData", typeof(byte[])));
            }
            catch
            {
                this.CursorData = new byte[0];
            }
        }

        /// <summary>
        /// Methode wird bei der Serialisierung aufgerufen.
        /// </summary>
        /// <param name="info"><b>SerializationInfo</b></param>
        /// <param name="context"><b>StreamingContext</b></param>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // An empty array is not written at all; the deserialization constructor then hits its
            // catch and restores the empty array.
            if (this.CursorData.Length != 0)
            {
                info.AddValue("CursorData", this.CursorData, typeof(byte[]));
            }
        }
    }
}
