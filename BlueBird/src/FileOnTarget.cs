using System;
using System.IO;

namespace BlueBird
{
    /// <summary>
    /// A file in the overlay user's home directory on the BlueBird, written over SFTP.
    /// </summary>
    internal class FileOnTarget
    {
        private User m_user;

        public string FullPathToFile { get; }

        public FileOnTarget(User user, string filename)
        {
            m_user = user;
            FullPathToFile = user.Sftp.WorkingDirectory.TrimEnd('/') + "/" + filename;
        }

        /// <summary>
        /// Replaces the file with the stream's content.
        /// </summary>
        public void Upload(Stream source)
        {
            try
            {
                m_user.Sftp.UploadFile(source, FullPathToFile, true);
            }
            catch (Exception e)
            {
                ExceptionHelpers.ExceptionTranslate(e, "Failed uploading " + FullPathToFile);
            }
        }

        public void Upload(FileInfo fromFile)
        {
            using (Stream source = fromFile.OpenRead())
                Upload(source);
        }
    }
}
