using System.Xml;

namespace MIRAVEL.Common.Configuration.Validation
{
    /// <summary>
    /// Validates an XML file against an XSD schema.
    /// </summary>
    public class XMLValidator
    {
        /// <summary>
        /// Reads the whole file; the first schema violation throws an XmlSchemaValidationException.
        /// </summary>
        public void Validate(string aXmlFile, string aXsdFile)
        {
            XmlReaderSettings lSettings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            lSettings.Schemas.Add(null, aXsdFile);
            using (XmlReader lReader = XmlReader.Create(aXmlFile, lSettings))
            {
                while (lReader.Read())
                {
                }
            }
        }
    }
}
