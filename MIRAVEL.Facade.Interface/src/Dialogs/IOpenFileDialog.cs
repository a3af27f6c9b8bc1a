/*
 * Contract for the file and directory pickers returned by OpenFileDialog.GetInstance.
 * Single-select methods return one path string, and multi-select methods return a list of paths.
 */
using System.Collections.Generic;

namespace MIRAVEL.Facade.Interface.Dialogs
{
    public interface IOpenFileDialog
    {
        string Filter { get; set; }

        string ShowFileDialog(string aTitle, string aDefaultPath);
        string ShowDirectoryDialog(string aTitle, string aDefaultPath, bool aShowFiles);

        IList<string> ShowFileDialogMultiSelect(string aTitle, string aDefaultPath);
        IList<string> ShowDirectoryDialogMultiSelect(string aTitle, string aDefaultPath, bool aShowFiles);
        IList<string> ShowDirectoryAndFileDialogMultiSelect(string aTitle, string aDefaultPath);

        /// <summary>
        /// Unlike the other show methods, the save dialog also takes a default filename in addition
        /// to the start path.
        /// </summary>
        string ShowFileSaveDialog(string aTitle, string aDefaultPath, string aDefaultFilename);
    }
}
