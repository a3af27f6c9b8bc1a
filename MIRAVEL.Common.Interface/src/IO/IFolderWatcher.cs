/*
 * Disposable watcher over a folder path and file filter, raising events when a matching file is
 * found or deleted.
 */
using System;
using System.IO;

namespace MIRAVEL.Common.Interface.IO
{
  public interface IFolderWatcher : IDisposable
  {
    string Path { get; set; }
    string Filter { get; set; }

    event FileSystemEventHandler FileFound;
    event FileSystemEventHandler FileDeleted;
  }
}
