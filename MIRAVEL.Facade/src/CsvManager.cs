/*
 * Drives CSV export dialogs: it asks for a target file or folder, remembers the chosen directory
 * in configuration under a caller-given key, and reports the result. AdHocCsvExport runs one whole
 * export: the user picks a file, the name gets the .csv extension, an overwrite is confirmed, and
 * the caller's callback writes the data. OpenPath, CalcFilename, FileAlreadyExistsWhatIsToDo,
 * ExportErrorWhatIsToDo and DialogSuccess are separate steps for callers that run their own
 * multi-file export loop. The answer properties expose the internal resource strings so those
 * callers can compare them with the strings the dialogs return.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using log4net;

using MIRAVEL.Common;
using MIRAVEL.Common.Collections;
using MIRAVEL.Common.IO;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Facade
{
    public class CsvManager : ICsvManager
    {
        /// <summary>
        /// Holds the write callback only while AdHocCsvExport runs; the early returns leave it set
        /// until the next call replaces it.
        /// </summary>
        private Func<string, bool> m_OnWriteCsvFile;

        #region private consts
        private const string C_RUN_APPLICATION = "explorer.exe";
        private const string C_CSVFILENAME_EXTENSION = ".csv";
        #endregion

        #region public functions

        public bool AdHocCsvExport(string aGisobjectName, Func<string, bool> aOnWriteCsvFile, string aConfigKey)
        {
            bool bSuccess = false;
            m_OnWriteCsvFile = aOnWriteCsvFile;
            string initialDir = string.Empty;
            // get path from config or use app temp path
            object configPathAndFilename = ConfigurationManager.Instance.GetValue(aConfigKey, null);
            // The stored value is cast to string, so any other type stored under this key throws
            // InvalidCastException.
            if (configPathAndFilename != null)
            {
                initialDir = (string)configPathAndFilename;
            }
            else
            {
                initialDir = MIRAVELApplication.Instance.TempPath;
            }
            // open file save dialog
            IOpenFileDialog openFileDialog = OpenFileDialog.GetInstance();
            // The object name is cleaned with FileName.ReplaceSpecialChars and only used as the
            // dialog's suggested file name.
            string fileName = FileName.ReplaceSpecialChars(aGisobjectName);
            openFileDialog.Filter = string.Empty;
            // An empty or null result means the dialog was cancelled; the method then returns
            // false and touches neither the configuration nor the callback.
            string fullFileName = openFileDialog.ShowFileSaveDialog(resMessageText.Csv_OutputPathAndFilename, initialDir, fileName);
            if (!string.IsNullOrEmpty(fullFileName))
            {
                FileInfo aFileInfo = null;
                // The FileInfo constructor throws for malformed paths, and that message is shown
                // before returning false.
                try
                {
                    aFileInfo = new FileInfo(fullFileName);
                }
                catch (Exception aFileException)
                {
                    MessageDialog.Instance.ShowMessageBox(string.Format(aFileException.Message), EMessageDialogButtons.Ok, EMessageDialogType.ERROR);
                    return bSuccess;
                }
                // DirectoryName is null for a root path, so such a choice returns false without
                // writing.
                if (string.IsNullOrEmpty(aFileInfo.DirectoryName))
                {
                    return bSuccess;
                }
                // A missing target directory is created before anything is written into it.
                DirectoryInfo aDirInfo = new DirectoryInfo(aFileInfo.DirectoryName);
                if (!aDirInfo.Exists)
                {
                    aDirInfo.Create();
                }

                // Only the name part is cleaned again, so characters the dialog allowed but
                // ReplaceSpecialChars rejects are replaced, while the directory stays as chosen.
                string aValidFileName = FileName.ReplaceSpecialChars(aFileInfo.Name);
                string filename = Path.Combine(aDirInfo.FullName, aValidFileName);
                string csvExt = C_CSVFILENAME_EXTENSION;
                FileInfo csvFileInfo = new FileInfo(filename);
                // The compare is case-sensitive: "C:\out\data" becomes "C:\out\data.csv", and
                // "report.CSV" becomes "report.CSV.csv".
                if (csvFileInfo.Extension != csvExt)
                {
                    filename += csvExt;
                    csvFileInfo = new FileInfo(filename);
                }
                // using config
                if(initialDir != csvFileInfo.DirectoryName)
                {
                    // The directory is saved only when it differs from the starting directory as a
                    // plain string, so the next export opens where this one wrote.
                    ConfigurationManager.Instance.SetValue<string>(aConfigKey, csvFileInfo.DirectoryName);
                }
                // file is already existing
                if (File.Exists(csvFileInfo.FullName))
                {
                    // Answering No returns false before the callback runs; Yes lets the callback
                    // write to the existing path.
                    string caption = resMessageText.Csv_SaveToCsvFileFileExistsCaption;
                    string message = string.Format(resMessageText.Csv_SaveToCsvFileFileExistsText, csvFileInfo.FullName);
                    EDialogResult result = MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, message, caption, EMessageDialogButtons.YesNo);
                    if (result == EDialogResult.No)
                    {
                        return bSuccess;
                    }
                }

                // The callback gets the final full path, and its return value becomes the method's
                // result.
                bSuccess = m_OnWriteCsvFile(csvFileInfo.FullName);

                // The success message offers to open the folder; the folder opens in explorer.exe
                // only on Yes.
                if(!string.IsNullOrEmpty(csvFileInfo.DirectoryName) && bSuccess)
                {
                    EDialogResult result = MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.Csv_SaveToCsvFileSuccess, csvFileInfo.Name, csvFileInfo.DirectoryName), EMessageDialogButtons.YesNo, EMessageDialogType.INFO);
                    if (result==EDialogResult.Yes)
                    {
                        // open file explorer at 
                        Process.Start(C_RUN_APPLICATION, "\"" + Path.GetFullPath(csvFileInfo.DirectoryName) + "\"");
                    }
                }
                m_OnWriteCsvFile = null;
            }
            return bSuccess;
        }

        /// <summary>
        /// Picks the message text by count: zero or negative uses the no-data text with the path
        /// only, 1 uses the single-file text and 2 or more the plural text, both with count and
        /// path; for example 5 gives the plural text.
        /// </summary>
        public void DialogSuccess(string aPath, long aCounting)
        {
            string aText = string.Empty;

            if (aCounting <= 0)
            {
                aText = string.Format(resMessageText.CsvExport_SaveToCsvFileNoData, aPath);
            }
            if (aCounting == 1)
            {
                aText = string.Format(resMessageText.CsvExport_SaveToCsvFileSuccess, aCounting.ToString(), aPath);
            }
            if (aCounting > 1)
            {
                aText = string.Format(resMessageText.CsvExport_SaveToCsvFilesSuccess, aCounting.ToString(), aPath);
            }
            // The open-folder question is added in every case, so even a no-data result offers to
            // open aPath.
            aText += Environment.NewLine + Environment.NewLine + resMessageText.CsvExport_AskOpenDirectory;
            var result = MessageDialog.Instance.ShowMessageBox(aText, EMessageDialogButtons.YesNo, EMessageDialogType.INFO);
            if (result == EDialogResult.Yes)
            {
                // open file explorer at 
                Process.Start(C_RUN_APPLICATION, "\"" + Path.GetFullPath(aPath) + "\"");
            }
        }

        /// <summary>
        /// add iname and the extension to the filename
        /// </summary>
        /// <param name="aInspektionname">pure iname</param>
        /// <param name="aFilename">pure filename</param>
        /// <returns></returns>
        public string CalcFilename(string aInspektionname, string aFilename)
        {
            // add inspection name
            if (!string.IsNullOrEmpty(aInspektionname))
            {
                // Example: ("Insp1", "pipe") gives "pipe_Insp1", which then becomes
                // "pipe_Insp1.csv" below.
                aFilename += "_" + aInspektionname;
            }
            // replcae invalid chars for a filename
            aFilename = FileName.ReplaceSpecialChars(aFilename);
            // if the filename has no suffix use the csv extension
            if (!string.IsNullOrEmpty(aFilename) && new FileInfo(aFilename).Extension != C_CSVFILENAME_EXTENSION)
            {
                // FileInfo is used only to read the extension, so a dot inside the name counts:
                // "pipe_A.1" has extension ".1" and becomes "pipe_A.1.csv".
                aFilename += C_CSVFILENAME_EXTENSION;
            }

            // An empty name after cleaning gets no extension and is returned as it is.
            return aFilename;
        }

        /// <summary>
        /// select a directory (and set the valid to the conf)
        /// </summary>
        /// <param name="aPath">void if invalid</param>
        /// <returns></returns>
        public bool OpenPath(out string aPath, string aConfigKey)
        {
            // The starting folder comes from configuration or falls back to the application temp
            // path, the same rule as in AdHocCsvExport.
            string initialDir = string.Empty;
            object aDirectory = ConfigurationManager.Instance.GetValue(aConfigKey, null);
            if (aDirectory != null)
            {
                initialDir = (string)aDirectory;
            }
            else
            {
                initialDir = MIRAVELApplication.Instance.TempPath;
            }
            IOpenFileDialog folderBrowserDialog = OpenFileDialog.GetInstance();
            folderBrowserDialog.Filter = string.Empty;
            // aPath is always assigned from the dialog, even when the dialog was cancelled.
            aPath = folderBrowserDialog.ShowDirectoryDialog(resMessageText.CsvExport_DirectoryDialog, initialDir, true);
            folderBrowserDialog = null;
            if (string.IsNullOrEmpty(aPath))
            {
                return false;
            }
            // use this dir the next time
            ConfigurationManager.Instance.SetValue<string>(aConfigKey, aPath);
            // Reached only for a non-empty selection; a cancelled dialog returns false and leaves
            // the stored directory unchanged.
            return true;
        }
        #endregion

        #region Csv
        /// <summary>
        /// answer wfor: Datei {0} ist bereits vorhanden
        /// </summary>
        /// <param name="aFile">filename with path</param>
        /// <param name="aCount">aktive data categoriges</param>
        /// <returns></returns>
        public string FileAlreadyExistsWhatIsToDo(string aFile, long aCount)
        {
            // The list order sets the button order: overwrite, keep, then overwrite-all and
            // keep-all, then cancel.
            IList<string> answers = new List<string>();
            answers.Add(resMessageText.CsvExport_AnswerOverwrite);
            answers.Add(resMessageText.CsvExport_AnswerRetained);
            // The "all" answers only make sense for several files: aCount 3 gives five choices,
            // aCount 1 gives three.
            if (aCount > 1)
            {
                answers.Add(resMessageText.CsvExport_AnswerOverwriteAll);
                answers.Add(resMessageText.CsvExport_AnswerRetainedAll);
            }
            answers.Add(resMessageText.CsvExport_AnswerCancel);
            // Returns the text of the chosen answer, which callers compare with the
            // CsvExport_Answer properties below.
            return SelectDialogNoOkAbortBase.GetInstance().ShowModal(
                                                resMessageText.CsvExport_FileExistsCaption,
                                                string.Format(resMessageText.CsvExport_FileExistsText, aFile),
                                                EDlgIcons.Question, answers);
        }
        /// <summary>
        /// answer for: conversion error ...
        /// </summary>
        /// <param name="aFile">filename with path</param>
        /// <param name="aE">the exception</param>
        /// <returns></returns>
        public string ExportErrorWhatIsToDo(string aFile, Exception aE)
        {
            // Three choices in this order: repeat, skip, cancel.
            IList<string> answers = new List<string>();
            answers.Add(resMessageText.CsvExport_AnswerRepeat);
            answers.Add(resMessageText.CsvExport_AnswerSkip);
            answers.Add(resMessageText.CsvExport_AnswerCancel);
            // The error text gets the question, the file and the exception message as arguments 0,
            // 1 and 2.
            return SelectDialogNoOkAbortBase.GetInstance().ShowModal(
                                                resMessageText.CsvExport_ErrorCaption,
                                                string.Format(resMessageText.CsvExport_ErrorText, resMessageText.CsvExport_ErrorQuestion, aFile, aE.Message),
                                                EDlgIcons.Error, answers);
        }
        #endregion

        #region message box
        /// <summary>
        /// These properties pass on the resource strings because resMessageText is internal; both
        /// sides read them with the same culture, so they match the dialog answers.
        /// </summary>
        public string CsvExport_AnswerCancel
        {
            get
            {
                return resMessageText.CsvExport_AnswerCancel;
            }
        }

        public string CsvExport_AnswerRetained
        {
            get
            {
                return resMessageText.CsvExport_AnswerRetained;
            }
        }

        public string CsvExport_AnswerRetainedAll
        {
            get
            {
                return resMessageText.CsvExport_AnswerRetainedAll;
            }
        }

        public string CsvExport_AnswerOverwriteAll
        {
            get
            {
                return resMessageText.CsvExport_AnswerOverwriteAll;
            }
        }

        public string CsvExport_AnswerSkip
        {
            get
            {
                return resMessageText.CsvExport_AnswerSkip;
            }
        }

        public string CsvExport_AnswerRepeat
        {
            get
            {
                return resMessageText.CsvExport_AnswerRepeat;
            }
        }

        public string CsvExport_NoDataCaption
        {
            get
            {
                return resMessageText.CsvExport_NoDataCaption;
            }
        }

        public string CsvExport_DoWorkSelection
        {
            get
            {
                return resMessageText.CsvExport_DoWorkSelection;
            }
        }
        public string CsvExport_Selection
        {
            get
            {
                return resMessageText.CsvExport_Selection;
            }
        }
        #endregion
    }
}
