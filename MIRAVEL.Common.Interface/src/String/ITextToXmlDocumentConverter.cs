/*
 * Parses XML text held in a string into a System.Xml XmlDocument.
 */
using System.Xml;

namespace MIRAVEL.Common.Interface.String
{
    public interface ITextToXmlDocumentConverter
    {
        XmlDocument ConvertToXmlDocument(string aTextXml);
    }
}
