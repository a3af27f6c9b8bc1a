/*
 * Contract for a folder dialog that edits, or adds, media and search directories. Each show method
 * returns the chosen folder as IMediaFolderData, and MediaFolderConfigs holds string-keyed
 * configurations.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public interface IChooseMediaFolderDialog
    {
        Dictionary<string, IMediaFolderData> MediaFolderConfigs { get; set; }

        IMediaFolderData ShowEditSearchOrMediaDirectoryDialog(string aTitle, string aSearchOrMediaPath, bool aShowFiles);
        IMediaFolderData ShowAddMediaDirectoryDialog(string aTitle, string aDefaultPath, bool aShowFiles);
        IMediaFolderData ShowAddSearchDirectoryDialog(string aTitle, string aDefaultPath, bool aShowFiles);
    }
}
