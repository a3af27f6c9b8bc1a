namespace MIRAVEL.Common.Tools
{
    #region Using Directives

    using System;
    using System.Diagnostics;

    #endregion Using Directives

    /// <summary>
    /// This extension adds methods to assembly which allows you to get compile dates
    /// without programming build pre/post steps.
    /// </summary>
    public static class AssemblyHelper
    {
        /// <summary>
        /// Get the time this assembly was compiled.
        /// </summary>
        /// <returns>Compile time</returns>
        public static DateTime GetCompileTime(string aAssemblyName)
        {
            // Reads the timestamp from the file's PE header; aAssemblyName is passed as a file
            // path.
            PeHeaderReader lPeHeaderReader = new PeHeaderReader(aAssemblyName);
            return lPeHeaderReader.TimeStamp;
        }


        /// <summary>
        /// Get version of this assembly shown by windows explorer
        /// </summary>
        /// <returns>version</returns>
        public static Version GetVersion(string aAssemblyName)
        {
            // Throws if the file has no FileVersion string or the string is not in Version format.
            Version lVersion = new Version(FileVersionInfo.GetVersionInfo(aAssemblyName).FileVersion);
            return lVersion;
        }
    }
}
