/*
 * Reads a playlist text file in code page 1252 into PlaylistLine objects, one per line, and
 * filters them by object. Each line is split on ';' into up to four fields: file, start time, end
 * time and object. Each field is read by skipping a fixed-length prefix. The object field can also
 * carry a type letter after '$' and an opposite-film marker "~G". IsObjektweise is set to true at
 * the start of each load and turns false once a line has neither an object name nor an object
 * type.
 */
using MIRAVEL.Service.Interface;
using log4net;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace MIRAVEL.Service
{
    public class Playlist : IPlaylist
    {
        /// <summary>
        /// Only its length is used: after the "v=" key, this many characters are skipped in the
        /// object field.
        /// </summary>
        private const string DUMMY_VIDEOBAND = "!$miravel$!";
        private const string OBJECT_TYPE_SEPERATOR = "$";
        private const string KEY_WORD_OPPOSITE = "~G";
        private const string KEY_WORD_FILE = "d=";
        private const string KEY_WORD_START_TIME = "a=";
        private const string KEY_WORD_END_TIME = "b=";
        private const string KEY_WORD_OBJECT = "v=";
        /// <summary>
        /// Replaced wholesale by the Lines setter and by every LoadFromFile call.
        /// </summary>
        private IList<IPlaylistLine> m_playlist = new List<IPlaylistLine>();
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private bool m_Objektweise;

        public IList<IPlaylistLine> Lines
        {
            get
            {
                return m_playlist;
            }
            set
            {
                m_playlist = value;
            }
        }

        public bool IsObjektweise
        {
            get
            {
                return m_Objektweise;
            }
        }

        public void LoadFromFile(string aFileName)
        {
            // Reset before the existence check, so a missing file leaves an empty list and
            // IsObjektweise true.
            m_playlist = new List<IPlaylistLine>();
            m_Objektweise = true;
            if (File.Exists(aFileName))
            {
                try
                {
                    using (TextReader textReader = (TextReader)new StreamReader(aFileName, Encoding.GetEncoding(1252)))
                    {
                        string aLine;
                        while ((aLine = textReader.ReadLine()) != null)
                        {
                            // Only ArgumentOutOfRangeException is handled per line. Any other
                            // exception ends the whole read at the outer catch, keeping the lines
                            // already read.
                            try
                            {
                                ProcessLine(aLine);
                            }
                            catch (System.ArgumentOutOfRangeException ex)
                            {
                                log.Error(ex.Message);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    log.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Name and type must both match exactly. A null aOnlyOppositeFilms returns both kinds.
        /// True returns only opposite films, and false returns only the others.
        /// </summary>
        public IList<IPlaylistLine> GetPlaylistlinesForObject(EPlaylistObjectType aObjectType, string aName, bool? aOnlyOppositeFilms = null)
        {
            List<IPlaylistLine> iplaylistLineList = new List<IPlaylistLine>();
            foreach (IPlaylistLine playlist in m_playlist)
            {
                if (playlist.ObjectName == aName && playlist.ObjectType == aObjectType)
                {
                    if (!aOnlyOppositeFilms.HasValue)
                    {
                        iplaylistLineList.Add(playlist);
                    }
                    else
                    {
                        if (aOnlyOppositeFilms.Value == playlist.IsOppositeFilm)
                        {
                            iplaylistLineList.Add(playlist);
                        }
                    }
                }
            }
            return iplaylistLineList;
        }

        private void ProcessLine(string aLine)
        {
            PlaylistLine newPlaylistLine = new PlaylistLine();
            // The line is added before parsing, so a line that throws part way stays in the list
            // with only the fields set before the throw.
            m_playlist.Add(newPlaylistLine);
            // Example: "d=film~G2.avi;a=100;b=200;v=!$miravel$!Pole~G$H" gives start 100, end 200,
            // type HORIZONTAL, name "Pole", opposite film true, and film counter 3.
            string[] strArray = aLine.Split(";".ToCharArray());
            newPlaylistLine.FileName = "";
            newPlaylistLine.ObjectFilmCounter = 1;
            if (strArray.Length >= 1)
            {
                // Each field must be at least as long as its key. A shorter one throws, and
                // LoadFromFile logs it and reads on. Only the key's length is skipped; its text is
                // not compared.
                newPlaylistLine.FileName = strArray[0].Substring(KEY_WORD_FILE.Length);
                GetFilmCounter(newPlaylistLine);
            }
            newPlaylistLine.StartTime = 0L;
            if (strArray.Length >= 2)
            {
                long result = 0;
                // A value that fails to parse leaves the time at 0, because TryParse sets result
                // to 0 on failure.
                long.TryParse(strArray[1].Substring(KEY_WORD_START_TIME.Length), out result);
                newPlaylistLine.StartTime = result;
            }
            newPlaylistLine.EndTime = 0L;
            if (strArray.Length >= 3)
            {
                long result = 0;
                long.TryParse(strArray[2].Substring(KEY_WORD_END_TIME.Length), out result);
                newPlaylistLine.EndTime = result;
            }
            newPlaylistLine.ObjectName = "";
            newPlaylistLine.IsOppositeFilm = false;
            newPlaylistLine.ObjectType = EPlaylistObjectType.NO_OBJECT;
            if (strArray.Length >= 4)
            {
                // Skips 13 characters: 2 for the "v=" key and 11 for the dummy video band. With
                // the example line, this leaves "Pole~G$H".
                string toBeEvalutated = strArray[3].Substring(KEY_WORD_OBJECT.Length + DUMMY_VIDEOBAND.Length);
                newPlaylistLine.ObjectName = toBeEvalutated;
                newPlaylistLine.ObjectType = EPlaylistObjectType.NO_OBJECT;
                int tSeperatorPos = newPlaylistLine.ObjectName.IndexOf(OBJECT_TYPE_SEPERATOR);
                // Only a '$' after position 0 counts. The type is everything after the first '$',
                // so "Pole~G$H" gives type "H" and name "Pole~G".
                if (newPlaylistLine.ObjectName.IndexOf(OBJECT_TYPE_SEPERATOR) > 0)
                {
                    string objectType = newPlaylistLine.ObjectName.Substring(tSeperatorPos + 1);
                    newPlaylistLine.ObjectType = ConvertObjectTypeToPlaylistObjectType(objectType);
                    newPlaylistLine.ObjectName = newPlaylistLine.ObjectName.Substring(0, tSeperatorPos);
                }
                int pos = newPlaylistLine.ObjectName.IndexOf(KEY_WORD_OPPOSITE);
                // As with '$', a "~G" at position 0 is not treated as a marker. "Pole~G" becomes
                // "Pole" and is flagged as an opposite film.
                if (pos > 0)
                {
                    newPlaylistLine.IsOppositeFilm = true;
                    newPlaylistLine.ObjectName = newPlaylistLine.ObjectName.Substring(0, pos);
                }
            }
            // Lines with fewer than four fields keep an empty name and NO_OBJECT, so any such line
            // clears the flag. Nothing in the load sets it back to true.
            if (!m_Objektweise || !(newPlaylistLine.ObjectName == "") || newPlaylistLine.ObjectType != EPlaylistObjectType.NO_OBJECT)
                return;
            m_Objektweise = false;
        }

        /// <summary>
        /// Counter is the number after the last '~' in the file name, plus one. "film~G2.avi" gives
        /// "G2", then "2", then 3. A name with no '~', or text that does not parse, gives 1.
        /// </summary>
        private void GetFilmCounter(PlaylistLine newPlaylistLine)
        {
            int result = 0;
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(newPlaylistLine.FileName);
            int startIndex = fileNameWithoutExtension.LastIndexOf("~");
            if (startIndex != -1)
            {
                string value = fileNameWithoutExtension.Substring(startIndex + 1);
                if (value.StartsWith("G"))
                {
                    value = value.Substring(1);
                }
                int.TryParse(value, out result);
            }
            newPlaylistLine.ObjectFilmCounter = result + 1;
        }

        private EPlaylistObjectType ConvertObjectTypeToPlaylistObjectType(string objectType)
        {
            // Only the upper-case letters H, L and S are mapped. Any other text, including lower
            // case, gives NO_OBJECT.
            switch (objectType)
            {
                case "H":
                    return EPlaylistObjectType.HORIZONTAL;
                case "L":
                    return EPlaylistObjectType.LONGITUDE;
                case "S":
                    return EPlaylistObjectType.LOCATION;
                default:
                    return EPlaylistObjectType.NO_OBJECT;
            }
        }
    }
}
