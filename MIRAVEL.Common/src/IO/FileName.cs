using System.IO;

namespace MIRAVEL.Common.IO
{
    /// <summary>
    /// Escape codes are "~" followed by the character code in uppercase hex, e.g. ':' becomes "~3A"
    /// and '*' becomes "~2A".
    /// </summary>
    public class FileName
    {
        /// <summary>
        /// Escape-Zeichen
        /// </summary>
        public static string ESCAPE_CHAR = "~";

        /// <summary>
        /// Enthält alle in Dateinamen nicht erlaubten Zeichen.
        /// </summary>
        public static char[] ILLEGALFILECHARS = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// Ersetzt alle in Dateinamen nicht erlaubten Zeichen durch Escape-Codes. 
        /// Diese Funktion eignet sich zum Speichern von Dateien irn Windows, die z.B. Fehlermeldungen enthalten.
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>Formatierter Pfade</returns>
        public static string ReplaceSpecialChars(string aFileName)
        {
            // String prüfen
            if (string.IsNullOrEmpty(aFileName))
                return aFileName;

            // Each illegal character is replaced in turn; null or empty input is returned
            // unchanged.
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                aFileName = aFileName.Replace(ILLEGALFILECHARS[i].ToString(), FileName.ESCAPE_CHAR + ((int)ILLEGALFILECHARS[i]).ToString("X"));

            return aFileName;
        }

        /// <summary>
        /// Ersetzt alle in Dateinamen nicht erlaubten Zeichen durch einen übergebenen String.
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <param name="aReplaceString">Ersatzstring</param>
        /// <returns>Formatierter Pfad</returns>
        public static string ReplaceSpecialChars(string aFileName, string aReplaceString)
        {
            // String prüfen
            if (string.IsNullOrEmpty(aFileName))
                return aFileName;

            // Every illegal character, including path separators, becomes the same string, so the
            // result cannot be mapped back.
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                aFileName = aFileName.Replace(ILLEGALFILECHARS[i].ToString(), aReplaceString);

            return aFileName;
        }

        /// <summary>
        /// Ersetzt alle in einem Directory-Namen nicht erlaubten Zeichen durch ihren Unicode-Hexcode. 
        /// Im Root-Directory bleiben dabei alle Zeichen außer '/' und '\' in ihrer ursprünglichen Form. 
        /// </summary>
        /// <param name="aFileName">Directory-Name</param>
        /// <returns>Formatierter Directory-Name</returns>
        public static string ReplaceSpecialCharsForDirectory(string aFileName)
        {
            // The root (e.g. "C:\") is kept as is so the drive colon and separators survive; only
            // the rest is escaped.
            string aRoot = FileName.GetRoot(aFileName);
            string aTail = aFileName.Substring(aRoot.Length);

            // Separators are skipped so the directory structure stays intact.
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                if ((ILLEGALFILECHARS[i] != '\\') && (ILLEGALFILECHARS[i] != '/'))
                    aTail = aTail.Replace(ILLEGALFILECHARS[i].ToString(), FileName.ESCAPE_CHAR + ((int)ILLEGALFILECHARS[i]).ToString("X"));

            // Example: "C:\a:b" gives root "C:\" and tail "a~3Ab".
            return aRoot + aTail;
        }

        /// <summary>
        /// Ersetzt alle in einem Directory-Namen nicht erlaubten Zeichen durch einen übergebenen String. 
        /// Im Root-Directory bleiben dabei alle Zeichen außer '/' und '\' in ihrer ursprünglichen Form. 
        /// </summary>
        /// <param name="aFileName">Directory-Name</param>
        /// <param name="aReplaceString">Ersatzstring</param>
        /// <returns>Formatierter Directory-Name</returns>
        public static string ReplaceSpecialCharsForDirectory(string aFileName, string aReplaceString)
        {
            // Same split as the escaping variant; only the replacement differs.
            string aRoot = FileName.GetRoot(aFileName);
            string aTail = aFileName.Substring(aRoot.Length);

            // Separators are skipped; every other illegal character becomes the given string.
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                if ((ILLEGALFILECHARS[i] != '\\') && (ILLEGALFILECHARS[i] != '/'))
                    aTail = aTail.Replace(ILLEGALFILECHARS[i].ToString(), aReplaceString);

            return aRoot + aTail;
        }

        /// <summary>
        /// Wandelt die Escape-Codes ('~') der Unicode-Hexcodes von nicht erlaubten Zeichen
        /// wieder in das Zeichen-Format um. 
        /// Diese Funktion ist eine Umkehrfunktion zu ReplaceSpecialChars.
        /// </summary>
        /// <param name="aFileName">Pfadname</param>
        /// <returns>Formatierter String</returns>
        public static string ReplaceEscapeChars(string aFileName)
        {
            // Reverses the "~" plus hex codes; a name that already held text like "~3A" before
            // escaping is also turned into ':'.
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                aFileName = aFileName.Replace(FileName.ESCAPE_CHAR + ((int)ILLEGALFILECHARS[i]).ToString("X"), ILLEGALFILECHARS[i].ToString());

            return aFileName;
        }

        /// <summary>
        /// Ersetzt alle deutsche Umlaute und das ß durch zwei Buchstaben 
        /// ('Ö', 'Ä', 'Ü', 'ö', 'ä', 'ü', 'ß').
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>Formatierter String</returns>
        public static string ReplaceUmlautsAndSz(string aFileName)
        {
            // Each umlaut becomes two letters, so the result can be longer than the input.
            aFileName = aFileName.Replace("Ö", "Oe");
            aFileName = aFileName.Replace("Ä", "Ae");
            aFileName = aFileName.Replace("Ü", "Ue");
            aFileName = aFileName.Replace("ö", "oe");
            aFileName = aFileName.Replace("ä", "ae");
            aFileName = aFileName.Replace("ü", "ue");
            aFileName = aFileName.Replace("ß", "ss");

            return aFileName;
        }

