/*
 * Looks up a shooting format for a video format name in a mapping list that is read on first use
 * from an XML file. When the file is missing or fails to parse, a fatal error box is shown and the
 * lookup returns null. The mappings stay null after such a failure, so the next call tries the
 * read again.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Utils.MiravelVideoPlayer
{
    public class ShootingInfoHelper
    {
        #region Private fields

        private XmlMpegMappings m_MpegMappings;

        #endregion

        #region Public methods

        public string GetShootingFormat(string aVideoFormat)
        {
            // The file is read lazily; after a failed read MpegMappings is still null, so every
            // later call reads the file again and can show the message again.
            if (MpegMappings == null)
            {
                ReadXmlMappingFile();

                if (MpegMappings == null)
                {
                    return null;
                }
            }

            // The comparison ignores case through upper-invariant text; aVideoFormat and every
            // stored VideoFormat must be non-null.
            var shootingFormats = MpegMappings.MpegMappings
                                              .Where(mpegMapping => mpegMapping.VideoFormat.ToUpperInvariant() == aVideoFormat.ToUpperInvariant())
                                              .Select(mpegMapping => mpegMapping.ShootingFormat);

            // When several entries match, the first in file order wins; for example, entries
            // "mpeg2" and "MPEG2" both match "Mpeg2", and the first one's shooting format is
            // returned.
            if (!shootingFormats.Any())
            {
                return null;
            }
            else
            {
                return shootingFormats.First();
            }
        }

        #endregion

        #region Public properties

        public XmlMpegMappings MpegMappings { get { return m_MpegMappings; } }

        #endregion

        #region Private methods


        public void ReadXmlMappingFile()
        {
            // This relative path resolves against the process's current working directory.
            string fileName = @"MiravelVideoPlayer\MPEGMappings.xml";

            if (!File.Exists(fileName))
            {
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.FatalError, string.Format(resMessageText.Error_MPEGMappingFileNotFound, fileName),
                    resMessageText.Error_MPEGMappingCaption, EMessageDialogButtons.Ok);
                return;
            }

            FileStream fs = null;

            // Datei parsen
            try
            {
                //Datei öffnen
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                //XML-Parser holen
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlMpegMappings));

                // Only fs is closed in finally, which frees the file handle whether parsing
                // succeeds or throws.
                TextReader tr = new StreamReader(fs);

                //Zuordnungsliste parsen
                m_MpegMappings = (XmlMpegMappings)xmlSerializer.Deserialize(tr);

            }
            catch (System.Exception exc)
            {
                // On a parse error m_MpegMappings keeps its previous value, which is null on the
                // first read.
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.FatalError, exc.Message,
                    resMessageText.Error_MPEGMappingCaption, EMessageDialogButtons.Ok);
                return;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        #endregion
    }
}
