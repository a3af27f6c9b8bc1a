using System;
using System.IO;
using log4net;

namespace MIRAVEL.Common.Extensions
{
    public static class DirectoryExtensions
    {
        private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns true only when rootPath does not exist yet and a probe directory can be created
        /// and deleted beneath it. Any exception is logged and reported as false.
        /// </summary>
        public static bool IsDirectoryCreationAllowed(this string rootPath)
        {
            try
            {
                // Check if the directory already exists
                if (Directory.Exists(rootPath))
                {
                    return false;
                }

                // Try to create a temporary directory
                return CanCreateDirectoryInPath(rootPath);
            }
            catch (Exception ex)
            {
                LOG.Error("Error checking directory creation permissions:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Tests write access by creating and removing a uniquely named subdirectory. The Guid "N"
        /// format gives 32 hex digits with no hyphens or braces. Every failure, of any exception
        /// type, counts as false.
        /// </summary>
        private static bool CanCreateDirectoryInPath(string path)
        {
            try
            {
                // Generate a unique temporary directory name
                string tempDirName = string.Format("TempDir_{0:N}", Guid.NewGuid());
                string tempDirPath = Path.Combine(path, tempDirName);

                bool pathExisted = Directory.Exists(path);

                // Try to create and then delete the directory
                Directory.CreateDirectory(tempDirPath);
                Directory.Delete(tempDirPath);
                if (!pathExisted)
                {
                    Directory.Delete(path);
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (DirectoryNotFoundException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like IsDirectoryCreationAllowed, but also rejects null or empty input and paths
        /// whose root, such as a missing drive, does not exist. GetFullPath resolves a relative
        /// path against the current working directory.
        /// </summary>
        public static bool ValidateDirectoryForCreation(this string rootPath)
        {
            try
            {
                // Ensure path is not empty or null
                if (string.IsNullOrEmpty(rootPath))
                    return false;

                // Normalize the path
                rootPath = Path.GetFullPath(rootPath);

                // Check if the root of the path exists
                if (!Directory.Exists(Path.GetPathRoot(rootPath)))
                    return false;

                // Check if directory already exists
                if (Directory.Exists(rootPath))
                    return false;

                // Try to create a test directory
                return CanCreateDirectoryInPath(rootPath);
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message);
                return false;
            }
        }
    }
}
