using System;

namespace MIRAVEL.Facade.Interface
{
    /// <summary>
    /// Contains all necassary methods for export to csv general
    /// </summary>
        public interface ICsvManager
        {
            /// <summary>
            /// Returns a string indicating that the csv (excel) export has been cancel
            /// </summary>
            string CsvExport_AnswerCancel { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export has been skipped
            /// </summary>
            string CsvExport_AnswerRetained { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export was retained for all actions
            /// </summary>
            string CsvExport_AnswerRetainedAll { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export was overwritten for all actions
            /// </summary>
            string CsvExport_AnswerOverwriteAll { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export has been skipped
            /// </summary>
            string CsvExport_AnswerSkip { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export has been repeated
            /// </summary>
            string CsvExport_AnswerRepeat { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export has no data for this inspection
            /// </summary>
            string CsvExport_NoDataCaption { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) export is working
            /// </summary>
            string CsvExport_DoWorkSelection { get; }
            /// <summary>
            /// Returns a string indicating that the csv (excel) data are complete
            /// </summary>
            string CsvExport_Selection { get; }

            /// <summary>
            /// For the export of isybau data to csv
            /// </summary>
            /// <param name="aGisobjectName">The name of the gisobject</param>
            /// <param name="aOnWriteCsvFile">The callback to use to write the file</param>
            /// <param name="aConfigKey">A key to store the target path</param>
            /// <returns></returns>
            bool AdHocCsvExport(string aGisobjectName, Func<string, bool> aOnWriteCsvFile, string aConfigKey);

            /// <summary>
            /// Reports a successful export of aCounting records to aPath.
            /// </summary>
            void DialogSuccess(string aPath, long aCounting);

            /// <summary>
            /// Calculates the filename from the given objekt name
            /// </summary>
            /// <param name="aInspektionname">Objektname for computation the und default-filename</param>
            /// <param name="aFilename">Filename or path parameter from external call</param>
            /// <returns>calculated filename or path</returns>
            string CalcFilename(string aInspektionname, string aFilename);

            /// <summary>
            /// Ermittelt das Sicherungs-Pfad
            /// </summary>
            /// <param name="aPath">Pfad</param>
            /// <param name="aConfigKey">Konfigurations Sicherungs-Pfad Schlüssel</param>
            /// <returns>True wenn erfolgreich</returns>
            bool OpenPath(out string aPath, string aConfigKey);

            /// <summary>
            /// Frage die Entscheidung ab wenn die Datei schon vorhanden ist
            /// </summary>
            /// <param name="aFile">File</param>
            /// <param name="aCount">Anzahl</param>
            /// <returns>Entscheidunginhalt</returns>
            string FileAlreadyExistsWhatIsToDo(string aFile, long aCount);

            /// <summary>
            /// Frage die Entscheidung ab bei Ausnahmefehler
            /// </summary>
            /// <param name="aFile">File</param>
            /// <param name="aE">Exception</param>
            /// <returns>Entscheidungsinhalt</returns>
            string ExportErrorWhatIsToDo(string aFile, Exception aE);
        }
}
