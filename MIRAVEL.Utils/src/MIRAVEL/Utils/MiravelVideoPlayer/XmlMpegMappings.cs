/*
 * XmlSerializer layout of the mapping file: a root MPEGMappings element wraps an MPEGMappings
 * array of MPEGMapping items, and each item holds VideoFormat and ShootingFormat child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MIRAVEL.Utils.MiravelVideoPlayer
{
    [XmlRoot("MPEGMappings", Namespace = "", IsNullable = false)]
    public class XmlMpegMappings
    {
        [XmlArray("MPEGMappings")]        
        [XmlArrayItem("MPEGMapping", typeof(XmlMpegMapping))]
        public List<XmlMpegMapping> MpegMappings = new List<XmlMpegMapping>();      
    }

    public class XmlMpegMapping
    {
        public string VideoFormat { get; set; }

        public string ShootingFormat { get; set; }
    }
}