        /// <summary>
        /// Ersetzt alle Slashes durch den Unicode-Hexcode. 
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>Formatierter Pfad</returns>
        public static string ReplaceSlash(string aFileName)
        {
            // '/' is 0x2F, so every slash becomes "~2F".
            int i = (int)'/';

            return aFileName.Replace('/'.ToString(), FileName.ESCAPE_CHAR + i.ToString("X"));
        }

        /// <summary>
        /// Ersetzt alle deutsche Umlaute und das ß durch einen übertragenen String 
        /// ('Ö', 'Ä', 'Ü', 'ö', 'ä', 'ü', 'ß').
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <param name="aReplaceString">Ersatzstring</param>
        /// <returns>Formatierter Pfad</returns>
        public static string ReplaceUmlautsAndSz(string aFileName, string aReplaceString)
        {
            // All seven characters map to the same string, so the original letters cannot be
            // recovered.
            aFileName = aFileName.Replace("Ö", aReplaceString);
            aFileName = aFileName.Replace("Ä", aReplaceString);
            aFileName = aFileName.Replace("Ü", aReplaceString);
            aFileName = aFileName.Replace("ö", aReplaceString);
            aFileName = aFileName.Replace("ä", aReplaceString);
            aFileName = aFileName.Replace("ü", aReplaceString);
            aFileName = aFileName.Replace("ß", aReplaceString);

            return aFileName;
        }

        /// <summary>
        /// Prüft, ob ein Dateiname verschiedene Zeichen enthält.
        /// Es werden nicht erlaubte Zeichen geprüft.
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>True: ein Zeichen ist verbraucht; False: der Pfad ist O.K</returns>
        public static bool ContainsSpecialChars(string aFileName)
        {
            // Null or empty counts as containing no illegal characters.
            if (string.IsNullOrEmpty(aFileName))
                return false;

            // Root-Directory herausfiltern, d.h. die Zeichen '/' und '\' sind hier erlaubt.
            string aRoot = FileName.GetRoot(aFileName);
            // The root is excluded because a drive colon there is legal.
            string aTail = aFileName.Substring(aRoot.Length);

            // Wildcards prüfen
            for (int i = 0; i < ILLEGALFILECHARS.Length; i++)
                if ((ILLEGALFILECHARS[i] != '\\') && (ILLEGALFILECHARS[i] != '/') && aTail.Contains(ILLEGALFILECHARS[i].ToString()))
                    return true;

            return false;
        }

        /// <summary>
        /// Prüft, ob ein Dateiname einen der deutschen Umlaute ('Ö', 'Ä', 'Ü', 'ö', 'ä', 'ü')
        /// oder das 'ß' enthält.
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>True: ein Zeichen ist verbraucht; False: der Pfad ist O.K</returns>
        public static bool ContainsUmlautsOrSz(string aFileName)
        {
            // Throws on null, unlike ContainsSpecialChars.
            return (aFileName.Contains("Ö") || aFileName.Contains("ö") ||
                    aFileName.Contains("Ä") || aFileName.Contains("ä") ||
                    aFileName.Contains("Ü") || aFileName.Contains("ü") ||
                    aFileName.Contains("ß"));
        }

        /// <summary>
        /// Liefert den Drive eines Pfadnamens zurück.
        /// </summary>
        /// <param name="aFileName">Pfad</param>
        /// <returns>Root-Verzeichnis (z.B. "\" oder "C:\")</returns>
        private static string GetRoot(string aFileName)
        {
            // A lone separator has no root to keep, so the whole name is treated as tail.
            if (string.IsNullOrEmpty(aFileName) || aFileName.Equals("/") || aFileName.Equals("\\"))
                return "";

            // Pfad aufbereiten
            string aTmp = aFileName.Replace("<", FileName.ESCAPE_CHAR + ((int)("<".ToCharArray()[0])).ToString("X"));
            // '<', '>', '|' and '"' are escaped before calling Path.GetPathRoot, which can reject these
            // characters; none of them can appear in a root, so its length still matches the
            // original.
            aTmp = aTmp.Replace(">", FileName.ESCAPE_CHAR + ((int)(">".ToCharArray()[0])).ToString("X"));
            aTmp = aTmp.Replace("\"", FileName.ESCAPE_CHAR + ((int)('"')).ToString("X"));
            aTmp = aTmp.Replace("|", FileName.ESCAPE_CHAR + ((int)("|".ToCharArray()[0])).ToString("X"));

            // Root zurückliefern
            return Path.GetPathRoot(aTmp);
        }

        /// <summary>
        /// Fügt am Ende des Dateinamen einen Counter mit zweistelliger Auffüllung hinzu.
        /// Beispiel für aFilename = C:\Test.pdf und aCounter = 1
        /// Ergebnis: C:\Test01.pdf
        /// </summary>
        public static string AddCounterToFileName(string aFilename, int aCounter)
        {
            // The counter is padded to at least two digits and the directory is joined with a
            // backslash; a bare name without a directory stays relative.
            string directory = System.IO.Path.GetDirectoryName(aFilename);
            return string.Format(@"{0}{4}{1}{2:00}{3}",
                                 directory,
                                 System.IO.Path.GetFileNameWithoutExtension(aFilename),
                                 aCounter,
                                 System.IO.Path.GetExtension(aFilename),
                                 directory == "" ? "" : @"\");
        }
    }
}
