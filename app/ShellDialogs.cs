/*
 * Gives the program WinForms file and folder dialogs behind its dialog interfaces: FileDialogs for
 * general use, FileDialogsWrapper as a GuiWrapper over it, and DialogOpenFile for the measurement
 * hardware configuration. Each dialog is shown modally over the application's default parent
 * window when an application instance exists. FileDialogs builds a new dialog for each call and
 * disposes it, returning null when the user cancels. Its Filter is read when a dialog opens, so it
 * must be set before the call. DialogOpenFile instead keeps one dialog set up through its setters
 * and reports the choice through FileName after Show.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Facade.Interface.Dialogs;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using MIRAVEL.Gui.Common;
using MIRAVEL.Hardware.Interface.Measurement;

namespace MIRAVEL
{
    /// <summary>
    /// The file and folder dialogs the program asks for by name ("OpenFileDialog", wrapped): WinForms' own.
    /// </summary>
    public class FileDialogs : IOpenFileDialog
    {
        public string Filter { get; set; } = "";

        /// <summary>
        /// Cancel gives null from ShowOpen and so null here. Otherwise this returns the first
        /// selected name, which is the only one because multiselect is off.
        /// </summary>
        public string ShowFileDialog(string aTitle, string aDefaultPath) => ShowOpen(aTitle, aDefaultPath, false)?.FirstOrDefault();

        public string ShowDirectoryDialog(string aTitle, string aDefaultPath, bool aShowFiles)
        {
            using (var dialog = new FolderBrowserDialog { Description = aTitle, SelectedPath = aDefaultPath, ShowNewFolderButton = true })
            {
                return dialog.ShowDialog(MIRAVELApplication.Instance?.DefaultParentWindow) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        public IList<string> ShowFileDialogMultiSelect(string aTitle, string aDefaultPath) => ShowOpen(aTitle, aDefaultPath, true);

        public IList<string> ShowDirectoryDialogMultiSelect(string aTitle, string aDefaultPath, bool aShowFiles)
        {
            string folder = ShowDirectoryDialog(aTitle, aDefaultPath, aShowFiles);
            // The folder browser returns a single folder, so the list holds exactly one entry, or
            // is null on cancel.
            return folder == null ? null : new List<string> { folder };
        }

        public IList<string> ShowDirectoryAndFileDialogMultiSelect(string aTitle, string aDefaultPath) => ShowOpen(aTitle, aDefaultPath, true);

        public string ShowFileSaveDialog(string aTitle, string aDefaultPath, string aDefaultFilename)
        {
            using (var dialog = new SaveFileDialog { Title = aTitle, InitialDirectory = aDefaultPath, FileName = aDefaultFilename, Filter = Filter })
            {
                return dialog.ShowDialog(MIRAVELApplication.Instance?.DefaultParentWindow) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private IList<string> ShowOpen(string aTitle, string aDefaultPath, bool aMultiselect)
        {
            using (var dialog = new OpenFileDialog { Title = aTitle, InitialDirectory = aDefaultPath, Filter = Filter, Multiselect = aMultiselect })
            {
                // FileNames is copied into a new list. With Multiselect off it holds one name, and
                // with it on it holds every chosen name.
                return dialog.ShowDialog(MIRAVELApplication.Instance?.DefaultParentWindow) == DialogResult.OK ? dialog.FileNames.ToList() : null;
            }
        }
    }

    public class FileDialogsWrapper : GuiWrapper<FileDialogs>
    {
    }

    /// <summary>
    /// The file dialog the measurement hardware configuration asks for by name ("DialogOpenFile").
    /// </summary>
    public class DialogOpenFile : IDialogOpenFile
    {
        /// <summary>
        /// One dialog serves for this object's whole life. Title, filter and start folder stay set
        /// across Show calls, and FileName keeps the last selection.
        /// </summary>
        private readonly OpenFileDialog m_Dialog = new OpenFileDialog();

        public string Title { set => m_Dialog.Title = value; }
        public string Filter { set => m_Dialog.Filter = value; }
        public string InitialDirectory { set => m_Dialog.InitialDirectory = value; }
        public string FileName => m_Dialog.FileName;

        public bool Show() => m_Dialog.ShowDialog(MIRAVELApplication.Instance?.DefaultParentWindow) == DialogResult.OK;
    }
}
