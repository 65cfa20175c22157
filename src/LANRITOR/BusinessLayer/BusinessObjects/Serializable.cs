using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public static class Serializable
    {
        /// <summary>
        /// XmlSerializer output of the object, indented by two spaces with "\r\n" line breaks, without
        /// the XML declaration and, unless asked for, without the xsi and xsd namespace declarations,
        /// so that callers can rename its elements by plain text replacement.
        /// </summary>
        public static string ToXml(this object value, bool includeNamespaces)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            if (!includeNamespaces) namespaces.Add("", "");
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true, IndentChars = "  ", NewLineChars = "\r\n" }))
                new XmlSerializer(value.GetType()).Serialize(writer, value, namespaces);
            return text.ToString();
        }
    }
}
