using Microsoft.VisualBasic.FileIO;

namespace MIRAVEL.Common.IO
{
    /// <summary>
    /// Deletes through the shell so the file lands in the recycle bin instead of being removed.
    /// </summary>
    public class RecycleBin
    {
        /// <summary>
        /// Bewegt eine Datei in den Papierkorb
        /// </summary>
        /// <param name="filePath">Dateiname</param>
        public static void MoveToRecycleBin(string filePath)
        {
            // Only error dialogs are shown; the confirmation prompt is suppressed.
            FileSystem.DeleteFile(filePath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
        }
    }
}
