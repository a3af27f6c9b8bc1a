/*
 * Reads and rewrites a key=value settings file and a sibling version file inside an install
 * folder. The constructor, or SetWebservicePath, resolves both paths first. It prefers an iwsm
 * subfolder and falls back to the folder root when only the root holds the settings file. Getters
 * scan the file fresh on each call and return the text after the first '=' of the first line
 * starting with the key. Setters only change in-memory properties; SaveEnvConfigEx then reads all
 * lines, patches each key through SetLine and writes the whole file back, returning false instead
 * of throwing on any failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace MIRAVEL.Common.WebService
{
    public class EnvFile
    {
        private const string C_ENVFILENAME = ".env";
        private const string C_VERSIONFILENAME = "version";
        /// <summary>
        /// Subfolder tried first under the install path for both the settings file and the version
        /// file.
        /// </summary>
        private const string C_ENVFILEFOLDER = "iwsm";
        
        /// <summary>
        /// Install folder as passed in. It is compared with the file's IWSM_PATH entry, which
        /// stores its backslashes doubled.
        /// </summary>
        public string ArtistIwsmPath { get; private set; } = string.Empty;
        /// <summary>
        /// Proxy properties have public setters and reach the file only on save; the Artist
        /// properties change through the Set methods below.
        /// </summary>
        public bool ProxyIsEnabled { get; set; } = false;
        public bool ArtistDisableResults { get; private set; } = false;
        public bool ArtistDirectUpload { get; private set; } = true;
        
        public string EnvFileInstallationFile { get; private set; } = string.Empty;
        public string ArtistUsername { get; private set; } = string.Empty;
        public string ArtistPassword { get; private set; } = string.Empty;
        
        public string ProxyUsername { get; set; } = string.Empty;
        public string ProxyPassword { get; set; } = string.Empty;
        public string ProxyHost { get; set; } = string.Empty;
        public string ProxyProtocol { get; set; } = string.Empty;
        public string ProxyPort { get; set; } = string.Empty;

        /// <summary>
        /// Written as MAX_UPLOAD on every save, including the default 0. GetMAX_UPLOAD reads the
        /// file, not this property.
        /// </summary>
        public int MaxUpload { get; private set; } = 0;
        /// <summary>
        /// Resolved together with the settings file path, so both always point into the same
        /// folder.
        /// </summary>
        private string m_VersionFileInstallationFile = string.Empty;

        public EnvFile(string aArtistIwsmPath)
        {
            Init_ARTIST_IWSM_PATH(aArtistIwsmPath);
        }
      
        private void Init_ARTIST_IWSM_PATH(string aArtistIwsmPath)
        {
            this.ArtistIwsmPath = aArtistIwsmPath;
            this.EnvFileInstallationFile = Path.Combine(this.ArtistIwsmPath, C_ENVFILEFOLDER, C_ENVFILENAME);
            this.m_VersionFileInstallationFile = Path.Combine(this.ArtistIwsmPath, C_ENVFILEFOLDER, C_VERSIONFILENAME);
            
            // Falls back only when the iwsm copy is missing and the root copy exists. If neither
            // exists, the iwsm paths are kept and later reads and saves return empty or false.
            if (!new FileInfo(this.EnvFileInstallationFile).Exists && new FileInfo(Path.Combine(this.ArtistIwsmPath, C_ENVFILENAME)).Exists)
            {
                this.EnvFileInstallationFile = Path.Combine(this.ArtistIwsmPath, C_ENVFILENAME);
                this.m_VersionFileInstallationFile = Path.Combine(this.ArtistIwsmPath, C_VERSIONFILENAME);
            }
        }
        private string PathWithDoubleSlashesToPathWithSlashes(string aPathWithDoubleSlashes)
        {
            // Undoes the escaping used in the file: each doubled backslash becomes one, so a
            // stored C:\\x compares as C:\x.
            string newPath = aPathWithDoubleSlashes.Replace(@"\\", @"\");
            return newPath;
        }        
        private string PathWithSlashesToPathWithDoubleSlashes(string aPathWithSlashes)
        {
            // Inverse of the method above, applied before IWSM_PATH is written so that the read
            // side can unescape it again.
            string newPath = aPathWithSlashes.Replace(@"\", @"\\");
            return newPath;
        }
        
        public bool IsStoridArtistIwsmPathEqualsMember()
        {
            bool isEqual = false;
            string filepath = this.GetIWSM_PATH();
            // Ordinal, case-sensitive comparison after unescaping; a missing entry reads as empty
            // and so never equals a non-empty install path.
            if (string.Equals(this.PathWithDoubleSlashesToPathWithSlashes(filepath),this.ArtistIwsmPath))
            {
                isEqual = true;
            }
            return isEqual;
        }
        public void SetArtIstPasswort(string aArtIstPasswort)
        {
            this.ArtistPassword = aArtIstPasswort;
        }
        public void SetArtIstUsername(string aArtIstUsername)
        {
            this.ArtistUsername = aArtIstUsername;
        }

        public void SetArtIst_DISABLE_RESULTS(bool aArtIstDisableresult)
        {
            this.ArtistDisableResults = aArtIstDisableresult;
        }
        
        public void SetArtIst_DIRECT_UPLOAD(bool aArtIstmdirectupload)
        {
            this.ArtistDirectUpload = aArtIstmdirectupload;
        }    
        public bool IsEnvFileAvailable()
        {
            bool isAvailable = false;
            try
            {
                // File.Open with FileMode.Open requests read/write access, so a missing, locked or
                // read-only file throws; the catch turns that into false.
                using (FileStream aFileStream = File.Open(this.EnvFileInstallationFile, FileMode.Open))
                {
                    if (aFileStream.CanRead)
                    {
                        isAvailable = true;
                    }
                }
            }
            catch
            {
                //Empty catch only tries to open the file
            }
            return isAvailable;
        }
        
        public bool SaveEnvConfigWithDeleteArtIstLoginEx()
        {
            return SaveEnvConfigEx(true);
        }
        
        public bool SaveEnvConfigEx()
        {
            return SaveEnvConfigEx(false);
        }
        
        private bool SaveEnvConfigEx(bool aDeleteArtistLogin)
        {
            bool isSaved = false;
            // Saving only patches an existing file; this method never creates one.
            if (!this.IsEnvFileAvailable())
            {
                return isSaved;
            }

            try
            {
                // Lines are patched in memory and written back in one step at the end, so a
                // failure before WriteAllLines leaves the file as it was.
                IList<string> aLinesInnewList = new List<string>(File.ReadAllLines(this.EnvFileInstallationFile));

                if (aDeleteArtistLogin)
                {
                    // Comments out each ARTIST_LOGIN line and replaces its value.
                    // CredentialsPresent then no longer finds a login, because a '#'-prefixed line
                    // does not start with the key.
                    DeactivateLine(aLinesInnewList, "ARTIST_LOGIN", "INVALID");
                }

                // A blank username or password leaves the existing file entry untouched rather
                // than clearing it.
                if (!string.IsNullOrWhiteSpace(this.ArtistUsername))
                {
                    SetLine(aLinesInnewList, "ARTIST_USERNAME", this.ArtistUsername);
                }

                if (!string.IsNullOrWhiteSpace(this.ArtistPassword))
                {
                    SetLine(aLinesInnewList, "ARTIST_PASSWORD", this.ArtistPassword);
                }

                // Converting a bool or an int to a string never gives a blank result, so this
                // entry and the next three are written on every save. DISABLE_RESULTS and
                // PROXY_ENABLED get True or False, while DIRECT_UPLOAD is lowercased to true or
                // false; Convert.ToBoolean in the getters accepts both spellings.
                string aArtIstDisableresult = Convert.ToString(this.ArtistDisableResults);
                if (!string.IsNullOrWhiteSpace(aArtIstDisableresult))
                {
                    SetLine(aLinesInnewList, "DISABLE_RESULTS", aArtIstDisableresult);
                }
                
                string aArtistdirectupload = Convert.ToString(this.ArtistDirectUpload).ToLower();
                if (!string.IsNullOrWhiteSpace(aArtistdirectupload))
                {
                    SetLine(aLinesInnewList, "DIRECT_UPLOAD", aArtistdirectupload);
                }

                string aArtistmaxupload = this.MaxUpload.ToString();
                if (!string.IsNullOrWhiteSpace(aArtistmaxupload))
                {
                    SetLine(aLinesInnewList, "MAX_UPLOAD", aArtistmaxupload);
                }

                string aProxyIsEnabled = Convert.ToString(this.ProxyIsEnabled);
                if(!string.IsNullOrWhiteSpace(aProxyIsEnabled))
                {
                    SetLine(aLinesInnewList, "PROXY_ENABLED" , aProxyIsEnabled);
                }
                
                // Proxy strings, like the Artist credentials, are written only when they are
                // non-blank.
                if (!string.IsNullOrWhiteSpace(this.ProxyUsername))
                {
                    SetLine(aLinesInnewList, "PROXY_USER", this.ProxyUsername);
                }

                if (!string.IsNullOrWhiteSpace(this.ProxyPassword))
                {
                    SetLine(aLinesInnewList, "PROXY_PASS", this.ProxyPassword);
                }

                if (!string.IsNullOrWhiteSpace(this.ProxyHost))
                {
                    SetLine(aLinesInnewList, "PROXY_HOST", this.ProxyHost);
                }

                if (!string.IsNullOrWhiteSpace(this.ProxyProtocol))
                {
                    SetLine(aLinesInnewList, "PROXY_PROTO", this.ProxyProtocol);
                }

                if (!string.IsNullOrWhiteSpace(this.ProxyPort))
                {
                    SetLine(aLinesInnewList, "PROXY_PORT", this.ProxyPort);
                }


                // Rewrites the whole file; lines not touched above keep their text and their
                // order.
                File.WriteAllLines(this.EnvFileInstallationFile, aLinesInnewList);
                isSaved = true;
            }
            catch
            {
                //Empty catch only tries to Save the file
            }

            return isSaved;
        } 
        
        /// <summary>
        /// Filters out each line starting with aKey and rewrites the file. A blank path or any I/O
        /// error leaves the file unchanged.
        /// </summary>
        private static void DeleteLine(string aPath, string aKey)
        {
            if (string.IsNullOrWhiteSpace(aPath))
            {
                return;
            }
            
            try
            {
                IEnumerable<string> lines =
                    File.ReadAllLines(aPath).Where(aLine => !aLine.StartsWith(aKey));

                File.WriteAllLines(aPath, lines);
            }
            catch 
            {
                //Empty catch only tries to DeleteLine in EnvFile.
            }
        }
        
        /// <summary>
        /// Prefixes '#' and then replaces the value, so ARTIST_LOGIN=abc becomes
        /// #ARTIST_LOGIN=INVALID. Each matching line is changed, not only the first, and exceptions
        /// go to the console instead of to the caller.
        /// </summary>
        private static void DeactivateLine(IList<string> aLines, string aKey, string aValue)
        {
            try
            {
                for (int i = 0; i < aLines.Count; i++)
                {
                    if (aLines[i].StartsWith(aKey))
                    {
                        aLines[i] = '#' + aLines[i]; 
                        aLines[i] = SetValueInLine(aLines[i], aValue);       
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Handles three cases in order. It updates the first active line starting with the key, or
        /// else turns the first commented '#key' line back into key=value, or else appends
        /// key=value. Matching is by prefix, so a key also matches longer keys that begin with it.
        /// </summary>
        private static void SetLine(IList<string> aLines, string aKey, string aValue)
        {
            
            string aHashtagStartingKey = '#' + aKey;

            if (aLines.Any(aLine => aLine.StartsWith(aKey)))
            {
                for (int i = 0; i < aLines.Count; i++)
                {
                    if (aLines[i].StartsWith(aKey))
                    {
                        aLines[i] = SetValueInLine(aLines[i], aValue);
                        break;
                    }
                }
            }
            else if (aLines.Any(aLine => aLine.StartsWith(aHashtagStartingKey)))
            {
                for (int i = 0; i < aLines.Count; i++)
                {
                    if (aLines[i].StartsWith(aHashtagStartingKey))
                    {
                        // The commented line's old value is dropped: #PROXY_PORT=80 with the value
                        // 8080 becomes PROXY_PORT=8080.
                        aLines[i] = aKey +'='+aValue;
                        break;
                    }
                }
            }
            else
            {
                aLines.Add(aKey +'='+ aValue);
            }
        }
        /// <summary>
        /// Keeps everything up to and including the first '=' and appends the new value, so KEY=old
        /// gives KEY=new and KEY= gives KEY=new. In a line with no '=', IndexOf returns -1 and the
        /// whole line counts as the old value, so the result is just the new value.
        /// </summary>
        private static string SetValueInLine(string aLine, string aNewValue)
        {
            string aOldValue = null;
            string aReturnString = null;
            try
            {
                aOldValue = aLine.Substring(aLine.IndexOf("=") + 1);
                if (!string.IsNullOrEmpty(aOldValue))
                {
                    aReturnString = aLine.Substring(0, aLine.Length - aOldValue.Length) + aNewValue;
                }
                else
                {
                    aReturnString = aLine + aNewValue;
                }
            }
            catch
            {
               //Empty catch - returning the ReturnString
            }

            return aReturnString;
        }
        
        /// <summary>
        /// Returns the stored path in its escaped form with doubled backslashes;
        /// IsStoridArtistIwsmPathEqualsMember unescapes it before comparing.
        /// </summary>
        public string GetIWSM_PATH()
        {
            return this.GetEnvStringValue("IWSM_PATH");
        }

        public bool GetDISABLE_RESULTS()
        {
            bool disableResults = false;
            string getValue = this.GetEnvStringValue("DISABLE_RESULTS");
            if (!string.IsNullOrEmpty(getValue))
            {
                // Accepts True or true in any case; other non-empty text makes Convert.ToBoolean
                // throw to the caller.
                disableResults = Convert.ToBoolean(getValue);
            }
            return disableResults;
        }

        public bool GetDIRECT_UPLOAD()
        {
            // Defaults to true when the key is missing or empty, matching the ArtistDirectUpload
            // default.
            bool directUpload = true;
            string getValue = this.GetEnvStringValue("DIRECT_UPLOAD");
            if (!string.IsNullOrEmpty(getValue))
            {
                directUpload = Convert.ToBoolean(getValue);
            }

            return directUpload;
        }        
        
        /// <summary>
        /// True when the file has a non-empty ARTIST_LOGIN or ARTIST_USERNAME value; a login line
        /// commented out by DeactivateLine is not counted.
        /// </summary>
        public bool CredentialsPresent()
        {
            if (!string.IsNullOrEmpty(this.GetEnvStringValue("ARTIST_LOGIN")))
            {
                return true;
            }
            else
            {
                return this.CredentialsAreSet();
            }
        }

        private bool CredentialsAreSet()
        {
            return (!string.IsNullOrEmpty(this.GetEnvStringValue("ARTIST_USERNAME"))
                    || !string.IsNullOrEmpty(this.GetEnvStringValue("ARTIST_LOGIN")));
        }       
        
        /// <summary>
        /// Reads the whole file on every call. The first line that starts with the key wins, and
        /// everything after its first '=' is the value, including any trailing spaces. A missing
        /// path or a read error gives an empty string.
        /// </summary>
        private string GetEnvStringValue(string aValue)
        {
            string returnString = "";
            if (string.IsNullOrEmpty(this.EnvFileInstallationFile))
            {
                return returnString;
            }
            try
            {
                foreach (string aLine in File.ReadAllLines(this.EnvFileInstallationFile))
                {
                    if (aLine.StartsWith(aValue))
                    {
                        returnString = aLine.Substring(aLine.IndexOf("=") + 1);
                        break;
                    }
                }
            }
            catch
            {
                //Cathing to check if there is anything in the variable returnString and returning the last state of this variable.
            }

            return returnString;
        }
        
        public void CheckIwsmPathAndSaveIwsmPath()
        {
            // Writes only when the file can be opened and its stored IWSM_PATH differs from the
            // current install path, so repeated calls leave an up-to-date file alone.
            if (this.IsEnvFileAvailable() && !this.IsStoridArtistIwsmPathEqualsMember())
            {
                try
                {
                    IList<string> aLinesInnewList = new List<string>(File.ReadAllLines(this.EnvFileInstallationFile));
                    SetLine(aLinesInnewList, "IWSM_PATH", this.PathWithSlashesToPathWithDoubleSlashes(this.ArtistIwsmPath));
                    File.WriteAllLines(this.EnvFileInstallationFile, aLinesInnewList);
                }
                catch
                {
                    //Empty catch only tries to Save the file
                }
            }
        }      
        
        public string GetVersionFromFile ()
        {
            string aReturnVersionFromFile = string.Empty;
                    
            try
            {
                using (var aFileStream = File.OpenRead(this.m_VersionFileInstallationFile))
                {
                    // The file is read in 9-byte chunks; the bytes read are decoded and appended,
                    // and a UTF-8 BOM is decoded as a character.
                    var aByteBuffer = new byte[9];
                    var aEncodeUtf8 = new UTF8Encoding(true);
                    int aReadCount;
                    
                    while ((aReadCount = aFileStream.Read(aByteBuffer, 0, aByteBuffer.Length)) > 0)
                    {
                        aReturnVersionFromFile += aEncodeUtf8.GetString(aByteBuffer, 0, aReadCount);
                    }
                }
            }
            catch
            {
                //Empty catch reads to the version-file.
            }
            // Empty when the version file is missing or unreadable; the content is otherwise
            // returned untrimmed, including any line breaks.
            return aReturnVersionFromFile;
        }
        public void SetWebservicePath(string aWebservicePath)
        {
            // Re-resolves both file paths for a new install folder; property values already set on
            // this instance are kept.
            this.Init_ARTIST_IWSM_PATH(aWebservicePath);
        }
        /// <summary>
        /// Changes only the in-memory value, which reaches the file on the next save.
        /// </summary>
        public void SetMAX_UPLOAD(int aSpeedlimit)
        {
            this.MaxUpload = aSpeedlimit;
        }
        public int GetMAX_UPLOAD()
        {
            int aSpeedlimit = 0;
            string getValue = this.GetEnvStringValue("MAX_UPLOAD");
            // A missing or non-numeric value gives 0; TryParse also leaves 0 when the digits
            // overflow an int.
            if (string.IsNullOrEmpty(getValue) || !getValue.IsNumber())
            {
                return aSpeedlimit;
            }

            int.TryParse(getValue, out aSpeedlimit);
            return aSpeedlimit;
        }
    }
}
