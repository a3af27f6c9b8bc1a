/*
 * Deletes old rolling log files in the background. CleanUp starts a BackgroundWorker whose work
 * visits every RollingFileAppender in the log4net repository. For each one it lists the matching
 * files in the appender's folder, sorts them by name and deletes all but the last aDayCount of
 * them.
 */
namespace MIRAVEL.Common.Logging
{
  using System;
  using System.ComponentModel;
  using System.IO;
  using System.Linq;
  using log4net;
  using log4net.Appender;

  public partial class LogFileCleanupTask
  {
    public static void CleanUp(int aDayCount, string aSearchPattern = null)
    {
      var tmpCleanUpWorker = new BackgroundWorker();
      tmpCleanUpWorker.DoWork += ((aDays, aPattern) => cleanUpThread_DoWork(aDayCount, aSearchPattern));

      // Returns without waiting, and the deletion runs on a thread-pool thread. No
      // RunWorkerCompleted handler is attached, so any exception thrown during the work never
      // reaches the caller.
      tmpCleanUpWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Cleans up beside every rolling log file of the log4net configuration: the folder is the
    /// file's folder, the prefix its file name.
    /// </summary>
    private static void cleanUpThread_DoWork(int aDayCount, string aSearchPattern)
    {
      foreach (RollingFileAppender tmpAppender in LogManager.GetRepository().GetAppenders().OfType<RollingFileAppender>())
      {
        CleanUp(Path.GetDirectoryName(tmpAppender.File), Path.GetFileName(tmpAppender.File), aDayCount, aSearchPattern);
      }
    }

    private static void CleanUp(string aLogDirectory, string aLogPrefix, int aDayCount, string aSearchPattern)
    {
      if (string.IsNullOrEmpty(aLogDirectory)) { throw new ArgumentException("logDirectory is missing"); }
      if (string.IsNullOrEmpty(aLogDirectory)) { throw new ArgumentException("logPrefix is missing"); }

      var tmpDirectoryInfo = new DirectoryInfo(aLogDirectory);
      if (!tmpDirectoryInfo.Exists) { return; }

      FileInfo[] tmpFileInfos;
      if (string.IsNullOrEmpty(aSearchPattern))
        tmpFileInfos = tmpDirectoryInfo.GetFiles(aLogPrefix + "????.??.??");
      else
        tmpFileInfos = tmpDirectoryInfo.GetFiles(aSearchPattern);

      // Nothing is deleted unless there are more than aDayCount + 1 candidates. With aDayCount 3,
      // four files are left alone and five go on to deletion.
      if (tmpFileInfos.Length == 0 || tmpFileInfos.Length <= (aDayCount + 1)) { return; }

      // After dropping names that end in the prefix itself, the files are sorted by name and the
      // first Length - aDayCount are deleted: six files with aDayCount 3 lose the first three. If
      // the filter leaves aDayCount files or fewer, the loop does not run.
      tmpFileInfos = tmpFileInfos.Where(s => !s.Name.EndsWith(aLogPrefix)).OrderBy(s => s.Name).ToArray();
      for (int i = 0; i < (tmpFileInfos.Length - aDayCount); i++)
      {
        tmpFileInfos[i].Delete();
      }
    }
  }
}
