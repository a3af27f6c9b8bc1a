using System;
using System.Text;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Hardware.Interface.Video
{
    /// <summary>
    /// A recording quality profile that is kept in the configuration and compared by bitrate, then
    /// framerate, resolution and format.
    /// </summary>
    public class DigVideoInfo : ICloneable, IComparable
    {
        private string m_Profil = "";
        private string m_FriendlyName = "";
        /// <summary>
        /// -1 means "not set" for the enum fields and the bitrate. ReadFromConfig uses the same -1
        /// as its default, so a missing key comes back as "not set".
        /// </summary>
        private EShootingFormat m_Format = (EShootingFormat)(-1);
        private Int32 m_Bitrate = -1;
        private EShootingResolution m_Resolution = (EShootingResolution)(-1);
        private EShootingFramerate m_Framerate = (EShootingFramerate)(-1);

        /// <summary>
        /// Die aktuelle Profilbezeichnung, zB "Premium Quality". Wird nur intern gespeichert (zB für Anzeige im GUI). Die am Gerät auszuführenden Aktionen werden anhand der Parameter ausgeführt und nicht des Profilnamens!
        /// </summary>
        public String Profil
        {
            get { return m_Profil; }
            set { m_Profil = value; }
        }

        /// <summary>
        /// Der aktuelle Anzeigename, zB "Premium Quality". Wird nur intern gespeichert (zB für Anzeige im GUI). Die am Gerät auszuführenden Aktionen werden anhand der Parameter ausgeführt und nicht des Namens!
        /// </summary>
        public String FriendlyName
        {
            get { return m_FriendlyName; }
            set { m_FriendlyName = value; }
        }

        /// <summary>
        /// Das Format des zu benutzenden Video-Devices.
        /// </summary>
        public EShootingFormat Format
        {
            get { return m_Format; }
            set { m_Format = value; }
        }

        /// <summary>
        /// Die Bitrate, auf die der Encoder eingestellt wird.
        /// </summary>
        public Int32 Bitrate
        {
            get { return m_Bitrate; }
            set { m_Bitrate = value; }
        }

        /// <summary>
        /// Die Bildauflösung die der Decoder erstellen soll.
        /// </summary>
        public EShootingResolution Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }

        /// <summary>
        /// Die Bildrate (Framerate), die der Decoder benutzen soll.
        /// </summary>
        public EShootingFramerate Framerate
        {
            get { return m_Framerate; }
            set { m_Framerate = value; }
        }

        /// <summary>
        /// Diese Property ist nur zum Zwischenspeichern der Encoder/Decoder-VideoNorm da.
        /// </summary>
        public EVideoNorm VideoSourceVideoNorm { get; set; }

        /// <summary>
        /// Writes one key per field below the given prefix, for example "Cam.VideoInfo.Bitrate".
        /// VideoSourceVideoNorm is not stored.
        /// </summary>
        public void SaveToConfig(string aConfigElementPrefix)
        {
            IConfigurationManager tConfigurationManager = ConfigurationManager.Instance;
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.Profil", Profil);
            // The enums are stored as their integer values, so renumbering an enum changes what
            // saved settings mean.
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.Format", (Int32)Format);
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.Bitrate", Bitrate);
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.Resolution", (Int32)Resolution);
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.Framerate", (Int32)Framerate);
            tConfigurationManager.SetValue(aConfigElementPrefix + ".VideoInfo.FriendlyName", FriendlyName);
        }

        /// <summary>
        /// Reads the keys that SaveToConfig writes. A missing text key gives "" and a missing
        /// number key gives -1, and no range check is made.
        /// </summary>
        public void ReadFromConfig(string aConfigElementPrefix)
        {
            IConfigurationManager tConfigurationManager = ConfigurationManager.Instance;

            Profil = (string)tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.Profil", "");
            FriendlyName = (string)tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.FriendlyName", "");
            Format =
                (EShootingFormat)
                    tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.Format", ((int)(-1)));
            Bitrate = (int)tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.Bitrate", (Int32)(-1));
            Resolution =
                (EShootingResolution)
                    tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.Resolution", (Int32)(-1));
            Framerate =
                (EShootingFramerate)
                    tConfigurationManager.GetValue(aConfigElementPrefix + ".VideoInfo.Framerate", (Int32)(-1));
        }

        /// <summary>
        /// A shallow copy is enough here because every field is a string, an enum or an integer.
        /// </summary>
        public object Clone()
        {
            return (DigVideoInfo)MemberwiseClone();
        }

        /// <summary>
        /// Two profiles are equal only when CompareTo finds all six compared fields the same.
        /// VideoSourceVideoNorm plays no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (CompareTo(obj) == 0)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int tHash = 17;
                tHash = tHash * 31 + m_Bitrate;
                tHash = tHash * 31 + m_Format.GetHashCode();
                tHash = tHash * 31 + m_Framerate.GetHashCode();
                tHash = tHash * 31 + m_Resolution.GetHashCode();
                tHash = tHash * 31 + (m_Profil ?? "").GetHashCode();
                tHash = tHash * 31 + (m_FriendlyName ?? "").GetHashCode();
                return tHash;
            }
        }

        /// <summary>
        /// A null or a non-DigVideoInfo argument sorts this instance after it. The order is bitrate
        /// first, then framerate, then resolution, then format, each by ToComparableInteger.
        /// </summary>
        public int CompareTo(object obj)
        {
            var tDigVideoInfo = obj as DigVideoInfo;
            if (tDigVideoInfo == null)
            {
                return 1;
            }
            if (this.Bitrate > tDigVideoInfo.Bitrate)
            {
                return 1;
            }
            if (this.Bitrate < tDigVideoInfo.Bitrate)
            {
                return -1;
            }
            int tIntFramerate1 = ShootingFramerate.ToComparableInteger(this.Framerate);
            int tIntFramerate2 = ShootingFramerate.ToComparableInteger(tDigVideoInfo.Framerate);
            if (tIntFramerate1 > tIntFramerate2)
            {
                return 1;
            }
            if (tIntFramerate1 < tIntFramerate2)
            {
                return -1;
            }
            int tIntResolution1 = ShootingResolution.ToComparableInteger(this.Resolution);
            int tIntResolution2 = ShootingResolution.ToComparableInteger(tDigVideoInfo.Resolution);
            if (tIntResolution1 > tIntResolution2)
            {
                return 1;
            }
            if (tIntResolution1 < tIntResolution2)
            {
                return -1;
            }
            int tIntFormat1 = ShootingFormat.ToComparableInteger(this.Format);
            int tIntFormat2 = ShootingFormat.ToComparableInteger(tDigVideoInfo.Format);
            if (tIntFormat1 > tIntFormat2)
            {
                return 1;
            }
            if (tIntFormat1 < tIntFormat2)
            {
                return -1;
            }
            // When everything down to the format ranks equal, Profil, then FriendlyName, then the raw
            // enum values decide, so a.CompareTo(b) and b.CompareTo(a) have opposite signs. Only
            // when all six fields are equal is 0 returned; two profiles that differ only in name
            // never return 0.
            int tNameCompare = string.CompareOrdinal(this.Profil, tDigVideoInfo.Profil);
            if (tNameCompare == 0)
            {
                tNameCompare = string.CompareOrdinal(this.FriendlyName, tDigVideoInfo.FriendlyName);
            }
            if (tNameCompare != 0)
            {
                return tNameCompare;
            }
            if (this.Format != tDigVideoInfo.Format)
            {
                return ((int)this.Format).CompareTo((int)tDigVideoInfo.Format);
            }
            if (this.Framerate != tDigVideoInfo.Framerate)
            {
                return ((int)this.Framerate).CompareTo((int)tDigVideoInfo.Framerate);
            }
            return ((int)this.Resolution).CompareTo((int)tDigVideoInfo.Resolution);
        }
    }
}
