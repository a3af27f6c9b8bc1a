using System.Collections.Generic;

namespace Profile
{
    /// <summary>
    /// One element of a settings document: its attributes (name), its value and its child lines.
    /// </summary>
    public class XmlLine
    {
        public XmlLineAttr Attr = new XmlLineAttr();
        public string Value = "";
        public List<XmlLine> Сhilds = new List<XmlLine>();
    }

    public class XmlLineAttr
    {
        public string Name = "";
    }
}
