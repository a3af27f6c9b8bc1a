using System.Xml;
using MIRAVEL.Common.Interface.String;

namespace MIRAVEL.Common.Tools
{
    public class TextToXmlDocumentConverter : ITextToXmlDocumentConverter
    {
        /// <summary>
        /// Throws XmlException for text that is not well-formed XML.
        /// </summary>
        public XmlDocument ConvertToXmlDocument(string aTextXml)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(aTextXml);
            return document;
        }
    }
}
